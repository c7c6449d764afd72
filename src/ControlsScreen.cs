using UnityEngine;

public class ControlsScreen : ScreenBase<ControlsScreen> {

	private GameObject playButton;
	private GameObject backButton;

	protected override void Awake()
	{
		playButton = GameObject.Find( "ControlsScreenPlayButton" );
		backButton = GameObject.Find( "ControlsScreenBackButton" );
		base.Awake();
	}

	/// <summary>
	/// atGameStart is true when a new game opens with the controls shown: Play is offered. From the
	/// pause screen it is false: Back is offered.
	/// </summary>
	public void TurnOn( bool atGameStart )
	{
		playButton.SetActive( atGameStart );
		backButton.SetActive( !atGameStart );
		TurnOn();
	}
}
