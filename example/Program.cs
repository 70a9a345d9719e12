// Plays the engine's part for the menu scene: builds it as the editor joins it, sends Awake and Start,
// then delivers each line of standard input as a click, a field set in the editor or a dialog button,
// and saves the prefs when input ends, as the game does when it quits.
using System;
using System.Reflection;
using UnityEngine;

class Program {
	static void Main () {
		LevelMenu2D.I = new LevelMenu2D ();
		GetCurrentIndex carIndex = new GetCurrentIndex ();
		GetCurrentIndexMap mapIndex = new GetCurrentIndexMap ();
		EasyTween tween = new EasyTween ();
		MonoBehaviour[] scene = {
			LevelMenu2D.I, carIndex, mapIndex, tween,
			new FadeIn { fade = tween, fade2 = tween, levelname = "Race", levelname2 = "Menu" },
			new BTManager (), new UnlockCars (),
			new selectCarPref { carManager = carIndex }, new selectPref { mapManager = mapIndex },
			new GoBackBT { currentIndex = carIndex }, new GoNextBT { currentIndex = carIndex },
			new GoBackBTMap { currentIndex = mapIndex }, new GoNextBTMap { currentIndex = mapIndex }
		};
		foreach (MonoBehaviour component in scene) {
			component.SendMessage ("Awake");
		}
		foreach (MonoBehaviour component in scene) {
			component.SendMessage ("Start");
		}
		string line;
		while ((line = Console.ReadLine ()) != null) {
			string[] words = line.Split (' ');
			MonoBehaviour target = Array.Find (scene, component => component.GetType ().Name == words[0]);
			if (words[0] == "AndroidRateUsPopUp") {
				AndroidRateUsPopUp.Shown?.Press (Enum.Parse<AndroidDialogResult> (words[1]));
			} else if (words.Length == 2) {
				target.SendMessage (words[1]);
			} else {
				FieldInfo field = target.GetType ().GetField (words[1]);
				field.SetValue (target, Convert.ChangeType (words[2], field.FieldType));
			}
		}
		PlayerPrefs.Save ();
	}
}
