/*
 * Drives the menu scripts through SendMessage as the engine would, then checks the results in two
 * ways: captured console output shows what the printing services were asked to do, and PlayerPrefs
 * shows what was saved. PlayerPrefs, AndroidRateUsPopUp.Shown and LevelMenu2D.I are static and
 * shared by all tests, so the tests set the state they depend on before acting.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests {

	/// <summary>
	/// Console stays redirected after the action returns, so each capture starts with a fresh
	/// writer rather than restoring the old one.
	/// </summary>
	static string Output (Action action) {
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		action ();
		return output.ToString ();
	}

	static BTManager StartedManager (int playtime) {
		// Both prefs are set before Awake and Start, so the manager starts from known values
		// rather than whatever earlier tests or PlayerPrefs.txt left behind.
		PlayerPrefs.SetInt ("playtime", playtime);
		PlayerPrefs.SetInt ("rateus", 0);
		BTManager manager = new BTManager ();
		manager.SendMessage ("Awake");
		manager.SendMessage ("Start");
		return manager;
	}

	[Fact]
	public void StartAddsOneToPlaytime () {
		// Starting from 4, one Start must leave playtime at 5.
		StartedManager (4);
		Assert.Equal (5, PlayerPrefs.GetInt ("playtime"));
	}

	[Fact]
	public void ButtonsSubmitTheScoreAndOpenThePages () {
		PlayerPrefs.SetInt ("BestScorePref", 120);
		BTManager manager = StartedManager (0);
		string output = Output (() => {
			manager.showleaderboardClick ();
			manager.rateusClick ();
			manager.likeClick ();
		});
		Assert.Contains ("Leaderboard LEADERBOARD_ID score 120", output);
		Assert.Contains ("Leaderboard LEADERBOARD_ID shown", output);
		Assert.Contains ("OpenAppRatingPage market://details?id=com.example.loopracing", output);
		Assert.Contains ("OpenURL https://social.example/loopracing", output);
	}

	static string ShowUntilDialog (BTManager manager) {
		AndroidRateUsPopUp.Shown = null;
		return Output (() => {
			// The cap keeps the loop finite when no dialog ever comes, and clearing Shown first
			// means a null result shows that none of the calls created one.
			for (int i = 0; i < 1000 && AndroidRateUsPopUp.Shown == null; i++) {
				manager.rateusShow ();
			}
		});
	}

	[Fact]
	public void RateUsDialogComesPastTwentyFiveStartsUntilAnswered () {
		// Starting from 24 gives playtime 25, where 1000 calls bring only the interstitial and no
		// dialog; the second Start makes it 26, and then the dialog appears.
		BTManager manager = StartedManager (24);
		string output = ShowUntilDialog (manager);
		Assert.Null (AndroidRateUsPopUp.Shown);
		Assert.Contains ("Chartboost interstitial Default", output);

		manager.SendMessage ("Start");
		output = ShowUntilDialog (manager);
		Assert.Contains ("future updates! market://details?id=com.example.loopracing", output);
		AndroidRateUsPopUp.Shown.Press (AndroidDialogResult.REMIND);
		Assert.Equal (0, manager.rateusyet);
		foreach (AndroidDialogResult answer in new[] { AndroidDialogResult.RATED, AndroidDialogResult.DECLINED }) {
			// Both flags are reset before each press, so RATED and DECLINED are each shown to set
			// them to 1 on their own. The same dialog is pressed again each time.
			manager.rateusyet = 0;
			PlayerPrefs.SetInt ("rateus", 0);
			AndroidRateUsPopUp.Shown.Press (answer);
			Assert.Equal (1, manager.rateusyet);
			Assert.Equal (1, PlayerPrefs.GetInt ("rateus"));
		}
		// With rateus now 1, no further dialog may appear.
		ShowUntilDialog (manager);
		Assert.Null (AndroidRateUsPopUp.Shown);
	}

	[Fact]
	public void FadeInSharesOneTweenAndLoadsLevels () {
		EasyTween tween = new EasyTween ();
		// One tween serves as both fade and fade2, so Start must leave it open and fadeout then
		// closes it.
		FadeIn fadeIn = new FadeIn { fade = tween, fade2 = tween, levelname = "Race", levelname2 = "Menu" };
		fadeIn.SendMessage ("Start");
		Assert.True (tween.open);
		// The object is deactivated first, so the later assertion shows that fadeout reactivates
		// it.
		tween.gameObject.SetActive (false);
		string output = Output (() => {
			fadeIn.fadeout ();
			fadeIn.loadlevel ();
			fadeIn.loadlevel2 ();
		});
		Assert.True (tween.gameObject.activeSelf);
		Assert.Equal ("EasyTween closes\nLoadLevelAsync Race\nLoadLevelAsync Menu\n", output.Replace ("\r", ""));
	}

	[Fact]
	public void ButtonsMoveAndSaveTheIndexesUnlessTheMenuMoves () {
		LevelMenu2D.I = new LevelMenu2D ();
		GetCurrentIndex car = new GetCurrentIndex { currentIndex = 2 };
		GetCurrentIndexMap map = new GetCurrentIndexMap { currentIndex = 5 };
		MonoBehaviour[] buttons = {
			new GoNextBT { currentIndex = car }, new GoBackBT { currentIndex = car },
			new GoNextBTMap { currentIndex = map }, new GoBackBTMap { currentIndex = map }
		};
		// The car goes 2 to 3 and back to 2, and the map goes 5 to 6 and back to 5, with each step
		// also saved under its pref key.
		int[] expected = { 3, 2, 6, 5 };
		for (int i = 0; i < buttons.Length; i++) {
			buttons[i].SendMessage ("OnMouseUp");
			Assert.Equal (expected[i], i < 2 ? car.currentIndex : map.currentIndex);
			Assert.Equal (expected[i], PlayerPrefs.GetInt (i < 2 ? "prefCarIndex" : "prefMapIndex"));
		}
		// While the menu is moving, no button may change an index, so both stay at 2 and 5.
		LevelMenu2D.I.isMoving = true;
		foreach (MonoBehaviour button in buttons) {
			button.SendMessage ("OnMouseUp");
		}
		Assert.Equal (2, car.currentIndex);
		Assert.Equal (5, map.currentIndex);
	}

	[Fact]
	public void SelectPrefsRestoreTheSavedIndexes () {
		// The prefs are written before Awake, so the restored indexes can only come from them.
		PlayerPrefs.SetInt ("prefCarIndex", 3);
		PlayerPrefs.SetInt ("prefMapIndex", 1);
		GetCurrentIndex car = new GetCurrentIndex ();
		GetCurrentIndexMap map = new GetCurrentIndexMap ();
		new selectCarPref { carManager = car }.SendMessage ("Awake");
		new selectPref { mapManager = map }.SendMessage ("Awake");
		Assert.Equal (3, car.currentIndex);
		Assert.Equal (1, map.currentIndex);
	}

	[Fact]
	public void UnlockCarsUnlocksEveryCarAndMap () {
		string[] keys = { "Blue Bus", "Blue Car", "Blue Ute", "Green Car", "Police Car", "Red Car", "Red Ute", "Red Van", "Ice Cream Car", "Tow Truck", "Yellow Taxi", "ThreeCircles Map", "ThreeRings Map" };
		// Every key is cleared first, so a 1 afterwards can only come from UnlockCars.Start.
		foreach (string key in keys) {
			PlayerPrefs.SetInt (key, 0);
		}
		new UnlockCars ().SendMessage ("Start");
		foreach (string key in keys) {
			Assert.Equal (1, PlayerPrefs.GetInt (key));
		}
	}
}
