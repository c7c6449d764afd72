/*
 * Toggles whether the controls screen appears at game start, and refreshes the label once in Start
 * and again after each accepted click.
 */
using UnityEngine;

public class ControlsScreenDoNotShowControlsAtGameStartButton : ControlsScreenButton {

	private void Start()
	{
		ChangeButtonText();
	}

	private void OnMouseUp()
	{
		if( ControlsScreen.Instance.ButtonsActive && isMouseOver )
		{
			Reset();
			SoundManager.Instance.PlayMouseUp();
			CubistryGame.Instance.ToggleShowTutorial();
			ChangeButtonText();
		}
	}

	private void ChangeButtonText()
	{
		// The label names what a click would do, so it reads as the opposite of the current
		// setting.
		if( CubistryGame.Instance.ShowTutorial )
		{
			guiText.text = "Do not show controls at game start";
		}
		else
		{
			guiText.text = "Show controls at game start";
		}
	}
}
