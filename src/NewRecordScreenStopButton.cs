/*
 * Releasing over this button while the new-record screen is active clears the game, starts the
 * wait before the splash screen and hides the new-record screen.
 */
using UnityEngine;

public class NewRecordScreenStopButton : NewRecordScreenButton {
	void OnMouseUp() {
		if (NewRecordScreen.Instance.ButtonsActive && isMouseOver == true) {
      Reset();
      CubistryGame.Instance.ClearGame();
      CubistryGame.Instance.StartWaitBeforeSplashScreenOn();
      NewRecordScreen.Instance.TurnOff();
			SoundManager.Instance.PlayMouseUp();
		}
	}
}
