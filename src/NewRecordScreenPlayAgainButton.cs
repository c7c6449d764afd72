/*
 * Releasing over this button while the new-record screen is active starts a new game, then hides
 * that screen and plays the click sound.
 */
using UnityEngine;

public class NewRecordScreenPlayAgainButton : NewRecordScreenButton {
	void OnMouseUp() {
		if (NewRecordScreen.Instance.ButtonsActive && isMouseOver == true) {
      Reset();
      CubistryGame.Instance.StartNewGame();
      NewRecordScreen.Instance.TurnOff();
			SoundManager.Instance.PlayMouseUp();
		}
	}
}
