/// <summary>
/// An empty screen: ScreenBase hides it at Awake, and TurnOn and TurnOff show and hide it.
/// </summary>
public class CreditsScreen : ScreenBase<CreditsScreen> {
}
