using System;
using UnityEngine;
using Xunit;

public class DataTests
{
	[Fact]
	public void CarUpgradeAndUnlockPersistAcrossAReload()
	{
		Play.ToMenu();
		GameSettings.CountCoin = 10000;
		CarInfo car = new CarInfo(5, 30005, 397, 2, "V04", 11, 27);
		car.UpgradeCar(null, null);
		car.UnlockCarImmediately(null);
		CarInfo reloaded = new CarInfo(5, 30005, 397, 2, "V04", 11, 27);
		Assert.Equal(1, reloaded.CurrentMaxSpeedLevel);
		Assert.Equal(1, reloaded.CurrentAcceleLevel);
		Assert.Equal(reloaded.UpgradeInfos[1].MaxSpeed, reloaded.CurrentMaxSpeed);
		Assert.Equal(10000 - 2 * 1000, GameSettings.CountCoin);
		Assert.Equal(1, PlayerPrefs.GetInt("Car_Locked5", 0));
	}

	[Fact]
	public void LevelKeepsOnlyABetterRecordAndMoreStars()
	{
		Play.Start();
		LevelInfo level = New(40);
		level.RecordTime = 100f;
		level.RecordTime = 120f;
		level.UnlockStars = 2;
		level.UnlockStars = 1;
		LevelInfo reloaded = New(40);
		Assert.Equal(100f, reloaded.RecordTime);
		Assert.Equal(2, reloaded.UnlockStars);
		reloaded.RecordTime = 90f;
		reloaded.UnlockStars = 3;
		Assert.Equal(90f, New(40).RecordTime);
		Assert.Equal(3, New(40).UnlockStars);
	}

	static LevelInfo New(int id)
	{
		return new LevelInfo(id, 21001 + id, 6, 0, 0, 1f, 0, 3, 72, 0, null, 100, 110, 120, 600, 300, 200, 100, 150, 50, 150, 100, 60, 30, 30, 10);
	}

	[Fact]
	public void ChapterUnlocksAndCapsAtSixLevels()
	{
		Play.Start();
		ChapterInfo chapter = new ChapterInfo(7, 10008, 357, 367, 0, 60, 7);
		Assert.True(chapter.IsLocked());
		chapter.UnlockChapterImmidietly(null);
		Assert.False(chapter.IsLocked());
		Assert.Equal(0, chapter.CurrentUnlockLevel);
		for (int i = 0; i < 9; i++)
		{
			chapter.UnlockNextLevel();
		}
		Assert.Equal(6, new ChapterInfo(7, 10008, 357, 367, 0, 60, 7).CurrentUnlockLevel);
		Assert.Equal("7", GameSettings.ChapterNew);
	}

	[Fact]
	public void AchievementFollowsSkillPointsThatNeverFall()
	{
		Play.Start();
		Assert.Equal(0, ArchiveInfoManager.GetCurrentArchivement().Id);
		ArchiveInfoManager.AddSkillPoint(5000);
		Assert.Equal(2, ArchiveInfoManager.GetCurrentArchivement().Id);
		Assert.False(ChapterInfoData.datas[2].IsLocked());
		ArchiveInfoManager.AddSkillPoint(-3000);
		Assert.Equal(5000, ArchiveInfoManager.SkillPoint);
		ArchiveInfoManager.Init();
		Assert.Equal(5000, ArchiveInfoManager.SkillPoint);
		Assert.Equal(7, ArchiveInfoManager.GetArchivementBySkillPoint(60000).Id);
	}

	[Fact]
	public void DailyRewardIsMultipliedByWealth()
	{
		Play.ToMenu();
		GameSettings.CountCoin = 100000;
		GameSettings.CountN2O = 0;
		float toast = DailyInfoData.datas[0].Obtain();
		DailyInfoData.datas[1].Obtain();
		Assert.Equal(100000 + 1300, GameSettings.CountCoin);
		Assert.Equal(2, GameSettings.CountN2O);
		Assert.True(toast > 0);
	}

	[Fact]
	public void OnlineSwitchesAndTheDemoDate()
	{
		Play.Start();
		Assert.False(PlatformUtil.NeedVerifyMono2());
		Assert.True(PlatformUtil.NeedShowGiftStart());
		Assert.Null(PlatformUtil.GetOnlineDemoTime());
		Assert.False(Constant.IsDeadTime());
		try
		{
			Play.Set(typeof(PlatformUtil), "platformImp", new ConfigPlatform(" On "));
			Assert.True(PlatformUtil.NeedVerifyMono2());
			Play.Set(typeof(PlatformUtil), "platformImp", new ConfigPlatform("2020_1_15"));
			Assert.Equal(new DateTime(2020, 1, 15), PlatformUtil.GetOnlineDemoTime());
			Assert.True(Constant.IsDeadTime());
		}
		finally
		{
			Play.Set(typeof(PlatformUtil), "platformImp", null);
		}
	}
}
