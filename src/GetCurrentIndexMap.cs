using UnityEngine;

public class GetCurrentIndexMap : MonoBehaviour {

	public int currentIndex;

	// Each change of the chosen map is saved for selectPref to restore.
	public int MapIndex {
		get { return currentIndex; }
		set {
			currentIndex = value;
			PlayerPrefs.SetInt ("prefMapIndex", currentIndex);
		}
	}
}
