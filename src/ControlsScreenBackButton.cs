/*
 * Switches from the controls screen to the pause screen when a click is released over this button
 * while controls buttons are active.
 */
using UnityEngine;

public class ControlsScreenBackButton : ControlsScreenButton {

	private void OnMouseUp()
	{
		if( ControlsScreen.Instance.ButtonsActive && isMouseOver )
		{
			Reset();
			SoundManager.Instance.PlayMouseUp();
			PauseScreen.Instance.TurnOn();
			ControlsScreen.Instance.TurnOff();
		}
	}
}
