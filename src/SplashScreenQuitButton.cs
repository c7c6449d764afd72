/*
 * Quit button on the splash screen: a release over it while the splash buttons are active shows
 * the thanks-for-playing screen in place of the splash screen and plays the release sound.
 */
using UnityEngine;

public class SplashScreenQuitButton : SplashScreenButton
{
	void OnMouseUp()
	{
		if (SplashScreen.Instance.ButtonsActive && isMouseOver)
		{
			Reset();
		
			ThanksForPlayingScreen.Instance.TurnOn();
			SplashScreen.Instance.TurnOff();
			SoundManager.Instance.PlayMouseUp();
		}
	}
}
