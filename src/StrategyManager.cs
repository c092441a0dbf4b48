/// <summary>
/// What the hero's car does that the race screen reacts to.
/// </summary>
public class StrategyManager
{
	public enum HeroEvent
	{
		CrashRoadSide = 0,
		DriftStart = 1,
		DriftStop = 2,
		FireNitro = 3,
		FireNitroEnd = 4,
		DriftNitro = 5,
		DriftNitroEnd = 6
	}
}
