// Stand-in for the Unity engine: only the members that the scripts call. Messages go by reflection,
// the prefs live in PlayerPrefs.txt, and what the engine would show or load is a printed line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class GameObject {
		public bool activeSelf = true;

		public void SetActive (bool value) {
			activeSelf = value;
		}
	}

	public class MonoBehaviour {
		public GameObject gameObject = new GameObject ();

		/// <summary>
		/// Only this component receives the call, and a missing method is skipped silently, unlike
		/// Unity, which calls every script on the GameObject and by default logs an error when none
		/// has the method.
		/// </summary>
		public void SendMessage (string methodName) {
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) {
				method.Invoke (this, null);
			}
		}
	}

	public struct Vector2 {
		public float x;
		public float y;
	}

	public static class Input {
		public static Vector2 mousePosition;
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public static class Random {
		static System.Random random = new System.Random ();

		public static int Range (int min, int max) {
			return random.Next (min, max);
		}
	}

	public static class PlayerPrefs {
		const string path = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, int> ();
					if (File.Exists (path)) {
						foreach (string line in File.ReadAllLines (path)) {
							string[] pair = line.Split ('=');
							values[pair[0]] = int.Parse (pair[1]);
						}
					}
				}
				return values;
			}
		}

		public static int GetInt (string key, int defaultValue = 0) {
			return Values.TryGetValue (key, out int value) ? value : defaultValue;
		}

		public static void SetInt (string key, int value) {
			Values[key] = value;
		}

		public static void Save () {
			File.WriteAllLines (path, Values.Select (pair => pair.Key + "=" + pair.Value));
		}
	}

	public static class Application {
		public static void OpenURL (string url) {
			Console.WriteLine ("OpenURL " + url);
		}

		public static void LoadLevelAsync (string levelName) {
			Console.WriteLine ("LoadLevelAsync " + levelName);
		}
	}
}
