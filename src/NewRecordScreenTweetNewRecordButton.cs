/*
 * Releasing over this button while the new-record screen is active plays the click sound and opens
 * a Twitter post in the browser.
 */
using UnityEngine;

public class NewRecordScreenTweetNewRecordButton : NewRecordScreenButton {
	void OnMouseUp() {
		if (NewRecordScreen.Instance.ButtonsActive && isMouseOver == true) {
			SoundManager.Instance.PlayMouseUp();
      // The formatted record time is placed into tweet text that is already URL-encoded.
      Application.OpenURL("https://twitter.com/intent/tweet?text=I've%20set%20a%20new%20record%20in%20%23cubistry!%20" + CubistryGame.Instance.ReturnFormattedRecordTimeForTwitter() + "! http://studio.example/games/cubistry");
		}
	}
}
