using UnityEngine;

public class selectCarPref : MonoBehaviour {

	int carNumber;
	
	public GetCurrentIndex carManager;
	
	// Use this for initialization
	void Awake () {
		// The field is still 0 here, so with no saved choice the car index is 0.
		carNumber = PlayerPrefs.GetInt("prefCarIndex",carNumber);
		carManager.currentIndex= carNumber;			
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
