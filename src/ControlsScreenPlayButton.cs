/*
 * Closes the controls screen and starts play by setting the game state when a release over the
 * button is accepted.
 */
using UnityEngine;

public class ControlsScreenPlayButton : ControlsScreenButton {

	private void OnMouseUp()
	{
		if( ControlsScreen.Instance.ButtonsActive && isMouseOver )
		{
			Reset();
			ControlsScreen.Instance.TurnOff();
			CubistryGame.Instance.GameState = CubistryGame.gameStates.Play;
			SoundManager.Instance.PlayMouseUp();
		}
	}
}
