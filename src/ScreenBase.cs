using UnityEngine;

/// <summary>
/// Base of every menu screen: hidden at start, shown by TurnOn and hidden by TurnOff; its buttons
/// take input only while ButtonsActive is set.
/// </summary>
public abstract class ScreenBase<T> : MonoBehaviour where T : ScreenBase<T> {

	public static T Instance;

	public virtual bool ButtonsActive { get; private set; }

	protected virtual void Awake()
	{
		Instance = (T)this;
		gameObject.SetActive( false );
	}

	public virtual void TurnOn()
	{
		gameObject.SetActive( true );
		ButtonsActive = true;
	}

	public void TurnOff()
	{
		// Input stops before the screen hides.
		ButtonsActive = false;
		gameObject.SetActive( false );
	}
}
