/*
 * New-record screen buttons pass hover enter and exit to ButtonBase only while that screen reports
 * ButtonsActive.
 */
using UnityEngine;

public class NewRecordScreenButton : ButtonBase {
	protected override void OnMouseEnter() {
    if (NewRecordScreen.Instance.ButtonsActive) { base.OnMouseEnter(); }	
	}

	protected override void OnMouseExit() {
    if (NewRecordScreen.Instance.ButtonsActive) { base.OnMouseExit(); }
	}
}
