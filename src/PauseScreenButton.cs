/*
 * Pause screen buttons pass hover enter and exit to ButtonBase only while that screen reports
 * ButtonsActive.
 */
using UnityEngine;

public class PauseScreenButton : ButtonBase {
	protected override void OnMouseEnter() {
    if (PauseScreen.Instance.ButtonsActive) { base.OnMouseEnter(); }	
	}

	protected override void OnMouseExit() {
    if (PauseScreen.Instance.ButtonsActive) { base.OnMouseExit(); }
	}
}
