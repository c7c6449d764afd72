/*
 * Base for controls-screen buttons: hover enter and exit effects run only while the controls
 * screen's buttons are active.
 */
using UnityEngine;

public class ControlsScreenButton : ButtonBase {

	protected override void OnMouseEnter()
	{
		if( ControlsScreen.Instance.ButtonsActive )
		{
			base.OnMouseEnter();
		}
	}

	protected override void OnMouseExit()
	{
		if( ControlsScreen.Instance.ButtonsActive )
		{
			base.OnMouseExit();
		}
	}
}
