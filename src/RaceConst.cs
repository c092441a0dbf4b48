/// <summary>
/// Race constants: the speed shown is the car's km/h times GLOBAL_SPEED_RATIO_DIV; the guide levels
/// are the first three, until they are passed.
/// </summary>
public static class RaceConst
{
	public enum DriverMode
	{
		ScreenMode = 0,
		SensorMode = 1
	}

	public const int GUIDE_LEVEL_COUNT = 3;

	public static float GLOBAL_SPEED_RATIO_DIV = 1f;

	public static bool IsNewGuideLevel
	{
		get
		{
			LevelInfo level = LevelInfoManager.GetSelectedLevelInfo();
			return level.Id < GUIDE_LEVEL_COUNT && level.ChapterId == ChapterInfoData.CPT_1 && level.UnlockStars == 0;
		}
	}
}
