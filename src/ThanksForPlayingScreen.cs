using UnityEngine;

public class ThanksForPlayingScreen : ScreenBase<ThanksForPlayingScreen> {

	/// <summary>
	/// Seconds the screen shows before the game quits.
	/// </summary>
	private const float SecondsBeforeQuit = 3f;

	private float timer;

	private void Update()
	{
		timer += Time.deltaTime;
		if( timer > SecondsBeforeQuit )
		{
			Application.Quit();
		}
	}
}
