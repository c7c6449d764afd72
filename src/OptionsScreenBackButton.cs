/*
 * Releasing over this button while the options screen is active goes back to the pause screen,
 * turning pause on before options off.
 */
using UnityEngine;

public class OptionsScreenBackButton : OptionsScreenButton {
	void OnMouseUp() {
		if (OptionsScreen.Instance.ButtonsActive && isMouseOver == true) {
      Reset();
			SoundManager.Instance.PlayMouseUp();
      PauseScreen.Instance.TurnOn();
      OptionsScreen.Instance.TurnOff();
		}
	}
}
