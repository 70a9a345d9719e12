/*
 * On start, stores 1 in PlayerPrefs under eleven car keys and two map keys.
 */
using UnityEngine;

public class UnlockCars : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Runs on every start, overwriting any earlier stored value for these keys.
		PlayerPrefs.SetInt("Blue Bus", 1);
		PlayerPrefs.SetInt("Blue Car", 1);
		PlayerPrefs.SetInt("Blue Ute", 1);
		PlayerPrefs.SetInt("Green Car", 1);
		PlayerPrefs.SetInt("Police Car", 1);
		PlayerPrefs.SetInt("Red Car", 1);
		PlayerPrefs.SetInt("Red Ute", 1);
		PlayerPrefs.SetInt("Red Van", 1);
		PlayerPrefs.SetInt("Ice Cream Car", 1);
		PlayerPrefs.SetInt("Tow Truck", 1);
		PlayerPrefs.SetInt("Yellow Taxi", 1);

		// Map keys get the same value.
		PlayerPrefs.SetInt("ThreeCircles Map", 1);
		PlayerPrefs.SetInt("ThreeRings Map", 1);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
