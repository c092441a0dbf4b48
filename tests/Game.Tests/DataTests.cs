/*
 * Checks the data classes directly, without taps. LevelInfo and ChapterInfo are built by hand with
 * fixed constructor arguments. Progress is read back through new instances with the same id, which
 * load what the first instance saved. Each test runs Play.Start first, so it begins on a new
 * PlayerPrefs file.
 */
using UnityEngine;
using Xunit;

public class DataTests
{
	[Fact]
	public void LevelKeepsOnlyABetterRecordAndMoreStars()
	{
		Play.Start();
		LevelInfo level = New(40);
		// Setting 120 after 100 leaves 100, and setting 1 star after 2 leaves 2, so only a lower
		// time and more stars are kept.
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
	public void AnOpenChapterOpensAtMostSixLevels()
	{
		Play.Start();
		ChapterInfo chapter = new ChapterInfo(7, 10008, 357, 367, 0, 60, 7);
		chapter.UnlockChapterImmidietly(null);
		// Nine unlocks on chapter 7, which only this test uses, still leave six levels open when
		// read back by a new instance.
		for (int i = 0; i < 9; i++)
		{
			chapter.UnlockNextLevel();
		}
		Assert.Equal(6, new ChapterInfo(7, 10008, 357, 367, 0, 60, 7).CurrentUnlockLevel);
	}

	[Fact]
	public void AchievementFollowsSkillPointsThatNeverFall()
	{
		Play.Start();
		Assert.Equal(0, ArchiveInfoManager.GetCurrentArchivement().Id);
		ArchiveInfoManager.AddSkillPoint(5000);
		Assert.Equal(2, ArchiveInfoManager.GetCurrentArchivement().Id);
		Assert.False(ChapterInfoData.datas[2].IsLocked());
		// A negative amount does not lower SkillPoint, and Init reloads the same 5000.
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
		// With 100000 coins, the first two daily rewards add 1300 coins and 2 nitro together.
		DailyInfoData.datas[0].Obtain();
		DailyInfoData.datas[1].Obtain();
		Assert.Equal(100000 + 1300, GameSettings.CountCoin);
		Assert.Equal(2, GameSettings.CountN2O);
	}
}
