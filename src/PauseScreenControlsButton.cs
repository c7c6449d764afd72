/*
 * Releasing over this button while the pause screen is active opens the controls screen, then
 * hides the pause screen.
 */
using UnityEngine;

public class PauseScreenControlsButton : PauseScreenButton {
	void OnMouseUp() {
		if (PauseScreen.Instance.ButtonsActive && isMouseOver == true) {
      Reset();
      ControlsScreen.Instance.TurnOn(false);
      PauseScreen.Instance.TurnOff();
			SoundManager.Instance.PlayMouseUp();
		}
	}
}
