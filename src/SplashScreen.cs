using UnityEngine;

public class SplashScreen : ScreenBase<SplashScreen> {

	/// <summary>
	/// Seconds of the intro, during which the buttons ignore input.
	/// </summary>
	private const float IntroSeconds = 1f;

	private float timer;

	public override bool ButtonsActive
	{
		get { return base.ButtonsActive && timer > IntroSeconds; }
	}

	public override void TurnOn()
	{
		timer = 0;
		base.TurnOn();
	}

	/// <summary>
	/// Shows the screen keeping its timer, so the buttons are live at once after the intro has run.
	/// </summary>
	public void TurnOn_PreserveTimer()
	{
		base.TurnOn();
	}

	public void SplashScreenPlayButtonPressed()
	{
		TurnOff();
		CubistryGame.Instance.StartNewGame();
	}

	private void Update()
	{
		timer += Time.deltaTime;
	}
}
