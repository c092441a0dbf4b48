/*
 * Results screen shown after a race. Create instantiates the prefab and calls Init, which finds
 * the player's register and runs AnalyzeResult before Start pushes the view. AnalyzeResult sends
 * analytics, decides win or loss and the stars earned for the race type, saves a better time, and
 * passes everything to NewResultView. Button handlers wired in Awake move to other scenes, show
 * ads, or restart the race, buying an exam ticket through BuyInfoModel first when one is needed.
 */
using System;
using UnityEngine;

public class NewResultController : AbstractController
{
	private NewResultView resultView;

	private RaceRegister[] registers;

	private RaceRegister hero;

	private bool isPass;

	private int medalCount;

	private CarInfo carInfo;

	private UIEventListener.VoidDelegate delBack;

	public AudioClip resultAudio;

	public AudioClip winAudio;

	public AudioClip loseAudio;

	public AudioClip starAudio;

	/// <summary>
	/// Static, so the count carries over across result screens for the whole session.
	/// </summary>
	private static int adCounter;

	/// <summary>
	/// Time at which RateGame opened the rating page; zero means it was never opened.
	/// </summary>
	private float savedRateTime;

	private void Awake()
	{
		resultView = GetComponent<NewResultView>();
		resultView.delBackToCarView = BackToCarView;
		resultView.delRetry = Retry;
		resultView.delContinue = Continue;
		resultView.delReturnToLevel = ReturnToLevel;
		resultView.delViewOnline = ShowOnlineView;
		// The back action is the same as pressing Continue.
		delBack = Continue;
	}

	private void Start()
	{
		PushView(this);
	}

	public override void Update()
	{
		base.Update();
	}

	private void BackToCarView(GameObject button)
	{
		CarController.entry = (int)CarController.EntryEnum.result;
		SceneConstant.ShowCommonScene((int)FightModeEnum.CAR_LIB);
	}

	private void Continue(GameObject button)
	{
		UnityEngine.Debug.Log("continue +++++");
		Adunion4Unity.Instance.CloseBanner();
		Adunion4Unity.Instance.HiddenVideoIcon();
		if (LevelInfoManager.GetSelectedLevelInfo().Id == 0 && ArchiveInfoManager.GetCurrentArchivement().Id == 0)
		{
			Adunion4Unity.Instance.ShowVideoAd("25");
		}
		else
		{
			Adunion4Unity.Instance.ShowVideoAd("26");
		}
		UnityEngine.Debug.Log(LevelInfoManager.GetSelectedLevelInfo().Id);
		// The interstitial appears on every third Continue: counts 1 and 2 show none, count 3
		// shows one.
		adCounter++;
		if (adCounter % 3 == 0)
		{
			PlatformUtil.Instance.QX_ShowInterstitial();
		}
		if (LevelInfoManager.GetSelectedLevelInfo().ChapterId == ChapterInfoData.CPT_EXAM)
		{
			SceneConstant.ShowCommonScene((int)FightModeEnum.EXAM);
		}
		else
		{
			ReturnToLevel(null);
		}
	}

	private void ReturnToLevel(GameObject btn)
	{
		SceneConstant.ShowCommonScene((int)FightModeEnum.OFFLINE);
	}

	private void RetrySuccess(string msg)
	{
		// The result screen is removed and destroyed before the race restarts; for chapter 9 the
		// exam is first marked as bought.
		Remove();
		UnityEngine.Object.Destroy(gameObject);
		if (LevelInfoManager.GetSelectedLevelInfo().ChapterId == 9)
		{
			LevelInfoManager.BuyExam(LevelInfoManager.GetSelectedLevelInfo().Id);
		}
		RaceManager.instance.raceUI.RestartRace();
	}

	private void Retry(GameObject button)
	{
		UnityEngine.Debug.Log("+++ Retry");
		Adunion4Unity.Instance.HiddenVideoIcon();
		// Chapter 9 retries cost a ticket: RetrySuccess runs only after BuyInfoModel reports
		// success, and no failure callback is given.
		if (LevelInfoManager.GetSelectedLevelInfo().ChapterId == 9)
		{
			BuyInfoModel.Buy(LevelInfoManager.GetSelectedLevelInfo().TicketInfo.BuyInfo, this, RetrySuccess, null);
		}
		else
		{
			RetrySuccess(null);
		}
	}

	private void NextLevel(GameObject btn)
	{
		// If the next id is the first exam level, the player returns to level selection instead of
		// starting the exam directly.
		if (LevelInfoManager.GetSelectedLevelInfo().Id + 1 == LevelInfoManager.GetExamChapter().LevelInfos[0].Id)
		{
			SceneConstant.ShowCommonScene((int)FightModeEnum.OFFLINE);
		}
		else
		{
			LevelInfoManager.SetSelectedLevelInfo(LevelInfoManager.GetSelectedLevelInfo().Id + 1);
			LevelInfo selectedLevelInfo = LevelInfoManager.GetSelectedLevelInfo();
			VehicleInfo vehicleInfo = new VehicleInfo(true, GameSettings.HeroName, GameSettings.HeroHead, CarInfoManager.GetCurrentCarInfo());
			AIInfo[] aiInfos = AIInfoManager.GetAIInfosByLevelId(selectedLevelInfo.Id);
			LevelConfig levelConfig = RaceConfig.GetLevelConfig(selectedLevelInfo, vehicleInfo);
			// The participant count is the number of AI drivers plus the player.
			RaceGhostManager.StartNornalLevel(levelConfig, vehicleInfo, aiInfos.Length + 1);
		}
	}

