/*
 * Each frame moves this object to the mouse position scaled into the 0-to-1 screen range.
 */
using UnityEngine;

public class CustomCursor : MonoBehaviour {

	private void Update()
	{
		transform.position = new Vector3( Input.mousePosition.x / Screen.width, Input.mousePosition.y / Screen.height, 100 );
	}
}
