using UnityEngine;

/// <summary>
/// Starts races: the level and racers are handed to the race scene, which the loading screen opens.
/// Replays are not recorded, so the ghost's nitro figures stay at zero.
/// </summary>
public static class RaceGhostManager
{
	public const string LOADING_SCENE = "LoadingScene";
	public const string RACE_SCENE = "RaceScene";

	public static LevelInfo currentLevelInfo;
	public static EnvCameraManager envCameraManager;

	public static float DriftNitroProgress;
	public static float NitroCoolTime;
	public static float StockNitroProgress;

	public static VehicleInfo hero;

	public static void StartNornalLevel(LevelConfig levelConfig, VehicleInfo hero, int racerCount)
	{
		StartNornalLevel(levelConfig, hero, racerCount, true);
	}

	/// <summary>
	/// Opens the loading screen for a race that is driven (isNormal), not replayed.
	/// </summary>
	public static void StartNornalLevel(LevelConfig levelConfig, VehicleInfo hero, int racerCount, bool isNormal)
	{
		currentLevelInfo = levelConfig.levelInfo;
		RaceManager.levelConfig = levelConfig;
		RaceManager.IsNormal = isNormal;
		RaceManager.AfterGame = false;
		RaceGhostManager.hero = hero;
		Constant.SceneName2Load = RACE_SCENE;
		Time.timeScale = 1f;
		Application.LoadLevel(LOADING_SCENE);
	}
}
