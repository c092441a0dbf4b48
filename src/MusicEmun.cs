/// <summary>
/// Values of GameSettings.MusicSwitch.
/// </summary>
public enum MusicEmun
{
	OFF = 0,
	ON = 1
}
