/*
 * Raises the referenced map index by one on click release, ignoring releases while the level menu
 * is moving.
 */
using UnityEngine;

public class GoNextBTMap : MonoBehaviour {
	
	Vector2 downPos;
	Vector2 upPos;
	
	public GetCurrentIndexMap currentIndex;
	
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
		
		currentIndex.MapIndex = currentIndex.MapIndex + 1;
		
	}
	
}
