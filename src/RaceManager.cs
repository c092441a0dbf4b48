using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs a race headless: builds the hero's car and one per opponent, counts down 3-2-1, lets the
/// cars drive their laps, keeps the standings, eliminates the last car at each lap of an
/// elimination race, and at the hero's finish hands every racer's register to the results. Pause,
/// resume (with its own countdown), suspend, restart and leaving go through here.
/// </summary>
public class RaceManager : MonoBehaviour
{
	public const float COUNTDOWN_STEP = 1f;
	public const int ELIMINATION_SECONDS = 10;

	public static RaceManager instance;
	public static bool IsNormal = true;
	public static bool AfterGame;
	public static LevelConfig levelConfig;

	public RaceUI_NGUI raceUI;
	public RaceSound sound;
	public CarCamera carCamera;

	[HideInInspector]
	public WMCar racer;
	[HideInInspector]
	public RaceRegister[] registers;

	private List<WMCar> cars = new List<WMCar>();
	private RaceStatus status = RaceStatus.Idle;
	private float countdown;
	private int countdownShown;
	private float lastRealTime;
	private float raceTime;
	private bool suspended;
	private float eliminationTime = -1f;
	private int eliminationLap;

	public RaceStatus Status { get { return status; } }

	/// <summary>
	/// Racers still in the race.
	/// </summary>
	public int PlayerCount { get { return cars.FindAll(car => !car.eliminated).Count; } }

	/// <summary>
	/// What the mini map draws: the track.
	/// </summary>
	public object Resource { get { return levelConfig.track; } }

	void Awake()
	{
		instance = this;
		RaceGhostManager.envCameraManager = new EnvCameraManager(carCamera.GetComponent<Camera>());
		racer = CreateCar(RaceGhostManager.hero, true, 0);
		for (int i = 0; i < levelConfig.opponents.Count; i++)
		{
			CreateCar(levelConfig.opponents[i], false, i + 1);
		}
		CollectRegisters();
	}

	private WMCar CreateCar(VehicleInfo vehicle, bool isHero, int grid)
	{
		Vector3 position = new Vector3((grid % 2) * 4f, 0f, -grid * 6f);
		GameObject go = CarFacotry.CreateRaceCar(vehicle.carInfo.Alias, position, Quaternion.identity, vehicle.carInfo.PaintArray[vehicle.paintId], !isHero);
		if (go == null)
		{
			go = new GameObject(vehicle.carInfo.Alias);
		}
		go.transform.parent = transform;
		WMCar car = isHero ? go.AddComponent<WMCar_Hero>() : go.AddComponent<WMCar>();
		car.Setup(vehicle, levelConfig.circles);
		cars.Add(car);
		return car;
	}

	private void CollectRegisters()
	{
		registers = new RaceRegister[cars.Count];
		for (int i = 0; i < cars.Count; i++)
		{
			registers[i] = cars[i].register;
		}
	}

	void Start()
	{
		raceUI.Setup(this);
		sound.PlayBackgroundMusic();
		StartCountdown();
	}

	private void StartCountdown()
	{
		status = RaceStatus.Ready;
		countdown = 3 * COUNTDOWN_STEP;
		countdownShown = 0;
		UpdateCountdown(0f);
	}

	/// <summary>
	/// Shows 3, 2, 1 a second apart, then GO, which starts (or resumes) the race.
	/// </summary>
	private void UpdateCountdown(float deltaTime)
	{
		countdown -= deltaTime;
		int num = Mathf.CeilToInt(countdown / COUNTDOWN_STEP);
		if (num != countdownShown)
		{
			countdownShown = num;
			raceUI.resumeCountdown.ShowNum(Mathf.Max(0, num));
			if (status == RaceStatus.Ready)
			{
				raceUI.ShowCountDown(num);
			}
		}
		if (countdown <= 0f)
		{
			bool started = status == RaceStatus.Ready;
			status = RaceStatus.Racing;
			Time.timeScale = 1f;
			raceUI.ShowRacingWindow(started);
			if (started)
			{
				raceUI.ShowHelp();
			}
			else
			{
				raceUI.ContinueHelp();
			}
		}
	}

