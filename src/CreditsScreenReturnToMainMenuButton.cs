/*
 * Returns from the credits screen to the splash screen on release over the button; hover effects
 * and clicks both wait until the credits screen's buttons are active.
 */
using UnityEngine;

public class CreditsScreenReturnToMainMenuButton : ButtonBase {

	protected override void OnMouseEnter()
	{
		if( CreditsScreen.Instance.ButtonsActive )
		{
			base.OnMouseEnter();
		}
	}

	protected override void OnMouseExit()
	{
		if( CreditsScreen.Instance.ButtonsActive )
		{
			base.OnMouseExit();
		}
	}

	private void OnMouseUp()
	{
		if( CreditsScreen.Instance.ButtonsActive && isMouseOver )
		{
			Reset();
			SplashScreen.Instance.TurnOn_PreserveTimer();
			CreditsScreen.Instance.TurnOff();
			SoundManager.Instance.PlayMouseUp();
		}
	}
}
