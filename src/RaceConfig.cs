using System.Collections.Generic;

/// <summary>
/// Builds a race from a level: the opponents of the level (AIInfoManager), or those the game's
/// server gave for a prize match.
/// </summary>
public static class RaceConfig
{
	public static LevelConfig GetLevelConfig(LevelInfo levelInfo, VehicleInfo hero)
	{
		LevelConfig config = Create(levelInfo);
		AIInfo[] ais = AIInfoManager.GetAIInfosByLevelId(levelInfo.Id);
		if (ais != null)
		{
			foreach (AIInfo ai in ais)
			{
				VehicleInfo vehicle = new VehicleInfo(false, ai.RoleInfo.Name, ai.RoleInfo.Head, CarInfoManager.GetCarInfoById(ai.CarId));
				vehicle.maxSpeed = ai.MaxSpeed;
				vehicle.realAccele = ai.Accele / 8f;
				vehicle.paintId = ai.CarPaintId;
				vehicle.n2oCount = ai.AIN2OAmount;
				config.opponents.Add(vehicle);
			}
		}
		return config;
	}

	/// <summary>
	/// A prize match: the opponents are the server's, each with its car (a GID) at its upgrade level.
	/// </summary>
	public static LevelConfig GetLevelConfig(LevelInfo levelInfo, VehicleInfo hero, ResponseAIInfoQuery aiInfo, EntityAwardRank entity)
	{
		LevelConfig config = Create(levelInfo);
		foreach (EntityAwardRankAIInfo ai in aiInfo.aiList)
		{
			CarInfo car = CarInfoManager.GetCarInfoByGID(ai.carId.Value);
			UpgradeInfo upgrade = car.UpgradeInfos[System.Math.Min(ai.carLevel.HasValue ? ai.carLevel.Value : 0, car.UpgradeInfos.Length - 1)];
			VehicleInfo vehicle = new VehicleInfo(false, ai.aiName, ai.aiIcon.HasValue ? ai.aiIcon.Value : 0, car);
			vehicle.maxSpeed = upgrade.MaxSpeed;
			vehicle.realAccele = upgrade.RealAccele;
			vehicle.paintId = ai.carPaint.HasValue ? ai.carPaint.Value : 0;
			vehicle.n2oCount = ai.n2oCount.HasValue ? ai.n2oCount.Value : 0;
			config.opponents.Add(vehicle);
		}
		return config;
	}

	private static LevelConfig Create(LevelInfo levelInfo)
	{
		LevelConfig config = new LevelConfig();
		config.levelInfo = levelInfo;
		config.raceType = levelInfo.RaceType.Id;
		config.track = levelInfo.TrackInfo;
		config.reverse = levelInfo.IsReverse;
		config.circles = levelInfo.RoundAmount;
		return config;
	}
}
