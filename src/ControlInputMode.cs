/// <summary>
/// Input modes of the race screen by name.
/// </summary>
public static class ControlInputMode
{
	public const RaceUIBase.InputMode NormalScreen = RaceUIBase.InputMode.ScreenMode;
}
