using UnityEngine;

public class selectPref : MonoBehaviour {
	
	int mapNumber;
	
	public GetCurrentIndexMap mapManager;
	
	// Use this for initialization
	void Awake () {
		// The field is still 0 here, so with no saved choice the map index is 0.
		mapNumber = PlayerPrefs.GetInt("prefMapIndex",mapNumber);
		mapManager.currentIndex= mapNumber;			
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
