/// <summary>
/// A screen with only ScreenBase behaviour; CubistryGame.GameWon shows it on a new record.
/// </summary>
public class NewRecordScreen : ScreenBase<NewRecordScreen> {
}