	void Update()
	{
		float now = Time.realtimeSinceStartup;
		float realDelta = now - lastRealTime;
		lastRealTime = now;
		switch (status)
		{
		case RaceStatus.Ready:
			UpdateCountdown(Time.deltaTime);
			break;
		case RaceStatus.Resume:
			UpdateCountdown(realDelta);
			break;
		case RaceStatus.Racing:
			if (!suspended)
			{
				Drive(Time.deltaTime);
			}
			break;
		}
	}

	private void Drive(float deltaTime)
	{
		raceTime += deltaTime;
		float lapLength = levelConfig.track.Length;
		foreach (WMCar car in cars)
		{
			int lap = car.Drive(deltaTime, lapLength);
			if (lap >= 0)
			{
				OnLapCompleted(car, lap);
			}
		}
		UpdateStandings();
		UpdateElimination();
		if (racer.finished || racer.eliminated)
		{
			FinishRace();
		}
	}

	private void OnLapCompleted(WMCar car, int lap)
	{
		if (car == racer && !car.finished)
		{
			raceUI.NewLap(car.currentLap);
		}
		// In an elimination race the leader's lap starts the countdown for the last car.
		if (levelConfig.raceType == ModeInfoData.MODE_OUT && !car.finished && eliminationTime < 0f && car.standing == 0)
		{
			eliminationTime = ELIMINATION_SECONDS;
			eliminationLap = lap;
			sound.Play10SCountDown();
		}
	}

	private void UpdateElimination()
	{
		if (eliminationTime < 0f)
		{
			return;
		}
		eliminationTime -= Time.deltaTime;
		if (eliminationTime > 0f)
		{
			raceUI.label10sCountDown.Show(Mathf.CeilToInt(eliminationTime));
			return;
		}
		eliminationTime = -1f;
		raceUI.label10sCountDown.Hide();
		sound.Stop10SCountDown();
		WMCar last = null;
		WMCar ahead = null;
		foreach (WMCar car in Ranked())
		{
			if (!car.eliminated && !car.finished)
			{
				ahead = last;
				last = car;
			}
		}
		if (last == null)
		{
			return;
		}
		last.eliminated = true;
		last.finishTime = raceTime;
		last.register.finishedStatus = RaceRegister.STATUS_ELIMINATED;
		UpdateStandings();
		raceUI.OnKickout(eliminationLap + 1, last.standing - 1, ahead != null ? ahead.vehicle.namePlayer : string.Empty, last.vehicle.namePlayer);
	}

	/// <summary>
	/// Finished cars by finish time, then those racing by distance, then the eliminated, the last
	/// eliminated first.
	/// </summary>
	private List<WMCar> Ranked()
	{
		List<WMCar> ranked = new List<WMCar>(cars);
		ranked.Sort(delegate(WMCar a, WMCar b)
		{
			int ga = a.eliminated ? 2 : a.finished ? 0 : 1;
			int gb = b.eliminated ? 2 : b.finished ? 0 : 1;
			if (ga != gb)
			{
				return ga.CompareTo(gb);
			}
			if (ga == 1)
			{
				return b.distance.CompareTo(a.distance);
			}
			return ga == 0 ? a.finishTime.CompareTo(b.finishTime) : b.finishTime.CompareTo(a.finishTime);
		});
		return ranked;
	}

	private void UpdateStandings()
	{
		List<WMCar> ranked = Ranked();
		for (int i = 0; i < ranked.Count; i++)
		{
			ranked[i].standing = i;
			ranked[i].register.standing = i;
		}
	}

