/*
 * Play button on the splash screen: a release over it while the splash buttons are active hands
 * off to SplashScreenPlayButtonPressed, then plays the release sound.
 */
using UnityEngine;

public class SplashScreenPlayButton : SplashScreenButton
{
	void OnMouseUp()
	{
		if (SplashScreen.Instance.ButtonsActive && isMouseOver)
		{
			Reset();
			SplashScreen.Instance.SplashScreenPlayButtonPressed();
			SoundManager.Instance.PlayMouseUp();
		}
	}
}