	private void Init(RaceRegister[] registers)
	{
		this.registers = registers;
		// If several registers are marked as hero, the last one wins.
		for (int i = 0; i < this.registers.Length; i++)
		{
			RaceRegister raceRegister = registers[i];
			if (raceRegister.vehicle.isHero)
			{
				hero = raceRegister;
				carInfo = raceRegister.vehicle.carInfo;
			}
		}
		AnalyzeResult();
	}

	protected void PlayStarSound()
	{
		NGUITools.PlaySound(starAudio, NGUITools.soundVolume);
	}

	private void UpdateResultUMeng()
	{
		LevelInfo selectedLevelInfo = LevelInfoManager.GetSelectedLevelInfo();
		if (selectedLevelInfo.ChapterId == ChapterInfoData.CPT_EXAM || selectedLevelInfo.ChapterId == ChapterInfoData.CPT_1)
		{
			// The key per level GID ensures the per-level FPS report is sent only once per device;
			// FPSC does the same for the overall report.
			string key = "FPSR" + selectedLevelInfo.GID;
			if (PlayerPrefs.GetInt(key, 0) == 0)
			{
				PlayerPrefs.SetInt(key, 1);
				UMengConstant.OnEvent("FPSR", string.Format("{0}_FPS_{1}_{2}", selectedLevelInfo.GID, UMengConstant.FormatFPS(FPSCounter2.minimumFPS, FPSCounter2.averageFPS), QualityManager.GetQualityLevel()));
			}
		}
		if (PlayerPrefs.GetInt("FPSC", 0) == 0)
		{
			PlayerPrefs.SetInt("FPSC", 1);
			UMengConstant.OnEvent("FPSC", string.Format("FPS_{0}_{1}_{2}", UMengConstant.FormatFPS(QualityManager.minimumFPS, QualityManager.averageFPS), UMengConstant.FormatFPS(FPSCounter2.minimumFPS, FPSCounter2.averageFPS), QualityManager.GetQualityLevel()));
		}
		UnityEngine.Debug.Log("+++ test_01");
	}

	private void OnApplicationPause(bool isPause)
	{
		// Rating reward: a resume more than 10 seconds after RateGame opened the rating page
		// grants 10000 coins and 10 nitro.
		if (savedRateTime > 0f && !isPause && Time.realtimeSinceStartup - savedRateTime > 10f)
		{
			GameSettings.IsRated = 1;
			ToastWidget.Toast(resultView.parentPan, "add 10000 coins and 10 nitros");
			GameSettings.AddCountCoin(10000);
			GameSettings.AddCountN2O(10);
		}
	}

