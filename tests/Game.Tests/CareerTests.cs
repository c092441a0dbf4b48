/*
 * Covers the career screens reached through btnOffline: chapter pages turned by swipes and arrows,
 * a chapter unlocked with coins, and levels opened in order. It also covers the exam pages and
 * their ticket. GameSettings.IndexLevelPage and IndexExamPage are read back to see where swipes
 * and taps left the view.
 */
using UnityEngine;
using Xunit;

public class CareerTests
{
	static void ToCareer()
	{
		Play.ToMenu();
		Play.Tap("btnOffline", 1f);
	}

	static void Swipe(float fromX, float toX)
	{
		// A horizontal drag at y = 200 over 0.3 s: from 600 to 100 turns forward, from 100 to 600
		// turns back; the 0.1 s step runs frames before the page is read.
		Host.Touch(fromX, 200, toX, 200, 0.3f);
		Host.Step(0.1f);
	}

	[Fact]
	public void PagesTurnBothWaysAndStopAtTheEnds()
	{
		ToCareer();
		Assert.False(Play.Shows("[btnPrev]"));
		// Swiping back on the first page leaves IndexLevelPage at 0.
		Swipe(100, 600);
		Assert.Equal(0, GameSettings.IndexLevelPage);
		Play.Tap("btnNext");
		Assert.True(Play.Shows("Chapter 2: City Lights"));
		Swipe(600, 100);
		Assert.True(Play.Shows("Chapter 3: Coast Run"));
		Swipe(100, 600);
		Play.Tap("btnPrev");
		Assert.True(Play.Shows("Chapter 1: Rookie Cup"));
		// Eight taps from chapter 1 reach chapter 9, the last page, where btnNext is hidden and a
		// forward swipe keeps the index at 8.
		for (int i = 0; i < 8; i++)
		{
			Play.Tap("btnNext");
		}
		Assert.True(Play.Shows("Chapter 9: Legends"));
		Assert.False(Play.Shows("[btnNext]"));
		Swipe(600, 100);
		Assert.Equal(8, GameSettings.IndexLevelPage);
		Assert.True(Play.Shows("<PageOn>\n"));
	}

	[Fact]
	public void ALockedChapterIsUnlockedWithCoins()
	{
		ToCareer();
		// Page 4 is chosen and the career reopened through Escape and btnOffline so the locked
		// chapter's unlock offer shows.
		GameSettings.IndexLevelPage = 4;
		Host.Key(KeyCode.Escape);
		Host.Step(0.5f);
		Play.Tap("btnOffline", 1f);
		Assert.True(Play.Shows("Unlock for 18000 coins"));
		GameSettings.CountCoin = 1000;
		Play.Tap("btnUnlock");
		Assert.True(Play.Shows("Not enough coins"));
		Play.Tap("btnCancel");
		Assert.True(ChapterInfoData.datas[4].IsLocked());
		GameSettings.CountCoin = 20000;
		// With 20000 coins the 18000 unlock leaves 2000, which the title bar's coin button then
		// shows.
		Play.Tap("btnUnlock", 0.5f);
		Assert.False(ChapterInfoData.datas[4].IsLocked());
		Assert.Equal(2000, GameSettings.CountCoin);
		Assert.False(Play.Shows("[btnUnlock]"));
		Assert.True(Play.Shows("[btnCoin]\n2000\n"));
		Host.Key(KeyCode.Escape);
		Host.Step(0.5f);
		Play.Tap("btnOffline", 1f);
		// Reopening the career after an unlock shows the new-chapter notice, and btnChapterNewOK
		// dismisses it.
		Assert.True(Play.Shows("New chapter open: Desert Storm"));
		Play.Tap("btnChapterNewOK");
		Assert.False(Play.Shows("New chapter open"));
	}

	[Fact]
	public void LevelsOpenOneAfterAnother()
	{
		ToCareer();
		ChapterInfo first = ChapterInfoData.datas[0];
		int frontier = first.CurrentUnlockLevel;
		// Level frontier + 1 is beyond the open levels, so tapping it shows a message and the game
		// stays in CommonScene.
		Play.Tap("itemLevels[" + (frontier + 1) + "]");
		Assert.True(Play.Shows("Pass the level before this one first"));
		Assert.Equal("CommonScene", Application.loadedLevelName);
		Play.Tap("itemLevels[0]", 1f);
		Assert.True(Play.Shows("Chapter 1 Level 1 Harbour Race"));
		Assert.True(Play.Shows("<BtnStart>"));
		Assert.Equal(0, LevelInfoManager.GetSelectedLevelInfo().Id);
	}

	[Fact]
	public void AnExamTicketIsBoughtThenTheExamGoesToTheGarage()
	{
		Play.ToMenu();
		Play.Tap("btnExam", 1f);
		GameSettings.CountCoin = 5000;
		Assert.True(Play.Shows("Exam: Amateur"));
		Play.Tap("btnTicket", 0.5f);
		// Exam level 54 is the first exam; its ticket costs 5000 - 2200 = 2800 coins.
		Assert.True(LevelInfoManager.IsExamBuyed(54));
		Assert.Equal(2200, GameSettings.CountCoin);
		Play.Tap("btnStart", 1f);
		Assert.Equal(54, LevelInfoManager.GetSelectedLevelInfo().Id);
		Assert.True(Play.Shows("L-1 Exam"));
	}

	[Fact]
	public void ExamPagesTurnAndStayInRange()
	{
		Play.ToMenu();
		Play.Tap("btnExam", 1f);
		Play.Tap("imgNext");
		Assert.True(Play.Shows("Exam: Club Racer"));
		// A leftward drag from the second exam page moves to index 2; three imgPrev taps from
		// there stop at 0.
		Host.Touch(600, 200, 100, 200, 0.3f);
		Host.Step(0.1f);
		Assert.Equal(2, GameSettings.IndexExamPage);
		Play.Tap("imgPrev");
		Play.Tap("imgPrev");
		Play.Tap("imgPrev");
		Assert.Equal(0, GameSettings.IndexExamPage);
	}
}
