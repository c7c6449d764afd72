/*
 * Drives the menus end to end by typing lines into Player.Run. It then checks the printed lines,
 * screen visibility, CubistryGame's state, button labels and the saved record, reading them
 * through the static Instance fields and PlayerPrefs. xUnit builds a new MenuTests for each test,
 * and its constructor wipes PlayerPrefs and captures Console output. Run builds the Player only on
 * its first call, so a test can save settings before launch. A click is OnMouseEnter then
 * OnMouseUp, both sent by name, and time passes only through wait lines, at 0.05 s a frame.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts keep their screens in static fields, so the tests run one at a time.
[assembly: CollectionBehavior( DisableTestParallelization = true )]

/// <summary>
/// Each test launches the game through the stand-in player, as the start command does, and types
/// its lines.
/// </summary>
public class MenuTests
{
	/// <summary>
	/// 1.5 s is 30 frames, past SplashScreen's 1 s intro, so its ButtonsActive is true afterwards.
	/// </summary>
	private const string PastIntro = "wait 1.5";

	/// <summary>
	/// Receives every line the player and stubs print; Run empties it before each batch.
	/// </summary>
	private readonly StringWriter output = new StringWriter();
	/// <summary>
	/// Stays null until the first Run, so PlayerPrefs set earlier in a test are read by Awake at
	/// launch.
	/// </summary>
	private Player player;

	public MenuTests()
	{
		// PlayerPrefs live in a static dictionary, so without this a test would inherit the
		// previous test's settings and record instead of the defaults (music, sound FX and
		// controls on, no record).
		PlayerPrefs.DeleteAll();
		Console.SetOut( output );
	}

	/// <summary>
	/// The pointer enters the button, which lights it and sets isMouseOver, then releases over it.
	/// </summary>
	private static string Click( string button ) => button + " OnMouseEnter OnMouseUp";
	private static bool Shown( MonoBehaviour script ) => script.gameObject.activeSelf;
	/// <summary>
	/// Throws when the button's own object is hidden, since Find then returns null.
	/// </summary>
	private static GUIText Label( string button ) => GameObject.Find( button ).guiText;
	/// <summary>
	/// Gives 0 while no record is saved.
	/// </summary>
	private static float Record() => PlayerPrefs.GetFloat( "RecordTime", 0 );
	private static CubistryGame.gameStates State() => CubistryGame.Instance.GameState;

	/// <summary>
	/// Launches the game at the first call; returns what the lines printed.
	/// </summary>
	private string Run( params string[] lines )
	{
		player ??= new Player();
		output.GetStringBuilder().Clear();
		Array.ForEach( lines, player.Run );
		return output.ToString();
	}

	/// <summary>
	/// Needs ShowTutorial at its default of on: the splash's Play leads to the controls screen,
	/// whose Play starts the clock.
	/// </summary>
	private void StartPlay() => Run( PastIntro, Click( "SplashScreenPlayButton" ), Click( "ControlsScreenPlayButton" ) );

	[Fact]
	public void CursorFollowsPointer()
	{
		// The expected x and y are the pointer over the 1920×1080 stub screen: 960/1920 = 0.5,
		// 540/1080 = 0.5, then 480/1920 = 0.25, 1080/1080 = 1.
		Assert.Contains( "CustomCursor at (0.5, 0.5, 100)", Run( "mouse 960 540" ) );
		Assert.Contains( "CustomCursor at (0.25, 1, 100)", Run( "mouse 480 1080" ) );
	}

	[Fact]
	public void CreditsAndBackToLiveSplash()
	{
		Run( PastIntro, Click( "SplashScreenCreditsButton" ) );
		Assert.True( Shown( CreditsScreen.Instance ) );
		Assert.False( Shown( SplashScreen.Instance ) );
		// The second Credits click comes with no wait, so it succeeds only if the splash's buttons
		// are live at once on return.
		Run( Click( "CreditsScreenReturnToMainMenuButton" ), Click( "SplashScreenCreditsButton" ) );
		Assert.True( Shown( CreditsScreen.Instance ) );
	}

	[Fact]
	public void QuitShowsThanksThenEnds()
	{
		Run( PastIntro, Click( "SplashScreenQuitButton" ) );
		Assert.True( Shown( ThanksForPlayingScreen.Instance ) );
		Assert.False( Shown( SplashScreen.Instance ) );
		Assert.False( player.Quit );
		// 100 frames; the thanks screen quits once its timer passes 3 s, and the wait loop stops
		// as soon as Quit is set.
		Run( "wait 5" );
		Assert.True( player.Quit );
	}

	[Fact]
	public void OptionsToggleMusicAndSoundFX()
	{
		StartPlay();
		Run( "key Escape", Click( "PauseScreenOptionsButton" ) );
		Assert.Contains( "stops bgMusic", Run( Click( "OptionsScreenMusicOnOffButton" ) ) );
		Assert.Equal( "Turn Music On", Label( "OptionsScreenMusicOnOffButton" ).text );
		Assert.Contains( "plays bgMusic", Run( Click( "OptionsScreenMusicOnOffButton" ) ) );
		// Sound FX is turned off before Back is clicked, so the Back click plays no mouseUp.
		Assert.DoesNotContain( "plays mouseUp", Run( Click( "OptionsScreenSoundFXOnOffButton" ), Click( "OptionsScreenBackButton" ) ) );
		Assert.Equal( "Turn Sound FX On", Label( "OptionsScreenSoundFXOnOffButton" ).text );
		Assert.True( Shown( PauseScreen.Instance ) );
		Assert.False( Shown( OptionsScreen.Instance ) );
	}

	[Fact]
	public void ControlsFromPauseToggleSetting()
	{
		StartPlay();
		Run( "key Escape", Click( "PauseScreenControlsButton" ) );
		Assert.True( Shown( ControlsScreen.Instance ) );
		// From pause, ControlsScreen.TurnOn(false) hides the Play button, so Find gives null.
		Assert.Null( GameObject.Find( "ControlsScreenPlayButton" ) );
		Run( Click( "ControlsScreenDoNotShowControlsAtGameStartButton" ) );
		Assert.False( CubistryGame.Instance.ShowTutorial );
		Assert.Equal( "Show controls at game start", Label( "ControlsScreenDoNotShowControlsAtGameStartButton" ).text );
		Run( Click( "ControlsScreenBackButton" ) );
		Assert.True( Shown( PauseScreen.Instance ) );
		Assert.False( Shown( ControlsScreen.Instance ) );
	}

	[Fact]
	public void HoverLightsOnlyButtonsOfShownScreen()
	{
		Run( PastIntro, "SplashScreenPlayButton OnMouseEnter" );
		Assert.Equal( Color.yellow, Label( "SplashScreenPlayButton" ).color );
		// The resume button's own object is shown, so Player delivers the click; the test expects
		// nothing to happen, as the pause screen is off and no game runs.
		Run( "SplashScreenPlayButton OnMouseExit OnMouseUp", Click( "PauseScreenResumeButton" ) );
		Assert.Equal( Color.white, Label( "SplashScreenPlayButton" ).color );
		Assert.Equal( Color.white, Label( "PauseScreenResumeButton" ).color );
		Assert.True( Shown( SplashScreen.Instance ) );
		Assert.Equal( CubistryGame.gameStates.NoGame, State() );
	}

	[Fact]
	public void NewGameWaitsForControlsScreenPlay()
	{
		// Sent before the 1 s intro ends, so the splash ignores it and stays up.
		Run( Click( "SplashScreenPlayButton" ) );
		Assert.True( Shown( SplashScreen.Instance ) );
		Run( PastIntro, Click( "SplashScreenPlayButton" ) );
		Assert.True( Shown( ControlsScreen.Instance ) );
		Assert.Null( GameObject.Find( "ControlsScreenBackButton" ) );
		// StartNewGame sets Pause while the controls screen waits for Play.
		Assert.NotEqual( CubistryGame.gameStates.Play, State() );
		Run( Click( "ControlsScreenPlayButton" ) );
		Assert.Equal( CubistryGame.gameStates.Play, State() );
	}

	[Fact]
	public void SavedSettingsHoldAtLaunch()
	{
		PlayerPrefs.SetInt( "PlayBgMusic", 0 );
		PlayerPrefs.SetInt( "PlaySoundFX", 0 );
		PlayerPrefs.SetInt( "ShowTutorial", 0 );
		// With no lines, this only launches the game, so Awake reads the saved settings: no music
		// plays and the labels offer to turn each setting on.
		Assert.DoesNotContain( "plays bgMusic", Run() );
		Assert.Equal( "Turn Music On", Label( "OptionsScreenMusicOnOffButton" ).text );
		Assert.Equal( "Turn Sound FX On", Label( "OptionsScreenSoundFXOnOffButton" ).text );
		Run( PastIntro, Click( "SplashScreenPlayButton" ) );
		Assert.False( Shown( ControlsScreen.Instance ) );
		Assert.Equal( CubistryGame.gameStates.Play, State() );
	}

	[Fact]
	public void PauseStopsClockAndResumeGoesOn()
	{
		// Ignored: CubistryGame checks Escape only in the Play state.
		Run( "key Escape" );
		Assert.False( Shown( PauseScreen.Instance ) );
		StartPlay();
		Run( "wait 1", "key Escape" );
		Assert.True( Shown( PauseScreen.Instance ) );
		Assert.Equal( CubistryGame.gameStates.Pause, State() );
		// The clock runs only in Play: 20 frames of wait, 1 for the Escape frame, then 20 after
		// Resume gives about 2.05 s; the 5 s paused add nothing.
		Run( "wait 5", Click( "PauseScreenResumeButton" ), "wait 1", "CubistryGame GameWon" );
		Assert.False( Shown( PauseScreen.Instance ) );
		Assert.InRange( Record(), 2, 2.2f );
	}

	[Fact]
	public void RestartStartNewAndStopFromPause()
	{
		StartPlay();
		Run( "key Escape", Click( "PauseScreenStartNewButton" ) );
		Assert.True( Shown( ControlsScreen.Instance ) );
		Assert.False( Shown( PauseScreen.Instance ) );
		// Stop starts CubistryGame's 1 s wait, so after 0.5 s the splash is still hidden.
		Run( Click( "ControlsScreenPlayButton" ), "key Escape", Click( "PauseScreenStopButton" ), "wait 0.5" );
		Assert.Equal( CubistryGame.gameStates.NoGame, State() );
		Assert.False( Shown( SplashScreen.Instance ) );
		Run( "wait 1" );
		Assert.True( Shown( SplashScreen.Instance ) );
		StartPlay();
		// Restart zeroes gameTime after the first 2 s, so only the last 20 frames count: about 1.0
		// s.
		Run( "wait 2", "key Escape", Click( "PauseScreenRestartButton" ), "wait 1", "CubistryGame GameWon" );
		Assert.InRange( Record(), 1, 1.2f );
	}

	[Fact]
	public void NewRecordScreenButtons()
	{
		StartPlay();
		Run( "wait 2", "CubistryGame GameWon" );
		Assert.True( Shown( NewRecordScreen.Instance ) );
		// 40 frames make the record 2.0 s: 200 hundredths format as 0:02.00, after a URL-encoded
		// space.
		Assert.Contains( "%200:02.00! http://", Run( Click( "NewRecordScreenTweetNewRecordButton" ) ) );
		Assert.Contains( "plays mouseUp", Run( Click( "NewRecordScreenFacebookNewRecordButton" ) ) );
		Run( Click( "NewRecordScreenPlayAgainButton" ) );
		Assert.True( Shown( ControlsScreen.Instance ) );
		Assert.False( Shown( NewRecordScreen.Instance ) );
		// The second win, at about 1 s, beats 2 s and shows the record screen again; Stop then
		// needs the 1 s wait, so 1.1 s passes.
		Run( Click( "ControlsScreenPlayButton" ), "wait 1", "CubistryGame GameWon", Click( "NewRecordScreenStopButton" ), "wait 1.1" );
		Assert.True( Shown( SplashScreen.Instance ) );
	}

	[Fact]
	public void SlowerWinShowsNoRecord()
	{
		PlayerPrefs.SetFloat( "RecordTime", 65.37f );
		Run();
		// 65.37 × 100 rounds to 6537: 6537/6000 = 1, 6537/100 % 60 = 5, 6537 % 100 = 37.
		Assert.Equal( "1:05.37", CubistryGame.Instance.ReturnFormattedRecordTimeForTwitter() );
		PlayerPrefs.SetFloat( "RecordTime", 0.5f );
		StartPlay();
		// About 1 s is not under the 0.5 s record, so GameWon clears the game and waits 1 s for
		// the splash, leaving the record as it was.
		Run( "wait 1", "CubistryGame GameWon", "wait 1.1" );
		Assert.False( Shown( NewRecordScreen.Instance ) );
		Assert.True( Shown( SplashScreen.Instance ) );
		Assert.Equal( 0.5f, Record() );
	}
}
