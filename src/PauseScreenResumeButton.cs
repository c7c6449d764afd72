/*
 * Resume button on the pause screen: a release over it while the pause buttons are active hides
 * the pause screen, puts the game back into the Play state and plays the release sound.
 */
using UnityEngine;

public class PauseScreenResumeButton : PauseScreenButton 
{
	void OnMouseUp()
	{
		if (PauseScreen.Instance.ButtonsActive && isMouseOver)
		{
			Reset();
			
			PauseScreen.Instance.TurnOff();
			CubistryGame.Instance.GameState = CubistryGame.gameStates.Play;
			SoundManager.Instance.PlayMouseUp();
		}
	}
}
