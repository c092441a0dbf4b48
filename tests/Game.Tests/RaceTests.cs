/*
 * Runs the first career level's race through Play.ToRace and reads RaceManager.instance to check
 * the countdown, standings, nitro, pausing, restarting, steering and crashes. A step of 3.2 s
 * takes the race from Ready to Racing. Steps of 10 to 15 s put the car in mid-race. The
 * loading-screen test taps its own way in, so it can check that screen before the race.
 */
using UnityEngine;
using Xunit;

public class RaceTests
{
	static RaceManager Race { get { return RaceManager.instance; } }

	[Fact]
	public void TheCountdownLeadsToTheRace()
	{
		Play.ToRace();
		Assert.Equal(RaceStatus.Ready, Race.Status);
		Assert.True(Play.Shows("<light_"));
		Host.Step(3.2f);
		Assert.Equal(RaceStatus.Racing, Race.Status);
		Host.Step(2f);
		Assert.True(Race.racer.carSpeedKM > 0);
		// The screen shows lap 1 of 3 and a count out of the six racers.
		Assert.True(Play.Shows("1/3\n"));
		Assert.True(Play.Shows("/6\n"));
	}

	[Fact]
	public void TheLoadingScreenOffersTheAdAndStartsByItself()
	{
		Play.ToMenu();
		Play.Tap("btnOffline", 1f);
		Play.Tap("itemLevels[0]", 1f);
		Play.Tap("btnMain", 1f);
		Assert.True(Play.Shows("Rule: finish in the top three\nHarbour, 3 laps forward\n"), Host.Screen());
		int n2o = GameSettings.CountN2O;
		// Confirming the loading screen's offer grants 2 nitro; without a tap, the race starts by
		// itself within 12 s.
		Play.Tap("btnConfirm", 1f);
		Assert.Equal(n2o + 2, GameSettings.CountN2O);
		Assert.True(Play.Shows("Tap to start ("));
		Host.Step(12f);
		Assert.Equal("RaceScene", Application.loadedLevelName);
	}

	[Fact]
	public void TheSwitchTurnsOnTiltSteeringAndTheCameraButtonSavesTheView()
	{
		Play.ToRace();
		Host.Step(4f);
		int view = GameSettings.DriveView;
		Play.Tap("btnCamera");
		// The camera button flips DriveView between 0 and 1 and saves it.
		Assert.Equal(1 - view, GameSettings.DriveView);
		Play.Tap("btnSwitchInput");
		// btnSwitchInput sets ControlWay 0 and shows the gravity button; a 0.3 tilt then moves
		// roadPosition above 0.1 within 0.5 s.
		Assert.Equal(0, GameSettings.ControlWay);
		Assert.True(Play.Shows("<btn_gravity>"));
		WMCar_Hero hero = (WMCar_Hero)Race.racer;
		Host.Tilt(0.3f);
		Host.Step(0.5f);
		Assert.True(hero.roadPosition > 0.1f);
		Host.Tilt(0f);
	}

	[Fact]
	public void AFinishedRaceGivesStandingsAndTimes()
	{
		Play.ToRace();
		// After 200 s all six racers have finished: standings run 0 to 5 in register order, and
		// total times never decrease.
		Host.Step(200f);
		RaceRegister[] registers = Race.registers;
		Assert.Equal(6, registers.Length);
		for (int i = 0; i < registers.Length; i++)
		{
			Assert.Equal(i, registers[i].standing);
			Assert.Equal(RaceRegister.STATUS_FINISHED, registers[i].finishedStatus);
			Assert.True(i == 0 || registers[i].totalTime >= registers[i - 1].totalTime);
		}
		RaceRegister hero = System.Array.Find(registers, r => r.vehicle.isHero);
		float laps = 0;
		foreach (RaceRegister.LapInfo lap in hero.laps)
		{
			laps += lap.time;
		}
		// The hero's total time must equal the sum of its lap times within 0.1 s.
		Assert.InRange(hero.totalTime - laps, -0.1f, 0.1f);
		Assert.True(Play.Shows("Lap 3\n"));
	}

