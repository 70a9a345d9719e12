/*
 * Loads the saved best score and rate-prompt flag, counts how often it has started, and handles
 * button clicks for the leaderboard, rating page and social page. rateusShow either rolls a rating
 * popup for long-time players or sometimes shows an interstitial ad, and the popup's callback
 * records a rate or decline so the prompt stops.
 */
using UnityEngine;

public class BTManager : MonoBehaviour {
	public int rateusyet;
	private int score;
	public int playtime;

	void Awake(){
		// Missing keys read as 0, so a fresh install starts with score 0 and no rating recorded.
		score = PlayerPrefs.GetInt ("BestScorePref");
		rateusyet = PlayerPrefs.GetInt ("rateus");
	}
	void Start () {
		ChartboostSDK.Chartboost.setAutoCacheAds (true);
		playtime = PlayerPrefs.GetInt ("playtime");
		playtime = playtime + 1;
		PlayerPrefs.SetInt ("playtime", playtime);
		PlayerPrefs.Save ();
	}

	public void showleaderboardClick(){
		// Submits the score loaded in Awake before the board opens.
		score_submit ();
		Debug.Log ("showleaderboardClick");
		GooglePlayManager.Instance.ShowLeaderBoardById("LEADERBOARD_ID");
	}

	public void rateusClick(){
		Debug.Log ("rateusClick");
		AndroidNativeUtility.OpenAppRatingPage("market://details?id=com.example.loopracing");
	}

	public void likeClick(){
		Debug.Log ("likeClick");
		Application.OpenURL ("https://social.example/loopracing");
	}

	public void score_submit(){
		submitScore (score);
	}

	private void submitScore(int s)  {
		Debug.Log ("submitScore");
		GooglePlayManager.Instance.SubmitScoreById("LEADERBOARD_ID", s);
	}

	public void rateusShow(){
		// Integer Range excludes the max, giving 0 to 29: a 1-in-30 chance.
		int rateRoll = Random.Range (0, 30);
		if (rateusyet == 0 && rateRoll == 0 && playtime > 25) {
			Debug.Log ("showRate");
			var androidRateUsPopUp = AndroidRateUsPopUp.Create("Like this game?", "Please rate to support future updates!", "market://details?id=com.example.loopracing");
			androidRateUsPopUp.ActionComplete += onRatePopUpClose;
		}
		int adRoll = Random.Range (0, 3);
		// A rateRoll of 0 blocks the ad even when no prompt is shown. Otherwise about 29/30 × 1/3 ≈
		// 32% of calls show one.
		if (rateRoll != 0 && adRoll == 0) {
			Debug.Log ("showads");
			ChartboostSDK.Chartboost.showInterstitial (ChartboostSDK.CBLocation.Default);
		}
	}

	private void onRatePopUpClose(AndroidDialogResult result)  {
		switch (result)
		{
		case AndroidDialogResult.RATED:
			rateusyet = 1;
			PlayerPrefs.SetInt ("rateus", rateusyet);
			Debug.Log("Rate button pressed");
			break;
		// Remind leaves rateusyet at 0, so the prompt can appear again.
		case AndroidDialogResult.REMIND:
			Debug.Log("Remind button pressed");
			break;
		case AndroidDialogResult.DECLINED:
			rateusyet = 1;
			PlayerPrefs.SetInt ("rateus", rateusyet);
			Debug.Log("Decline button pressed");
			break;
		}
	}

}