	/// <summary>
	/// The hero is through: the cars still racing get the time their distance left would take at
	/// top speed, and every register its total time, standing and status, in order of standing.
	/// </summary>
	private void FinishRace()
	{
		status = RaceStatus.Finished;
		eliminationTime = -1f;
		raceUI.label10sCountDown.Hide();
		float total = levelConfig.track.Length * levelConfig.circles;
		foreach (WMCar car in cars)
		{
			if (!car.finished && !car.eliminated)
			{
				car.finishTime = raceTime + (total - car.distance) / Mathf.Max(1f, car.topSpeed / 3.6f);
				car.finished = true;
			}
			car.register.totalTime = car.eliminated ? -1f : car.finishTime;
			if (!car.eliminated)
			{
				car.register.finishedStatus = RaceRegister.STATUS_FINISHED;
			}
		}
		UpdateStandings();
		List<WMCar> ranked = Ranked();
		registers = new RaceRegister[ranked.Count];
		for (int i = 0; i < ranked.Count; i++)
		{
			registers[i] = ranked[i].register;
		}
		sound.StopBackgroundMusic();
		raceUI.HideRacingWindow();
		raceUI.ShowFinishedWindow();
	}

	public WMCar GetWatchCar()
	{
		return racer;
	}

	public void Pause()
	{
		if (status != RaceStatus.Racing && status != RaceStatus.Ready)
		{
			return;
		}
		status = RaceStatus.Paused;
		Time.timeScale = 0f;
		sound.OnPauseGame();
		raceUI.SuspendHelp();
		raceUI.HideRacingWindow();
		raceUI.ShowPauseWindow();
	}

	/// <summary>
	/// Back from the pause: a 3-2-1 in real time, then the race goes on.
	/// </summary>
	public void Resume()
	{
		if (status != RaceStatus.Paused)
		{
			return;
		}
		status = RaceStatus.Resume;
		countdown = 3 * COUNTDOWN_STEP;
		countdownShown = 0;
		lastRealTime = Time.realtimeSinceStartup;
		sound.PlayBackgroundMusic();
		UpdateCountdown(0f);
	}

	/// <summary>
	/// Stops the race behind a dialog, such as buying nitro.
	/// </summary>
	public void Suspend()
	{
		suspended = true;
		Time.timeScale = 0f;
	}

	public void Continue()
	{
		suspended = false;
		Time.timeScale = 1f;
	}

	public bool IsSuspended()
	{
		return suspended;
	}

	/// <summary>
	/// The same race again from the countdown.
	/// </summary>
	public void RestartGame()
	{
		Time.timeScale = 1f;
		suspended = false;
		raceTime = 0f;
		eliminationTime = -1f;
		foreach (WMCar car in cars)
		{
			car.ResetRace();
		}
		CollectRegisters();
		raceUI.itemNitro.RefreshNitroCount(GameSettings.CountN2O);
		sound.PlayBackgroundMusic();
		StartCountdown();
	}

	/// <summary>
	/// Leaves the race for the career or exam screen.
	/// </summary>
	public void ExitReplay()
	{
		Time.timeScale = 1f;
		SceneConstant.ShowCommonScene(levelConfig.levelInfo.ChapterId == ChapterInfoData.CPT_EXAM ? (int)FightModeEnum.EXAM : (int)FightModeEnum.OFFLINE);
	}

	/// <summary>
	/// The far view (DriveView 1) or the near one (0).
	/// </summary>
	public void SetCameraView(bool far, bool save)
	{
		carCamera.SetView(far);
		if (save)
		{
			GameSettings.DriveView = far ? 1 : 0;
		}
	}

	public void SwitchCameraView()
	{
		SetCameraView(GameSettings.DriveView != 1, true);
	}

	/// <summary>
	/// When the hero fires a nitro, the opponents behind it that have one fire theirs.
	/// </summary>
	public void UpdateAIN2OCount()
	{
		foreach (WMCar car in cars)
		{
			if (car != racer && car.standing > racer.standing && car.stockNitro.CouldFire())
			{
				car.stockNitro.FireProp();
			}
		}
	}
}
