/*
 * Releasing over this button while the pause screen is active opens the options screen, then hides
 * the pause screen.
 */
using UnityEngine;

public class PauseScreenOptionsButton : PauseScreenButton {
	void OnMouseUp() {
		if (PauseScreen.Instance.ButtonsActive && isMouseOver == true) {
      Reset();
      OptionsScreen.Instance.TurnOn();
      PauseScreen.Instance.TurnOff();
			SoundManager.Instance.PlayMouseUp();
		}
	}
}
