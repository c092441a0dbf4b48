using UnityEngine;

/// <summary>
/// The player's car, driven by the race screen's controls. Braking slows it; braking while steering
/// at speed is a drift, which fills the drift nitro; a full drift nitro burns when the drift ends.
/// Steering moves the car across the road, and hitting the road side costs speed.
/// </summary>
public class WMCar_Hero : WMCar
{
	public const float BRAKE = 80f;
	public const float DRIFT_MIN_SPEED = 80f;
	public const float DRIFT_STEER = 0.3f;
	public const float DRIFT_FILL_TIME = 3f;
	public const float CRASH_SPEED_LOSS = 0.6f;

	public Prop_Nitro driftNitro;
	/// <summary>
	/// Across the road: -1 is the left side, 1 the right.
	/// </summary>
	public float roadPosition;

	public override void Setup(VehicleInfo vehicle, int circles)
	{
		driftNitro = new Prop_Nitro(0, NITRO_BURN_TIME, 0f);
		base.Setup(vehicle, circles);
		IsAutoDriver = false;
	}

	public override void ResetRace()
	{
		base.ResetRace();
		stockNitro.count = GameSettings.CountN2O;
		driftNitro.fill = 0f;
		driftNitro.currentProgress = 0f;
		roadPosition = 0f;
	}

	protected override float CurrentTopSpeed()
	{
		float top = base.CurrentTopSpeed();
		return driftNitro.IsBeUsed() ? top * NITRO_SPEED : top;
	}

	protected override void Steer(float deltaTime)
	{
		if (driver == null)
		{
			return;
		}
		float steer = driver.CarSteer;
		bool brake = driver.BrakeKey;
		// A drift starts by braking into a turn and lasts while the turn does; the race screen lets go
		// of the brake once the car drifts.
		bool drift = (brake || IsDrift) && Mathf.Abs(steer) >= DRIFT_STEER && carSpeedKM >= DRIFT_MIN_SPEED;
		if (drift != IsDrift)
		{
			IsDrift = drift;
			Post(drift ? StrategyManager.HeroEvent.DriftStart : StrategyManager.HeroEvent.DriftStop);
			if (!drift && driftNitro.IsFull())
			{
				driftNitro.FireProp();
				Post(StrategyManager.HeroEvent.DriftNitro);
			}
		}
		if (IsDrift)
		{
			driftNitro.Fill(deltaTime / DRIFT_FILL_TIME);
		}
		else if (brake)
		{
			carSpeedKM = Mathf.Max(0f, carSpeedKM - BRAKE * deltaTime);
		}
		if (driftNitro.Update(deltaTime))
		{
			Post(StrategyManager.HeroEvent.DriftNitroEnd);
		}
		// A drift slides the car round the bend, so only plain steering moves it across the road.
		roadPosition += IsDrift ? 0f : steer * deltaTime;
		if (Mathf.Abs(roadPosition) >= 1f)
		{
			roadPosition = Mathf.Clamp(roadPosition, -0.8f, 0.8f);
			carSpeedKM *= CRASH_SPEED_LOSS;
			register.TotalCrashRoadCount++;
			register.laps[currentLap].crashRoadSideCount++;
			Post(StrategyManager.HeroEvent.CrashRoadSide);
		}
	}

	protected override int ActiveNitros()
	{
		return base.ActiveNitros() + (driftNitro.IsBeUsed() ? 1 : 0);
	}

	protected override void OnNitroFire()
	{
		Post(StrategyManager.HeroEvent.FireNitro);
	}

	protected override void OnNitroEnd()
	{
		Post(StrategyManager.HeroEvent.FireNitroEnd);
	}

	private void Post(StrategyManager.HeroEvent evt)
	{
		if (RaceManager.instance != null)
		{
			RaceManager.instance.raceUI.ShowShitMessage(evt);
		}
	}
}
