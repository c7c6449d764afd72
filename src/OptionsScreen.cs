/// <summary>
/// A screen with only ScreenBase behaviour; the tests reach it from the pause screen.
/// </summary>
public class OptionsScreen : ScreenBase<OptionsScreen> {
}
