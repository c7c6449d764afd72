/*
 * Base for splash-screen buttons: hover enter and exit events reach ButtonBase only while the
 * splash screen's buttons are active, so hover is ignored otherwise.
 */
using UnityEngine;

public class SplashScreenButton : ButtonBase
{
    protected override void OnMouseEnter()
    {
        if (SplashScreen.Instance.ButtonsActive) 
        {
            base.OnMouseEnter();
        }
    }

    protected override void OnMouseExit()
    {
        if (SplashScreen.Instance.ButtonsActive) 
        {
            base.OnMouseExit();
        }
    }
}
