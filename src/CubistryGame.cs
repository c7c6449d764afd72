using UnityEngine;

/// <summary>
/// The game's state for the menus: play and pause, the game's time, the show-controls setting and
/// the record. The puzzle calls GameWon when it is solved.
/// </summary>
public class CubistryGame : MonoBehaviour {

	public enum gameStates { NoGame, Play, Pause }

	public static CubistryGame Instance;

	/// <summary>
	/// Seconds between the end of a game and the splash screen.
	/// </summary>
	private const float SplashScreenWaitSeconds = 1f;

	public gameStates GameState { get; set; }
	public bool ShowTutorial { get; private set; }

	private float gameTime;
	private float splashScreenWait;

	private void Awake()
	{
		Instance = this;
		ShowTutorial = PlayerPrefs.GetInt( "ShowTutorial", 1 ) == 1;
	}

	private void Start()
	{
		SplashScreen.Instance.TurnOn();
	}

	private void Update()
	{
		if( GameState == gameStates.Play )
		{
			gameTime += Time.deltaTime;
			if( Input.GetKeyDown( KeyCode.Escape ) )
			{
				GameState = gameStates.Pause;
				PauseScreen.Instance.TurnOn();
			}
		}
		if( splashScreenWait > 0 )
		{
			splashScreenWait -= Time.deltaTime;
			if( splashScreenWait <= 0 )
			{
				SplashScreen.Instance.TurnOn();
			}
		}
	}

	public void ToggleShowTutorial()
	{
		ShowTutorial = !ShowTutorial;
		PlayerPrefs.SetInt( "ShowTutorial", ShowTutorial ? 1 : 0 );
	}

	/// <summary>
	/// With ShowTutorial on, play waits for the controls screen's Play button.
	/// </summary>
	public void StartNewGame()
	{
		gameTime = 0;
		if( ShowTutorial )
		{
			GameState = gameStates.Pause;
			ControlsScreen.Instance.TurnOn( true );
		}
		else
		{
			GameState = gameStates.Play;
		}
	}

	public void RestartGame()
	{
		gameTime = 0;
	}

	public void ClearGame()
	{
		gameTime = 0;
		GameState = gameStates.NoGame;
	}

	public void StartWaitBeforeSplashScreenOn()
	{
		splashScreenWait = SplashScreenWaitSeconds;
	}

	/// <summary>
	/// A time under the saved record, or the first win, becomes the record; any other win ends as
	/// Stop does.
	/// </summary>
	public void GameWon()
	{
		if( gameTime < PlayerPrefs.GetFloat( "RecordTime", float.MaxValue ) )
		{
			PlayerPrefs.SetFloat( "RecordTime", gameTime );
			GameState = gameStates.NoGame;
			NewRecordScreen.Instance.TurnOn();
		}
		else
		{
			ClearGame();
			StartWaitBeforeSplashScreenOn();
		}
	}

	/// <summary>
	/// The record as m:ss.ff.
	/// </summary>
	public string ReturnFormattedRecordTimeForTwitter()
	{
		int hundredths = (int)System.Math.Round( PlayerPrefs.GetFloat( "RecordTime", 0 ) * 100 );
		return string.Format( "{0}:{1:00}.{2:00}", hundredths / 6000, hundredths / 100 % 60, hundredths % 100 );
	}
}
