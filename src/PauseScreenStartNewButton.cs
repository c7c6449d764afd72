/*
 * Start-new button on the pause screen: a release over it while the pause buttons are active
 * starts a new game, then hides the pause screen.
 */
using UnityEngine;

public class PauseScreenStartNewButton : PauseScreenButton 
{
	void OnMouseUp()
	{
		if (PauseScreen.Instance.ButtonsActive && isMouseOver)
		{
			Reset();
			
			CubistryGame.Instance.StartNewGame();
			
			PauseScreen.Instance.TurnOff();
		}
	}
}
