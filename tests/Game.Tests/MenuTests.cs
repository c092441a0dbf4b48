/*
 * Exercises the main menu after a fresh start: the preload, the daily sign-in across restarts,
 * settings, renaming, the archive and the help screens. It also covers the exit dialog, the demo
 * date check, and the gift and video buttons. Most tests go through Play.ToMenu, which takes
 * today's sign-in. The preload and sign-in tests use Play.Start, so the dialog is still open.
 */
using System;
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void ThePreloadOpensTheMenu()
	{
		Play.Start();
		Assert.Equal("MainScene", Application.loadedLevelName);
		Assert.True(Play.Shows("[btnOffline]\nCareer\n"));
		Assert.True(Play.Shows("getModel"));
		Assert.True(Play.Shows("[btnGiftFirst]"));
		Assert.NotEqual(string.Empty, GameSettings.FirstLaunchTime);
	}

	[Fact]
	public void SigningInGrantsTodaysRewardAndTomorrowsNext()
	{
		Play.Start();
		int coins = GameSettings.CountCoin, n2o = GameSettings.CountN2O;
		Assert.True(Play.Shows("Daily sign-in"));
		Play.Tap("btnSignIn", 2f);
		// Today's sign-in adds 1000 coins and stores today's date, so restarting the same day
		// shows no dialog.
		Assert.Equal(coins + 1000, GameSettings.CountCoin);
		Assert.Equal(DateTime.Now.Date, DateTime.Parse(GameSettings.SignInDataTime));
		Assert.False(Play.Shows("Daily sign-in"));
		Play.Restart();
		Assert.False(Play.Shows("Daily sign-in"));

		// Moving SignInDataTime back one day and clearing the static MainController.isShowed makes
		// the next restart show the dialog again, as a new process would.
		GameSettings.SignInDataTime = DateTime.Now.Date.AddDays(-1).ToString();
		Play.Set(typeof(MainController), "isShowed", false);
		Play.Restart();
		Assert.True(Play.Shows("Daily sign-in"));
		// The second day in a row grants 2 nitro and sets CountSigninContinue to 2.
		Play.Tap("itemDay2", 2f);
		Assert.Equal(n2o + 2, GameSettings.CountN2O);
		Assert.Equal(2, GameSettings.CountSigninContinue);
	}

	[Fact]
	public void SettingsAreSavedAndShownAgain()
	{
		Play.ToMenu();
		Play.Tap("btnSetting");
		// Tapping the On and Off widgets saves both MusicSwitch and DriveView as 0, and reopening
		// the settings shows the opposite widgets.
		Play.Tap("widgetMusicOn");
		Play.Tap("widgetFirstSightOff");
		Play.Tap("btnConfirm", 0.5f);
		Assert.Equal(0, GameSettings.MusicSwitch);
		Assert.Equal(0, GameSettings.DriveView);
		Play.Tap("btnSetting");
		Assert.True(Play.Shows("[widgetMusicOff]"));
		Assert.True(Play.Shows("[widgetFirstSightOn]"));
	}

	[Fact]
	public void ARenamedPlayerShowsOnTheMenu()
	{
		Play.ToMenu();
		Play.Tap("btnUserInfo");
		Assert.True(Host.Type("inputName", "Speedy"));
		Play.Tap("btnSaveName");
		// btnAvatarNext selects Avatar_1, which the reopened profile shows with the saved name.
		Play.Tap("btnAvatarNext");
		Play.Tap("btnUserInfo");
		Assert.Equal("Speedy", GameSettings.HeroName);
		Assert.True(Play.Shows("<Avatar_1>\nSpeedy\n"));
	}

	[Fact]
	public void TheArchiveShowsTheAchievementsAgainstTheSkillPoints()
	{
		Play.ToMenu();
		// 1200 skill points pass the 1000 of the first achievement but not the 4000 of the next
		// one.
		ArchiveInfoManager.AddSkillPoint(1200);
		Play.Tap("btnArchive");
		Assert.True(Play.Shows("Amateur: 1000 points - reached"));
		Assert.True(Play.Shows("Club Racer: 4000 points\n"));
		Play.Tap("btnClose");
		Assert.False(Play.Shows("Club Racer"));
	}

	[Fact]
	public void HelpServiceAndAboutCloseBackToTheMenu()
	{
		Play.ToMenu("Chinese");
		Play.Tap("btnHelp");
		Assert.True(Play.Shows("Help\n"));
		Play.Tap("btnClose");
		Play.Tap("btnService");
		Assert.True(Play.Shows("Customer Service"));
		Host.Key(KeyCode.Escape);
		Assert.False(Play.Shows("Customer Service"));
		Play.Tap("btnAbout");
		Assert.True(Play.Shows("About\ngetVersionName"));
		Play.Tap("btnConfirm");
		Assert.False(Play.Shows("getVersionName"));
	}

	[Fact]
	public void ExitAsksFirst()
	{
		Play.ToMenu();
		// Escape on the menu opens the exit dialog: cancel leaves Host.Quit false, and confirm
		// sets it.
		Host.Key(KeyCode.Escape);
		Play.Tap("btnCancel");
		Assert.False(Host.Quit);
		Host.Key(KeyCode.Escape);
		Play.Tap("btnConfirm");
		Assert.True(Host.Quit);
	}

	[Fact]
	public void PastTheDemoDateTheGameQuits()
	{
		try
		{
			// platformImp is replaced by a ConfigPlatform that returns a fixed config value, and
			// it is set back to null in finally so later tests do not see it.
			Play.Set(typeof(PlatformUtil), "platformImp", new ConfigPlatform("2020_1_15"));
			Play.Start();
			Assert.True(Host.Quit);
		}
		finally
		{
			Play.Set(typeof(PlatformUtil), "platformImp", null);
		}
	}

	[Fact]
	public void TheFirstPurchaseGiftStaysUnpaid()
	{
		Play.ToMenu();
		int coins = GameSettings.CountCoin;
		// The gift's money payment stays pending, so coins and IsGot are unchanged; CancelPay ends
		// the order at the end.
		Play.Tap("btnGiftFirst");
		Play.Tap("btnBuy", 1f);
		Assert.Equal(coins, GameSettings.CountCoin);
		Assert.False(ShopInfoData.datas[ShopInfoData.GOOD_GIFT_1].IsGot);
		Play.Tap("btnClose");
		Assert.True(Play.Shows("[btnGiftFirst]"));
		Payment.CancelPay();
	}

	[Fact]
	public void VideosGrantNitroAndCoins()
	{
		Play.ToMenu();
		int coins = GameSettings.CountCoin, n2o = GameSettings.CountN2O;
		// The nitro button grants 2 nitro, and btnOnline followed by btnConfirm grants 5000 coins.
		Play.Tap("N2OButton", 1f);
		Assert.Equal(n2o + 2, GameSettings.CountN2O);
		Play.Tap("btnOnline");
		Play.Tap("btnConfirm", 1f);
		Assert.Equal(coins + 5000, GameSettings.CountCoin);
	}
}
