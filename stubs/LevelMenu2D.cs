// Stand-in for the Level Menu 2D asset: only the flag that the buttons read, set by whatever drives
// the scene.
using UnityEngine;

public class LevelMenu2D : MonoBehaviour {
	public static LevelMenu2D I;
	public bool isMoving;
}
