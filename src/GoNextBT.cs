/*
 * Raises the referenced car index by one on click release, ignoring releases while the level menu
 * is moving.
 */
using UnityEngine;

public class GoNextBT : MonoBehaviour {
	
	Vector2 downPos;
	Vector2 upPos;
	
	public GetCurrentIndex currentIndex;
	
	void OnMouseDown()
	{
		downPos = Input.mousePosition;
	}
	
	void OnMouseUp()
	{
		upPos = Input.mousePosition;

		if (LevelMenu2D.I.isMoving) {
			return;		
		}

		currentIndex.CarIndex = currentIndex.CarIndex + 1;
		
	}
	
}