	private void AnalyzeResult()
	{
		UpdateResultUMeng();
		LevelInfo selectedLevelInfo = LevelInfoManager.GetSelectedLevelInfo();
		// Counts above 10 are reported as "10"; smaller counts are zero padded, so 7 becomes "07".
		if (hero.TotalN2OFireCount > 10)
		{
			UMengConstant.OnEvent("Tool", string.Format("{0}_N2_{1}", selectedLevelInfo.GID, "10"));
		}
		else
		{
			UMengConstant.OnEvent("Tool", string.Format("{0}_N2_{1}", selectedLevelInfo.GID, string.Format("{0:D2}", hero.TotalN2OFireCount)));
		}
		if (hero.TotalCrashRoadCount > 10)
		{
			UMengConstant.OnEvent("Crash", string.Format("{0}_Crash_{1}", selectedLevelInfo.GID, "10"));
		}
		else
		{
			UMengConstant.OnEvent("Crash", string.Format("{0}_Crash_{1}", selectedLevelInfo.GID, string.Format("{0:D2}", hero.TotalCrashRoadCount)));
		}
		if (GameSettings.ControlWay == 0)
		{
			UMengConstant.OnEvent("Drive", string.Format("{0}_GS", selectedLevelInfo.GID));
		}
		else if (GameSettings.ControlWay == 1)
		{
			UMengConstant.OnEvent("Drive", string.Format("{0}_TS", selectedLevelInfo.GID));
		}
		if (GameSettings.DriveView == 0)
		{
			UMengConstant.OnEvent("Drive", string.Format("{0}_Near", selectedLevelInfo.GID));
		}
		else if (GameSettings.DriveView == 1)
		{
			UMengConstant.OnEvent("Drive", string.Format("{0}_Far", selectedLevelInfo.GID));
		}
		// isAwardRank runs skip stars and level progress, and count as a win only on a new best
		// time.
		if (!SceneConstant.isAwardRank)
		{
			GameSettings.MaxRaceLevelPassed = selectedLevelInfo.GID;
			LevelInfoManager.UseExam(selectedLevelInfo.Id);
			NGUITools.PlaySound(resultAudio, NGUITools.soundVolume);
			bool isWin = false;
			bool isUnlockedStars = false;
			int add = 0;
			switch (selectedLevelInfo.RaceType.Id)
			{
			// standing is zero based, so podium places 0, 1 and 2 win and give 3, 2 or 1 stars.
			case 0:
				if (hero.standing < 3)
				{
					isWin = true;
					if (selectedLevelInfo.ChapterId != ChapterInfoData.CPT_EXAM)
					{
						add = 3 - hero.standing;
						if (selectedLevelInfo.UnlockStars == 0)
						{
							isUnlockedStars = true;
						}
					}
				}
				break;
			case ModeInfoData.MODE_TIME:
				if (hero.finishedStatus == 0)
				{
					isWin = true;
					if (selectedLevelInfo.ChapterId != ChapterInfoData.CPT_EXAM)
					{
						// TimeLimitPassStandard holds two ascending limits: beating the first
						// gives 3 stars, the second gives 2, and any other finish gives 1.
						if (hero.totalTime < selectedLevelInfo.TimeLimitPassStandard[0])
						{
							add = 3;
						}
						else if (hero.totalTime < selectedLevelInfo.TimeLimitPassStandard[1])
						{
							add = 2;
						}
						else
						{
							add = 1;
						}
						if (selectedLevelInfo.UnlockStars == 0)
						{
							isUnlockedStars = true;
						}
					}
				}
				break;
			case ModeInfoData.MODE_OUT:
				// Only the first two places win, giving 3 or 2 stars.
				if (hero.finishedStatus == 0 && hero.standing < 2)
				{
					isWin = true;
					if (selectedLevelInfo.ChapterId != ChapterInfoData.CPT_EXAM)
					{
						add = 3 - hero.standing;
						if (selectedLevelInfo.UnlockStars == 0)
						{
							isUnlockedStars = true;
						}
					}
				}
				break;
			}
			// Exam levels earn no stars, and any place but first is a loss.
			if (selectedLevelInfo.ChapterId == ChapterInfoData.CPT_EXAM)
			{
				if (hero.standing != 0)
				{
					isWin = false;
				}
			}
			float recordTime = selectedLevelInfo.RecordTime;
			// A record is saved only on a win, and only when no record exists (zero or less) or
			// the new time is faster.
			if (isWin && (recordTime <= 0f || hero.totalTime < recordTime))
			{
				selectedLevelInfo.SaveRecord(hero);
			}
			resultView.UpdateResult(isWin, hero.standing + 1, hero, registers, isUnlockedStars, add);
			if (isWin)
			{
				if (selectedLevelInfo.ChapterId == ChapterInfoData.CPT_EXAM)
				{
					ViewOnline.CurrentExam = selectedLevelInfo.Id;
				}
				else
				{
					ViewOnline.CurrentLevel = selectedLevelInfo.Id;
				}
				NGUITools.PlaySound(winAudio, NGUITools.soundVolume);
				OnlineController.Instance.UpdateAll();
			}
			else
			{
				NGUITools.PlaySound(loseAudio, NGUITools.soundVolume);
			}
		}
		else
		{
			bool newRecord = false;
			float recordTime = selectedLevelInfo.RecordTime;
			if (recordTime <= 0f || hero.totalTime < recordTime)
			{
				newRecord = true;
			}
			if (newRecord)
			{
				NGUITools.PlaySound(winAudio, NGUITools.soundVolume);
			}
			else
			{
				NGUITools.PlaySound(loseAudio, NGUITools.soundVolume);
			}
			resultView.UpdateResult(newRecord, hero.standing + 1, hero, registers, false, 0);
		}
		UnityEngine.Debug.Log("+++ test_2");
	}

	private void RateGame(GameObject go)
	{
		savedRateTime = Time.realtimeSinceStartup;
		PlatformUtil.Comment();
	}

	private void ShowOnlineView(GameObject go)
	{
		LevelInfo level = LevelInfoManager.GetSelectedLevelInfo();
		if (level.ChapterId == ChapterInfoData.CPT_EXAM)
		{
			// For an exam, the last non-exam level is passed as well as the exam id.
			ViewOnline.Show(null, null, ViewOnline.TabEnum.Exam, ViewOnline.CurrentLevel, level.Id);
		}
		else
		{
			ViewOnline.Show(null, null, ViewOnline.TabEnum.Level, level.Id);
		}
	}

	public override void Back(GameObject button)
	{
		delBack(button);
	}

	/// <summary>
	/// Init runs before Start, so the results are analysed before the view is pushed.
	/// </summary>
	public static AbstractController Create(RaceRegister[] registers)
	{
		GameObject obj = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/View/NewViewResult"));
		NewResultController newResultController = obj.GetComponent<NewResultController>();
		newResultController.Init(registers);
		return newResultController;
	}

	public void VideoCallbackResult()
	{
		Adunion4Unity.Instance.Toast("get 300 coins");
		GameSettings.AddCountCoin(300);
	}
}
