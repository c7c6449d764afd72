/*
 * Options screen buttons pass hover enter and exit to ButtonBase only while that screen reports
 * ButtonsActive.
 */
using UnityEngine;

public class OptionsScreenButton : ButtonBase {
	protected override void OnMouseEnter() {
    if (OptionsScreen.Instance.ButtonsActive) { base.OnMouseEnter(); }	
	}

	protected override void OnMouseExit() {
    if (OptionsScreen.Instance.ButtonsActive) { base.OnMouseExit(); }
	}
}
