/*
 * Starts the fade tweens on scene start, replays either one on request after reactivating its
 * object, and begins async loads of one of two named scenes.
 */
using UnityEngine;

public class FadeIn : MonoBehaviour {
public EasyTween fade;
	public EasyTween fade2;

	public string levelname;
	public string levelname2;

	// Use this for initialization
	void Start () {
	
		fade.OpenCloseObjectAnimation();

		// Skipped when both fields hold the same tween, so that tween is started only once.
		if (fade2 != fade)
		{
			fade2.OpenCloseObjectAnimation();
		}
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void fadeout()
	{
		fade.gameObject.SetActive(true);
		fade.OpenCloseObjectAnimation();
	}

	public void fadeout2()
	{
		fade2.gameObject.SetActive(true);
		fade2.OpenCloseObjectAnimation();

	}

	public void loadlevel()
	{
		Application.LoadLevelAsync(levelname);
	}

	
	public void loadlevel2()
	{
		Application.LoadLevelAsync(levelname2);
	}
}
