/*
 * Runs the garage screen: browsing cars and class tabs, buying speed upgrades and paints with
 * coins, the car a level's limit forces, and going on to a level and the loading screen. Some
 * tests set the current car or level through the managers before the garage opens. Setting
 * CarController.entry and CarView.entry and calling ShowCommonScene(1) opens the garage for a
 * chosen level, the same way Play.RaceLevel does.
 */
using UnityEngine;
using Xunit;

public class GarageTests
{
	static void ToGarage()
	{
		Play.ToMenu();
		Play.Tap("btnGarage", 1f);
	}

	[Fact]
	public void BrowsingShowsEachCarAndClass()
	{
		ToGarage();
		// Host.Screen() as the message puts the whole screen text into a failed assertion.
		Assert.True(Play.Shows("<IconC>\nChevrolet Camaro\nTop speed\n"), Host.Screen());
		Play.Tap("btnNext");
		Assert.True(Play.Shows("Tesla Roadster"));
		Play.Tap("btnPrev");
		Play.Tap("btnPrev");
		Assert.True(Play.Shows("Norma M20"));
		Play.Tap("btnA");
		Assert.True(Play.Shows("<IconA>\nLamborghini Aventador"));
		Play.Tap("btnS");
		Assert.True(Play.Shows("<IconS>\nKoenigsegg Agera"));
		Play.Tap("btnB");
		Assert.True(Play.Shows("<IconB>\nAudi R8"));
		// The B tab leaves car id 3 selected.
		Assert.Equal(3, CarInfoManager.CurrentCarId());
	}

	[Fact]
	public void UpgradesAreBoughtWithCoinsUpToTheTop()
	{
		Play.ToMenu();
		CarInfoManager.ChangeCarById(2);
		Play.Tap("btnGarage", 1f);
		GameSettings.CountCoin = 4000;
		// Three upgrades cost 3000 together, so 1000 is left; that is too little for the fourth,
		// and the level stays 3.
		for (int i = 0; i < 3; i++)
		{
			Play.Tap("btnUpgrade", 0.5f);
		}
		CarInfo car = CarInfoManager.GetCurrentCarInfo();
		Assert.Equal(3, car.CurrentMaxSpeedLevel);
		Assert.Equal(1000, GameSettings.CountCoin);
		Assert.True(Play.Shows("Top speed\n238\n250\n"), Host.Screen());
		Play.Tap("btnUpgrade", 0.5f);
		Assert.True(Play.Shows("Not enough coins"));
		Assert.Equal(3, car.CurrentMaxSpeedLevel);
		Play.Tap("btnCancel");
		// Another 4000 pays for levels 4 and 5 exactly, and a tap at level 5 changes neither the
		// level nor the coins.
		GameSettings.CountCoin = 4000;
		Play.Tap("btnUpgrade", 0.5f);
		Play.Tap("btnUpgrade", 0.5f);
		Assert.Equal(5, car.CurrentMaxSpeedLevel);
		Play.Tap("btnUpgrade", 0.5f);
		Assert.Equal(5, car.CurrentMaxSpeedLevel);
		Assert.Equal(0, GameSettings.CountCoin);
	}

	[Fact]
	public void PaintsAreChosenAndBoughtAndKeptAfterARestart()
	{
		ToGarage();
		Play.Tap("btnNext");
		Play.Tap("btnFunction");
		GameSettings.CountCoin = 20000;
		// itemPaint3 selects index 2, so the item names count from 1.
		Play.Tap("itemPaint3");
		Assert.Equal(2, CarInfoManager.GetCurrentCarInfo().GetCurrentSelectedPaintIndex());
		Assert.True(Play.Shows("[btnBuy]\n29000"));
		Play.Tap("itemPaint2");
		// Buying paint index 1 takes 19000 of the 20000 coins; the 29000 on btnBuy was shown for
		// index 2.
		Play.Tap("btnBuy", 0.5f);
		Assert.Equal(1000, GameSettings.CountCoin);
		// The paint is checked on the shown car's renderer named Body: the _Color of its first
		// material must equal the paint's MatelColor1.
		Renderer body = System.Array.Find(SceneConstant.CommonController.carShowWidget.carView.GetComponentsInChildren<Renderer>(), r => r.name == "Body");
		Assert.Equal(CarInfoData.datas[1].PaintArray[1].MatelColor1, body.materials[0].GetColor("_Color"));
		Assert.False(CarInfoManager.GetCurrentCarInfo().PaintArray[1].IsLocked);
		int coins = GameSettings.CountCoin;
		// Unlock-all goes through a money payment that stays pending, so coins and paints are
		// unchanged until CancelPay clears the order before the restart.
		Play.Tap("btnUnlockAllPaint", 1f);
		Assert.Equal(coins, GameSettings.CountCoin);
		Assert.False(PaintInfoManager.IsAllPaintUnlocked());
		Payment.CancelPay();
		// After a restart, car 1 and its bought paint index 1 are still selected, read back from
		// the same PlayerPrefs file.
		Play.Restart();
		Assert.Equal(1, CarInfoManager.CurrentCarId());
		Assert.Equal(1, CarInfoData.datas[1].GetCurrentSelectedPaintIndex());
	}

	[Fact]
	public void ALevelsLimitMovesToAnAllowedCar()
	{
		Play.ToMenu();
		CarInfoManager.ChangeCarById(12);
		// For level 11, car 12 is replaced by a car of class id 3, and the limit text shows.
		LevelInfoManager.SetSelectedLevelInfo(11);
		CarController.entry = 1;
		CarView.entry = 0;
		SceneConstant.ShowCommonScene(1);
		Host.Step(1f);
		Assert.Equal(3, CarInfoManager.GetCurrentCarInfo().ClassType.Id);
		Assert.True(Play.Shows("Class C or lower"));

		// For level 17, car 0 becomes car 3; btnNext then btnMain still leaves car 3 selected, and
		// the game stays in CommonScene.
		CarInfoManager.ChangeCarById(0);
		LevelInfoManager.SetSelectedLevelInfo(17);
		SceneConstant.ShowCommonScene(1);
		Host.Step(1f);
		Assert.Equal(3, CarInfoManager.CurrentCarId());
		Play.Tap("btnNext");
		Play.Tap("btnMain", 1f);
		Assert.Equal(3, CarInfoManager.CurrentCarId());
		Assert.Equal("CommonScene", Application.loadedLevelName);
	}

	[Fact]
	public void FromTheGarageALevelIsChosenAndStartGoesToTheLoadingScreen()
	{
		ToGarage();
		Play.Tap("btnMain", 1f);
		Play.Tap("itemLevels[0]", 1f);
		Assert.True(Play.Shows("Chapter 1 Level 1 Harbour Race"));
		// Escape from the level details goes back to the chapter page; choosing the level again
		// and tapping btnMain loads LoadingScene.
		Host.Key(KeyCode.Escape);
		Host.Step(0.5f);
		Assert.True(Play.Shows("Chapter 1: Rookie Cup"));
		Play.Tap("itemLevels[0]", 1f);
		Play.Tap("btnMain", 1f);
		Assert.Equal("LoadingScene", Application.loadedLevelName);
	}
}
