/*
 * When the button is released over itself while the new-record screen is active, it calls Reset
 * and plays the click sound.
 */
using UnityEngine;

public class NewRecordScreenFacebookNewRecordButton : NewRecordScreenButton {
	void OnMouseUp() {
		if (NewRecordScreen.Instance.ButtonsActive && isMouseOver == true) {
      Reset();
			SoundManager.Instance.PlayMouseUp();
		}
	}
}
