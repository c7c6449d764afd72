// Stand-in for the Unity player, the game's start: loads the scene as the engine would, calls Awake
// on every object, then Start, then takes the typed lines that the README lists.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Player
{
	private readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

	public bool Quit { get; private set; }

	public static void Main()
	{
		Player player = new Player();
		string line;
		while( !player.Quit && ( line = Console.ReadLine() ) != null )
		{
			player.Run( line );
		}
	}

	public Player()
	{
		GameObject.scene.Clear();
		Application.quitting += () => Quit = true;
		// One object for each script of src/ but the base classes, with a blank placeholder for each sound.
		Type[] types = typeof( Player ).Assembly.GetTypes();
		foreach( Type type in types.Where( t => t.IsSubclassOf( typeof( MonoBehaviour ) ) && !t.IsAbstract && !types.Any( o => o.BaseType == t ) ).OrderBy( t => t.Name ) )
		{
			MonoBehaviour script = (MonoBehaviour)Activator.CreateInstance( type );
			script.gameObject = new GameObject( type.Name );
			foreach( FieldInfo field in type.GetFields().Where( f => f.FieldType == typeof( AudioClip ) ) )
			{
				field.SetValue( script, new AudioClip { name = field.Name } );
			}
			scripts.Add( script );
		}
		scripts.ForEach( s => Send( s, "Awake" ) );
		scripts.ForEach( s => Send( s, "Start" ) );
	}

	public void Run( string line )
	{
		string[] words = line.Split( ' ', StringSplitOptions.RemoveEmptyEntries );
		if( words.Length == 0 )
		{
			return;
		}
		switch( words[0] )
		{
			case "wait":
				for( int frames = (int)Math.Round( float.Parse( words[1], CultureInfo.InvariantCulture ) / Time.deltaTime ); frames > 0 && !Quit; frames-- )
				{
					Frame();
				}
				break;
			case "key":
				Input.keyDown = Enum.Parse<KeyCode>( words[1] );
				Frame();
				Input.keyDown = null;
				break;
			case "mouse":
				Input.mousePosition = new Vector3( float.Parse( words[1], CultureInfo.InvariantCulture ), float.Parse( words[2], CultureInfo.InvariantCulture ), 0 );
				Frame();
				Console.WriteLine( "CustomCursor at " + GameObject.Find( "CustomCursor" ).transform.position );
				break;
			default:
				MonoBehaviour target = scripts.Find( s => s.gameObject.name == words[0] );
				foreach( string message in words.Skip( 1 ) )
				{
					if( target == null || !target.gameObject.activeSelf )
					{
						Console.WriteLine( words[0] + ( target == null ? " is not in the scene" : " is hidden" ) );
						break;
					}
					Send( target, message );
				}
				break;
		}
	}

	private void Frame()
	{
		foreach( MonoBehaviour script in scripts )
		{
			if( script.gameObject.activeSelf )
			{
				Send( script, "Update" );
			}
		}
	}

	/// <summary>
	/// Calls the script's method of that name, of any access, as the engine does; a script without
	/// one ignores the message.
	/// </summary>
	private static void Send( MonoBehaviour script, string message )
	{
		for( Type type = script.GetType(); type != null; type = type.BaseType )
		{
			MethodInfo method = type.GetMethod( message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes );
			if( method != null )
			{
				method.Invoke( script, null );
				return;
			}
		}
	}
}
