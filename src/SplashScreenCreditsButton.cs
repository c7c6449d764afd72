/*
 * Credits button on the splash screen: a release over it while the splash buttons are active turns
 * the credits screen on, turns the splash screen off and plays the release sound.
 */
using UnityEngine;

public class SplashScreenCreditsButton : SplashScreenButton
{
	void OnMouseUp()
	{
		if (SplashScreen.Instance.ButtonsActive && isMouseOver)
		{
			Reset();
			
			CreditsScreen.Instance.TurnOn();
			SplashScreen.Instance.TurnOff();
			SoundManager.Instance.PlayMouseUp();
		}
	}
}
