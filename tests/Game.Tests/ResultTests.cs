/*
 * xUnit tests that drive the game through the Play and Host helpers: open the menu, race a level,
 * open the results screen, then check persisted counters, level data and on-screen text, and tap
 * buttons by name. Coin and skill-point baselines are read before racing, so assertions compare
 * gains rather than absolute totals. Each test starts from Play.ToMenu.
 */
using UnityEngine;
using Xunit;

public class ResultTests
{
	[Fact]
	public void WinningALevelGivesStarsRewardsAndOpensTheNextLevel()
	{
		Play.ToMenu();
		ChapterInfoData.datas[3].UnlockChapterImmidietly(null);
		int coins = GameSettings.CountCoin, points = ArchiveInfoManager.SkillPoint;
		Play.RaceLevel(18, 11);
		Play.ToResults();
		LevelInfo level = LevelInfoData.datas[18];
		Assert.True(Play.Shows("No.1  "));
		Assert.Equal(3, level.UnlockStars);
		// The expected total is the baseline plus three separate reward amounts; a baseline of 500
		// coins must become 4700.
		Assert.Equal(coins + 1200 + 2400 + 600, GameSettings.CountCoin);
		Assert.Equal(points + 400 + 600 + 120, ArchiveInfoManager.SkillPoint);
		Assert.Equal(1, ChapterInfoData.datas[3].CurrentUnlockLevel);
		Assert.True(level.RecordTime > 0);
		Assert.True(level.NeedUploaded());
		Play.Tap("btnShowBenefit", 8f);
		Assert.True(Play.Shows("First pass\n"));
		Assert.True(Play.Shows("Three stars\n"));
		Assert.True(Play.Shows("Achievement gift"));
		Play.Tap("btnClose");
		// Restarting and then reading PlayerPrefs checks that the record time and stars were
		// written to storage under keys ending in the level id 18.
		Play.Restart();
		Assert.Equal(level.RecordTime, PlayerPrefs.GetFloat("LevelRecordTime18", -1));
		Assert.Equal(3, PlayerPrefs.GetInt("LevelunlockStars18", 0));
	}

	[Fact]
	public void LosingALevelCountsAFailAndGivesNothing()
	{
		Play.ToMenu();
		int coins = GameSettings.CountCoin, points = ArchiveInfoManager.SkillPoint;
		Play.RaceLevel(4, 0);
		// Waiting, then holding a fixed screen point for 30 seconds, is expected to end the race
		// in sixth place with no stars.
		Host.Step(3.5f);
		Host.Hold(30f, new Vector2(200, 170));
		Play.ToResults();
		LevelInfo level = LevelInfoData.datas[4];
		Assert.True(Play.Shows("No.6  "));
		Assert.Equal(0, level.UnlockStars);
		Assert.Equal(1, level.FailTimes);
		Assert.Equal(coins, GameSettings.CountCoin);
		Assert.Equal(points, ArchiveInfoManager.SkillPoint);
		Assert.True(Play.Shows("[btnRetry]"));
		Assert.False(Play.Shows("[btnNextLevel]"));
		Play.Tap("btnUpload", 1f);
		Assert.Equal("CommonScene", Application.loadedLevelName);
		Assert.True(Play.Shows("Chevrolet Camaro"));
	}

	[Fact]
	public void PassingAnExamObtainsItsAchievement()
	{
		Play.ToMenu();
		GameSettings.CountCoin = 5000;
		Play.RaceLevel(54, 11);
		// RaceLevel is expected to take 2800 of the 5000 coins set above before the results open.
		Assert.Equal(2200, GameSettings.CountCoin);
		Play.ToResults();
		Assert.True(ArchiveInfoData.datas[1].IsObtainedByExam);
		Assert.True(ArchiveInfoManager.SkillPoint >= 1000);
		Assert.False(ChapterInfoData.datas[1].IsLocked());
		Assert.False(LevelInfoManager.IsExamBuyed(54));
		Assert.True(Play.Shows("<TextPASS>"));
		Play.Tap("btnShowBenefit", 3f);
		Assert.True(Play.Shows("Achievement: Amateur"));
		Play.Tap("btnContinue", 1f);
		Assert.True(Play.Shows("Exam: Amateur"));
	}

	[Fact]
	public void RetryNextLevelAndContinueLeaveTheResults()
	{
		Play.ToMenu();
		Play.RaceLevel(8, 11);
		NewResultController result = Play.ToResults();
		Play.Tap("btnShowBenefit", 8f);
		Play.Tap("btnRetry");
		// Unity's overloaded == reports a destroyed component as null, so this confirms that retry
		// removed the results controller.
		Assert.True(result == null);
		Assert.Equal(RaceStatus.Ready, RaceManager.instance.Status);
		Play.ToResults();
		Play.Tap("btnShowBenefit", 8f);
		Play.Tap("btnNextLevel", 1f);
		Assert.Equal("LoadingScene", Application.loadedLevelName);
		Assert.Equal(9, LevelInfoManager.GetSelectedLevelInfo().Id);
		Play.Tap("btnCancel", 0.5f);
		Play.Tap("container", 2f);
		Play.ToResults();
		Assert.True(Play.Shows("No.1  "));
		Assert.True(Play.Shows("Out\n"));
		Play.Tap("btnShowBenefit", 8f);
		Play.Tap("btnContinue", 1f);
		Assert.True(Play.Shows("Chapter 1: Rookie Cup"));
	}

	[Fact]
	public void TheVideoDoublesTheRaceRewardsAndRatingPaysOnReturn()
	{
		Play.ToMenu();
		int before = GameSettings.CountCoin, pointsBefore = ArchiveInfoManager.SkillPoint;
		Play.RaceLevel(14, 11);
		NewResultController result = Play.ToResults();
		int coins = GameSettings.CountCoin, points = ArchiveInfoManager.SkillPoint;
		Assert.True(coins > before);
		Play.Tap("btnShowBenefit", 8f);
		Play.Tap("adButton_4", 1f);
		// The video repeats the race gain: a baseline of 1000 and 3000 after the race must become
		// 5000.
		Assert.Equal(coins + (coins - before), GameSettings.CountCoin);
		Assert.Equal(points + (points - pointsBefore), ArchiveInfoManager.SkillPoint);
		coins = GameSettings.CountCoin;
		Play.Tap("btnRate");
		Host.Step(11f);
		// The 11-second step followed by a simulated return from pause should pay the 10000-coin
		// rating reward and set IsRated to 1.
		result.SendMessage("OnApplicationPause", false);
		Assert.Equal(coins + 10000, GameSettings.CountCoin);
		Assert.Equal(1, GameSettings.IsRated);
	}
}
