// Stand-in for the EasyTween asset: nothing is drawn, each call opens or closes the tween and says so.
using UnityEngine;

public class EasyTween : MonoBehaviour {
	public bool open;

	public void OpenCloseObjectAnimation () {
		open = !open;
		Debug.Log (open ? "EasyTween opens" : "EasyTween closes");
	}
}
