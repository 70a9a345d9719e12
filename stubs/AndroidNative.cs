// Stand-in for the Android Native plug-in: Google Play, the store page and the rate-us dialog are
// printed lines; the host or a test presses the dialog's buttons.
using System;

public class GooglePlayManager {
	public static readonly GooglePlayManager Instance = new GooglePlayManager ();

	public void SubmitScoreById (string leaderboardId, long score) {
		Console.WriteLine ("Leaderboard " + leaderboardId + " score " + score);
	}

	public void ShowLeaderBoardById (string leaderboardId) {
		Console.WriteLine ("Leaderboard " + leaderboardId + " shown");
	}
}

public static class AndroidNativeUtility {
	public static void OpenAppRatingPage (string url) {
		Console.WriteLine ("OpenAppRatingPage " + url);
	}
}

public enum AndroidDialogResult { RATED, REMIND, DECLINED }

public class AndroidRateUsPopUp {
	public static AndroidRateUsPopUp Shown;
	public event Action<AndroidDialogResult> ActionComplete;

	public static AndroidRateUsPopUp Create (string title, string message, string url) {
		Console.WriteLine ("RateUs " + title + " " + message + " " + url);
		return Shown = new AndroidRateUsPopUp ();
	}

	public void Press (AndroidDialogResult result) {
		ActionComplete?.Invoke (result);
	}
}