	[Fact]
	public void NitroSpendsOneFromTheStockAndSpeedsTheCarUp()
	{
		Play.ToRace();
		Host.Step(15f);
		int stock = GameSettings.CountN2O;
		float top = Race.racer.topSpeed;
		// Before the tap the car has no NitroFire; one tap adds exactly one, spends one nitro,
		// counts one firing and pushes speed past topSpeed.
		Assert.Empty(Race.racer.GetComponentsInChildren<NitroFire>());
		Play.Tap("buttonNitro", 2f);
		Assert.Single(Race.racer.GetComponentsInChildren<NitroFire>());
		Assert.Equal(stock - 1, GameSettings.CountN2O);
		Assert.Equal(1, Race.racer.register.TotalN2OFireCount);
		Assert.True(Race.racer.carSpeedKM > top);
		Assert.True(Play.Shows("x" + (stock - 1)));
	}

	[Fact]
	public void WithoutNitroTheBuyPauseOffersThePackAndGoesBack()
	{
		Play.ToRace();
		Host.Step(4f);
		GameSettings.CountN2O = 0;
		// RefreshNitroCount(0) brings the display in line with the zeroed stock, so the nitro
		// button opens the buy pause.
		Race.raceUI.itemNitro.RefreshNitroCount(0);
		Play.Tap("buttonNitro");
		Assert.True(Race.IsSuspended());
		Assert.True(Play.Shows("Out of nitro"));
		// The pack purchase stays pending, so the stock stays 0; Continue resumes the race, and
		// CancelPay ends the order.
		Play.Tap("btnBuy", 0.5f);
		Assert.Equal(0, GameSettings.CountN2O);
		Play.Tap("btnContinue");
		Assert.False(Race.IsSuspended());
		Assert.Equal(RaceStatus.Racing, Race.Status);
		Payment.CancelPay();
	}

	[Fact]
	public void PauseStopsTheRaceAndResumeCountsBackIn()
	{
		Play.ToRace();
		Host.Step(5f);
		Play.Tap("btnPause");
		Assert.Equal(RaceStatus.Paused, Race.Status);
		// While paused, distance stays fixed. Resume passes through the Resume status and reaches
		// Racing after 3.2 s. Escape during the race pauses it again.
		float distance = Race.racer.distance;
		Host.Step(2f);
		Assert.Equal(distance, Race.racer.distance);
		Play.Tap("btnResume");
		Assert.Equal(RaceStatus.Resume, Race.Status);
		Host.Step(3.2f);
		Assert.Equal(RaceStatus.Racing, Race.Status);
		Assert.True(Race.racer.distance > distance);
		Host.Key(KeyCode.Escape);
		Host.Step(0.2f);
		Assert.Equal(RaceStatus.Paused, Race.Status);
	}

	[Fact]
	public void RestartRunsTheSameRaceFromTheCountdown()
	{
		Play.ToRace();
		Host.Step(10f);
		Play.Tap("btnPause");
		Play.Tap("btnRestart");
		// Restart returns the race to Ready, with distance and lap reset to 0.
		Assert.Equal(RaceStatus.Ready, Race.Status);
		Assert.Equal(0f, Race.racer.distance);
		Assert.Equal(0, Race.racer.currentLap);
		Host.Step(3.5f);
		Assert.Equal(RaceStatus.Racing, Race.Status);
	}

	[Fact]
	public void BrakingWhileTurningDriftsAndTurningHardCrashes()
	{
		Play.ToRace();
		Host.Step(12f);
		// ControlWay starts at 1, not the tilt mode btnSwitchInput sets, so the touches below
		// steer the car.
		Assert.Equal(1, GameSettings.ControlWay);
		// Brake with one finger and turn with another.
		WMCar_Hero hero = (WMCar_Hero)Race.racer;
		// Holding both points for 1 s fills driftNitro past 0.2 without a road crash.
		Host.Hold(1f, new Vector2(200, 170), new Vector2(60, 300));
		Assert.True(hero.driftNitro.fill > 0.2f);
		Assert.Equal(0, hero.register.TotalCrashRoadCount);
		float speed = hero.carSpeedKM;
		// Holding only the turning point (60, 300) for 1.5 s, with no brake, hits the road side:
		// TotalCrashRoadCount rises and speed drops.
		Host.Touch(60, 300, 60, 300, 1.5f);
		Assert.True(hero.register.TotalCrashRoadCount > 0);
		Assert.True(hero.carSpeedKM < speed);
	}
}
