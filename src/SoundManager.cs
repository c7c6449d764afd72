using UnityEngine;

/// <summary>
/// Plays the looping background music and the click, each only while its setting is on; both
/// settings are saved in PlayerPrefs and on by default.
/// </summary>
public class SoundManager : MonoBehaviour {

	public static SoundManager Instance;

	public AudioClip bgMusic;
	public AudioClip mouseUp;

	public bool PlayBgMusic { get; private set; }
	public bool PlaySoundFX { get; private set; }

	private void Awake()
	{
		Instance = this;
		PlayBgMusic = PlayerPrefs.GetInt( "PlayBgMusic", 1 ) == 1;
		PlaySoundFX = PlayerPrefs.GetInt( "PlaySoundFX", 1 ) == 1;
		audio.clip = bgMusic;
		audio.loop = true;
		if( PlayBgMusic )
		{
			audio.Play();
		}
	}

	public void TogglePlayBgMusic()
	{
		PlayBgMusic = !PlayBgMusic;
		PlayerPrefs.SetInt( "PlayBgMusic", PlayBgMusic ? 1 : 0 );
		if( PlayBgMusic )
		{
			audio.Play();
		}
		else
		{
			audio.Stop();
		}
	}

	public void TogglePlaySoundFX()
	{
		PlaySoundFX = !PlaySoundFX;
		PlayerPrefs.SetInt( "PlaySoundFX", PlaySoundFX ? 1 : 0 );
	}

	public void PlayMouseUp()
	{
		if( PlaySoundFX )
		{
			audio.PlayOneShot( mouseUp );
		}
	}
}
