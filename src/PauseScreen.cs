/// <summary>
/// A screen with only ScreenBase behaviour; CubistryGame.Update shows it on Escape during play.
/// </summary>
public class PauseScreen : ScreenBase<PauseScreen> {
}
