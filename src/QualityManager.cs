using UnityEngine;

/// <summary>
/// The graphics quality level (kept in PlayerPrefs) and the frame rates it was judged on; 0 is the
/// fastest.
/// </summary>
public static class QualityManager
{
	const string QUALITY_LEVEL = "QualityLevel";
	const float MIN_AVERAGE_FPS = 20f;

	public static float averageFPS;
	public static float minimumFPS;

	public static int GetQualityLevel()
	{
		return PlayerPrefs.GetInt(QUALITY_LEVEL, 3);
	}

	public static bool IsFastest()
	{
		return GetQualityLevel() == 0;
	}

	public static void Switch2Fastest()
	{
		PlayerPrefs.SetInt(QUALITY_LEVEL, 0);
	}

	/// <summary>
	/// True when the last race ran too slowly for the current quality.
	/// </summary>
	public static bool CheckIfNeedSwitchQuality()
	{
		averageFPS = FPSCounter2.averageFPS;
		minimumFPS = FPSCounter2.minimumFPS;
		return !IsFastest() && FPSCounter2.totalSamples > 2 && averageFPS < MIN_AVERAGE_FPS;
	}
}
