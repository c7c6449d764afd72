using UnityEngine;

/// <summary>
/// Base of every menu button: notes whether the pointer is over it and highlights its label while it
/// is.
/// </summary>
public class ButtonBase : MonoBehaviour {

	protected bool isMouseOver;

	protected virtual void OnMouseEnter()
	{
		isMouseOver = true;
		guiText.color = Color.yellow;
	}

	protected virtual void OnMouseExit()
	{
		Reset();
	}

	/// <summary>
	/// Called at each click: once its screen turns off, a button ignores the exit, so it would
	/// otherwise stay lit and counted as under the pointer.
	/// </summary>
	protected void Reset()
	{
		isMouseOver = false;
		guiText.color = Color.white;
	}
}
