/*
 * Stop button on the pause screen: a release over it while the pause buttons are active clears the
 * game, starts the wait before the splash screen comes back on, then hides the pause screen.
 */
using UnityEngine;

public class PauseScreenStopButton : PauseScreenButton 
{
	void OnMouseUp()
	{
		if (PauseScreen.Instance.ButtonsActive && isMouseOver)
		{
			Reset();
			
			CubistryGame.Instance.ClearGame();
		
			CubistryGame.Instance.StartWaitBeforeSplashScreenOn();
		
			PauseScreen.Instance.TurnOff();
		}
	}
}
