using UnityEngine;

public class GetCurrentIndex : MonoBehaviour {

	public int currentIndex;

	// Each change of the chosen car is saved for selectCarPref to restore.
	public int CarIndex {
		get { return currentIndex; }
		set {
			currentIndex = value;
			PlayerPrefs.SetInt ("prefCarIndex", currentIndex);
		}
	}
}
