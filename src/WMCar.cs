using UnityEngine;

/// <summary>
/// A car in the race, as numbers: it speeds up by its acceleration to its top speed (higher while a
/// nitro burns) along the track, lap after lap; its register keeps its laps. Opponents drive
/// themselves; the hero is driven by the race screen (WMCar_Hero).
/// </summary>
public class WMCar : MonoBehaviour
{
	public const float NITRO_SPEED = 1.3f;
	public const float NITRO_BURN_TIME = 3f;
	public const float NITRO_COOL_TIME = 5f;

	public VehicleInfo vehicle;
	public RaceRegister register;
	public bool IsAutoDriver = true;
	public bool IsDrift;
	public float carSpeedKM;
	public float topSpeed;
	public float realAccele;
	public float distance;
	public int currentLap;
	public int standing;
	public float[] timeRecords;
	public int carGid;
	public bool finished;
	public bool eliminated;
	public float finishTime;
	public Prop_Nitro stockNitro;

	protected PE_IUserInput driver;
	private bool nitroBurning;
	private NitroFire nitroFire;
	private int nitrosShown;

	public virtual void Setup(VehicleInfo vehicle, int circles)
	{
		this.vehicle = vehicle;
		register = new RaceRegister(vehicle, circles);
		topSpeed = vehicle.maxSpeed;
		realAccele = vehicle.realAccele;
		carGid = vehicle.carInfo.GID;
		stockNitro = new Prop_Nitro(vehicle.n2oCount, NITRO_BURN_TIME, NITRO_COOL_TIME);
		NitroFire[] fires = GetComponentsInChildren<NitroFire>(true);
		nitroFire = fires.Length > 0 ? fires[0] : null;
		ResetRace();
	}

	public virtual void ResetRace()
	{
		register = new RaceRegister(vehicle, register.laps.Length);
		carSpeedKM = 0f;
		distance = 0f;
		currentLap = 0;
		timeRecords = new float[register.laps.Length];
		finished = false;
		eliminated = false;
		finishTime = 0f;
		IsDrift = false;
		stockNitro.currentProgress = 0f;
		stockNitro.currentCoolTime = 0f;
		stockNitro.count = vehicle.n2oCount;
		nitroBurning = false;
		ShowNitroFire(0);
	}

	public void SetDriver(RaceConst.DriverMode mode, PE_IUserInput input)
	{
		driver = input;
	}

	/// <summary>
	/// The brake lights; nothing is rendered.
	/// </summary>
	public void TurnOnBlackLights(bool on)
	{
	}

	/// <summary>
	/// The car's top speed now, a nitro burning or not.
	/// </summary>
	protected virtual float CurrentTopSpeed()
	{
		return stockNitro.IsBeUsed() ? topSpeed * NITRO_SPEED : topSpeed;
	}

	/// <summary>
	/// One step of driving: speed, then distance, lap times and the lap crossings, which the race
	/// hears of through the return value (the lap just completed, or -1).
	/// </summary>
	public int Drive(float deltaTime, float lapLength)
	{
		if (finished || eliminated)
		{
			return -1;
		}
		if (stockNitro.IsBeUsed() && !nitroBurning)
		{
			// A nitro was fired since the last step, by the car or by the race screen.
			register.TotalN2OFireCount++;
			register.laps[currentLap].n2oFireCount++;
			OnNitroFire();
		}
		if (stockNitro.Update(deltaTime))
		{
			OnNitroEnd();
		}
		nitroBurning = stockNitro.IsBeUsed();
		ShowNitroFire(ActiveNitros());
		Steer(deltaTime);
		float top = CurrentTopSpeed();
		if (carSpeedKM < top)
		{
			carSpeedKM = Mathf.Min(top, carSpeedKM + realAccele * 3.6f * deltaTime);
		}
		else
		{
			carSpeedKM = Mathf.Max(top, carSpeedKM - realAccele * 3.6f * deltaTime);
		}
		distance += carSpeedKM / 3.6f * deltaTime;
		timeRecords[currentLap] += deltaTime;
		if (distance >= lapLength * (currentLap + 1))
		{
			int lap = currentLap;
			register.laps[lap].time = timeRecords[lap];
			if (lap + 1 >= timeRecords.Length)
			{
				finished = true;
				// The sum of the lap times, as the results add them up.
				finishTime = 0f;
				foreach (float time in timeRecords)
				{
					finishTime += time;
				}
				register.isFinishedLaps = true;
			}
			else
			{
				currentLap++;
			}
			return lap;
		}
		return -1;
	}

	/// <summary>
	/// Nitros burning now.
	/// </summary>
	protected virtual int ActiveNitros()
	{
		return stockNitro.IsBeUsed() ? 1 : 0;
	}

	/// <summary>
	/// The exhaust flame burns while a nitro does, brighter for two.
	/// </summary>
	private void ShowNitroFire(int active)
	{
		if (nitroFire == null || active == nitrosShown)
		{
			return;
		}
		nitrosShown = active;
		nitroFire.gameObject.SetActive(active > 0);
		if (active > 0)
		{
			nitroFire.SetCurrentActiveNitros(active, IsAutoDriver);
		}
	}

	/// <summary>
	/// Opponents keep to the middle of the road.
	/// </summary>
	protected virtual void Steer(float deltaTime)
	{
	}

	protected virtual void OnNitroFire()
	{
	}

	protected virtual void OnNitroEnd()
	{
	}
}
