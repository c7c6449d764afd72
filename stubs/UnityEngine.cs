// Stand-in for the Unity engine, so that the game's scripts build and run without it: only the
// members that src/ and the stand-in player call. Where the engine would draw or sound, it prints
// one line instead; PlayerPrefs live in memory.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3( float x, float y, float z ) => ( this.x, this.y, this.z ) = ( x, y, z );

		/// <summary>
		/// Prints floats in general format, so 100 shows as "100"; Unity prints a fixed number of
		/// decimals.
		/// </summary>
		public override string ToString() => string.Format( CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z );
	}

	public struct Color
	{
		public static readonly Color white = new Color( 1, 1, 1, 1 );
		public static readonly Color yellow = new Color( 1, 0.92f, 0.016f, 1 );

		public float r, g, b, a;

		public Color( float r, float g, float b, float a ) => ( this.r, this.g, this.b, this.a ) = ( r, g, b, a );

		public override string ToString() => string.Format( CultureInfo.InvariantCulture, "RGBA({0}, {1}, {2}, {3})", r, g, b, a );
	}

	public class Transform
	{
		public Vector3 position;
	}

	public class GameObject
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();

		public readonly string name;
		public readonly Transform transform = new Transform();
		public readonly GUIText guiText;
		public readonly AudioSource audio;

		public bool activeSelf { get; private set; } = true;

		public GameObject( string name )
		{
			this.name = name;
			guiText = new GUIText { gameObject = this };
			audio = new AudioSource { gameObject = this };
			scene.Add( this );
		}

		public static GameObject Find( string name ) => scene.Find( o => o.name == name && o.activeSelf );

		public void SetActive( bool value )
		{
			if( activeSelf != value )
			{
				activeSelf = value;
				// Prints a line only when the state changes, and calls no OnEnable or OnDisable,
				// unlike Unity.
				Console.WriteLine( name + ( value ? " shown" : " hidden" ) );
			}
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public Transform transform => gameObject.transform;
		public GUIText guiText => gameObject.guiText;
		public AudioSource audio => gameObject.audio;

		protected void Print( string what ) => Console.WriteLine( gameObject.name + " " + what );
	}

	public class MonoBehaviour : Component
	{
	}

	public class GUIText : Component
	{
		private string shownText;
		private Color shownColor = Color.white;

		public string text
		{
			get => shownText;
			set { shownText = value; Print( "text \"" + value + "\"" ); }
		}

		public Color color
		{
			get => shownColor;
			set { shownColor = value; Print( "colour " + value ); }
		}
	}

	public class AudioClip
	{
		public string name;
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool loop;

		public void Play() => Print( "plays " + clip.name + ( loop ? ", looping" : "" ) );
		public void Stop() => Print( "stops " + clip.name );
		public void PlayOneShot( AudioClip sound ) => Print( "plays " + sound.name );
	}

	public static class Time
	{
		// The stand-in player runs a fixed 20 frames a second.
		public static float deltaTime => 0.05f;
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		public static Vector3 mousePosition;

		internal static KeyCode? keyDown;

		public static bool GetKeyDown( KeyCode key ) => keyDown == key;
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed size, unlike Unity, which reports the real screen or window resolution.
		/// </summary>
		public static int width => 1920;
		public static int height => 1080;
	}

	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt( string key, int defaultValue ) => values.TryGetValue( key, out object value ) ? (int)value : defaultValue;
		public static void SetInt( string key, int value ) => values[key] = value;

		public static float GetFloat( string key, float defaultValue ) => values.TryGetValue( key, out object value ) ? (float)value : defaultValue;
		public static void SetFloat( string key, float value ) => values[key] = value;
		public static void DeleteAll() => values.Clear();
	}

	public static class Application
	{
		public static event Action quitting;

		/// <summary>
		/// Prints the URL instead of opening it in a browser as Unity does.
		/// </summary>
		public static void OpenURL( string url ) => Console.WriteLine( "open URL " + url );

		public static void Quit()
		{
			Console.WriteLine( "quit" );
			quitting?.Invoke();
		}
	}
}
