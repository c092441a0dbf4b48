/*
 * Runs the car selection screen. Awake routes the CarView's button delegates to handlers that act
 * on CarInfoManager's current car and then redraw the view. Purchases and upgrades go through
 * CarInfo, which calls BuyCarSuccess or UpgradeSuccess on success. Starting a race builds either
 * an award-rank match or the selected level and hands it to RaceGhostManager. Back first closes
 * any open shop panel; otherwise it animates out and changes scene based on SceneLast and entry.
 */
using UnityEngine;

public class CarController : AbstractController 
{
	/// <summary>
	/// These values are compared as ints against the static entry field. result changes where
	/// BackInvoke goes, and level or exam triggers the first-visit analytics check in Start.
	/// </summary>
	public enum EntryEnum
	{
		main	= 0,
		level	= 1,
		exam	= 2,
		result	= 3
		,awardrank = 4
	}
	
	private CarView carView;
	public static int entry;
	private CommonController commonController;
	
	private bool	bIsStart = false;
	private static CarController instance = null;
	
	
	/// <summary>
	/// GetComponent must find a CarView on the same GameObject, or the subscriptions below fail.
	/// Subscribing here, before Start, lets the buttons reach this controller from the start.
	/// </summary>
	void  Awake() 
	{
		carView = GetComponent<CarView>();
		
		carView.delSelectPrev += this.SelectPrev;
		carView.delSelectNext += this.SelectNext;
		carView.delBuyCar += this.BuyCar;
		carView.delChangePaint += this.ChangePaint;
		carView.delUpgrade += this.Upgrade;
		carView.delStartGame += this.StartGame;
		carView.delGotoLevelView += this.GotoLevelView;
		
		carView.delBack += this.Back;
	}
	
	
	
	// Use this for initialization
	void  Start() 
	{
		PushView(this);
		
		carView.SetNeededController(this, commonController);
		
		if(entry == (int)EntryEnum.level || entry == (int)EntryEnum.exam)
		{
			UMengConstant.CheckFirstIntoCar();
		}
		
		if (commonController != null)
		{
			commonController.EnableView();
		}
	}
	
	
	/// <summary>
	/// Both selectors move the current car by one step, -1 or +1, and then redraw, so the view
	/// reads the new current car.
	/// </summary>
	public void  SelectPrev( GameObject button  ) 
	{
		CarInfoManager.ChangeCar(-1);
		carView.UpdateCar();
	}
	public void  SelectNext( GameObject button  ) 
	{
		CarInfoManager.ChangeCar(1);
		carView.UpdateCar();
	}
	
	public void  BuyCar( GameObject button  ) 
	{
		CarInfoManager.GetCurrentCarInfo().UnlockCar(this, BuyCarSuccess);
	}
	
	
	private void UpgradeMaxSpeed(GameObject obj)
	{
		CarInfoManager.GetCurrentCarInfo().UpgradeCarMaxSpeed(this, BuyCarSuccess);
	}
	private void UpgradeAccele(GameObject obj)
	{
		CarInfoManager.GetCurrentCarInfo().UpgradeCarAccele(this, BuyCarSuccess);
	}
	
	/// <summary>
	/// A locked car gets a toast instead of an upgrade. Otherwise UpgradeCar starts a purchase that
	/// calls UpgradeSuccess only if the purchase succeeds.
	/// </summary>
	public void Upgrade(GameObject obj)
	{
		if(CarInfoManager.GetCurrentCarInfo().IsLocked)
		{
			ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), i18n.GetString(104));
		}
		else
		{
			CarInfoManager.GetCurrentCarInfo().UpgradeCar(this, UpgradeSuccess);
		}
	}
	
	
	public void BuyCarSuccess(GameObject obj)
	{
		// Once car 3 is unlocked and the ad counter isn't already 4, the counter is set to 4 and
		// the video icon is rebuilt as "adButton_4" with label 28 - 4 = 24. The != 4 test stops
		// this from repeating on later purchases.
		if(!CarInfoManager.GetCarInfoById(3).IsLocked && AdVedioCallBack.WatchAdNum != 4)
		{
			AdVedioCallBack.WatchAdNum = 4;
			Adunion4Unity.Instance.HiddenVideoIcon();
			
			string button_s = "adButton_" + AdVedioCallBack.WatchAdNum;
			
			Adunion4Unity.Instance.ShowVideoIcon(button_s,(28 - AdVedioCallBack.WatchAdNum).ToString(),101,18,264,139,false);
			
		}
		
		carView.titleBar.UpdateData(null);
		carView.upgradeHighLight.SetActive(true);
		carView.UpdateCarInfo();
		commonController.EnableView();
	}
	
	private void CloseDialog(GameObject obj)
	{
		ComponentConstant.RemoveDialog();
	}
	
	
	public void  ChangePaint( GameObject button  ) 
	{
		carView.Show4Paint();
	}
	
	
	public void UpgradeSuccess(GameObject obj)
	{
		AudioUtil.PlaySoundEffect(carView.soundUpgrade);
		
		carView.titleBar.UpdateData(null);
		carView.UpdateCarInfo();
		commonController.EnableView();
	}
	
	/// <summary>
	/// In award-rank mode the race is built from AwardRankManager's current entity and AI list, and
	/// the limit check is skipped. Otherwise the limit check runs before the normal level starts.
	/// </summary>
	public void  StartGame( GameObject button  ) 
	{
		if (SceneConstant.isAwardRank)
		{
			// A locked selected paint is replaced by paint 0, both in CarInfo and on screen,
			// before the race loads.
			if (CarInfoManager.GetCurrentCarInfo().GetCurrentSelectedPaint().IsLocked) 
			{
				CarInfoManager.GetCurrentCarInfo().ChangePaint(0);
				carView.UpdateCarPaint(CarInfoManager.GetCurrentCarInfo().PaintArray[0]);
			}
			
			AudioUtil.PlaySoundEffect(carView.soundContinue);
			
			UMengConstant.CheckFirstClickLoading();
			
			
			LevelInfoMatch levelInfo = new LevelInfoMatch(63
			                                              , 20001
			                                              , AwardRankManager.CurrentEntity.matchId.Value
			                                              , 0
			                                              , AwardRankManager.CurrentEntity.GetTrackInfo().Id
			                                              , AwardRankManager.CurrentEntity.trackDir.Value
			                                              , AwardRankManager.CurrentEntity.trackLap.Value
			                                              , (int)EntityAwardRank.GetUserRecode(AwardRankManager.CurrentEntity.matchId.Value));

			RaceGhostManager.currentLevelInfo = levelInfo;
			
			VehicleInfo heroInfo = new VehicleInfo
				(
					true
					,GameSettings.HeroName
					,GameSettings.HeroHead
					,CarInfoManager.GetCurrentCarInfo()
				);
			
			// The racer count is the AI opponents plus one for the hero, so 5 AIs gives 6.
			RaceGhostManager.StartNornalLevel(RaceConfig.GetLevelConfig(levelInfo, heroInfo, AwardRankManager.CurrentAIInfo, AwardRankManager.CurrentEntity)
				, heroInfo
				, AwardRankManager.CurrentAIInfo.aiList.Count + 1
				, true);

			return;
		}


		// If the view reports a limit, it swaps cars through ChangeToLimitCar, and this press does
		// not start the race.
		if(carView.CheckLimit())
		{
			carView.ChangeToLimitCar(null);
			return;
		}
		
		StartGameInvoke();
	}
	
	
	
	/// <summary>
	/// Normal-level start: stores the selected LevelInfo on RaceGhostManager, counts its AIs by
	/// level id, and builds the hero the same way as the award-rank path.
	/// </summary>
	protected void  StartGameInvoke() 
	{
		if (CarInfoManager.GetCurrentCarInfo().GetCurrentSelectedPaint().IsLocked) 
		{
			CarInfoManager.GetCurrentCarInfo().ChangePaint(0);
			carView.UpdateCarPaint(CarInfoManager.GetCurrentCarInfo().PaintArray[0]);
		}
		
		AudioUtil.PlaySoundEffect(carView.soundContinue);
		
		UMengConstant.CheckFirstClickLoading();
		
		LevelInfo currentLevelInfo = LevelInfoManager.GetSelectedLevelInfo();
	
		RaceGhostManager.currentLevelInfo = currentLevelInfo;
		
		AIInfo[] aiInfos = AIInfoManager.GetAIInfosByLevelId(currentLevelInfo.Id);
		
		VehicleInfo heroInfo = new VehicleInfo
			(
				true
				,GameSettings.HeroName
				,GameSettings.HeroHead
				,CarInfoManager.GetCurrentCarInfo()
			);
		
		RaceGhostManager.StartNornalLevel(RaceConfig.GetLevelConfig(currentLevelInfo, heroInfo)
			, heroInfo
			, aiInfos.Length+1
			, true);
		
	}
	
	
	/// <summary>
	/// Create calls this on every use, including reuse, so the CommonController and its
	/// carShowWidget are bound again each time.
	/// </summary>
	public void Init(CommonController controller)
	{
		commonController = controller;
		
		if(commonController)
		{
			commonController.ShowOperateView();
		}
		
		carView.carShowWidget = commonController.carShowWidget;
		
		if(carView.IsResultFailEntry)
		{
			carView.carShowWidget.carView.SetActive(false);
		}
		
		carView.UpdateCar();
	}

	
	
	///<summary>
	///Control car move out through the road!
	///</summary>
	
	public override void Back(GameObject button)
	{
		// A shop panel whose anchor offset equals its positionOffSetIn counts as open. Back then
		// only closes the panels and stays on this screen.
		if (carView.titleBar.panelN2OShop.positionOffSetIn == carView.titleBar.panelN2OShop.gameObject.GetComponent<UIAnchor>().pixelOffset
			|| carView.titleBar.panelCoinShop.positionOffSetIn == carView.titleBar.panelCoinShop.gameObject.GetComponent<UIAnchor>().pixelOffset)
		{
			carView.titleBar.HideAllPanels();
		}
		else
		{
			carView.MoveOut();
			// Invoke finds BackInvoke by its name as a string, so renaming that method silently
			// stops leaving. The 0.1 s delay lets MoveOut begin first.
			Invoke("BackInvoke", 0.1f);
		}
	}
	
	
	protected void  BackInvoke() 
	{
		Adunion4Unity.Instance.HiddenVideoIcon();
			
		// A SceneLast of -1 means no previous scene was recorded; any other value is returned to
		// directly.
		if (SceneConstant.SceneLast != -1) 
		{
			SceneConstant.ReplaceScene(this, (int)FightModeEnum.CAR_LIB, SceneConstant.SceneLast);
		}
		else
		{
			// With no previous scene, non-result entries load MainScene. A result entry returns to
			// the exam or offline mode that matches the selected level's chapter.
			if(entry != (int)EntryEnum.result)
			{
				Application.LoadLevel("MainScene");
				AdVedioCallBack.Instance.DoDelay("10");
			}
			else
			{
				Debug.Log("+++ Car back Invoke 3");
				if(LevelInfoManager.GetSelectedLevelInfo().ChapterId == ChapterInfoData.CPT_EXAM)
				{
					SceneConstant.ReplaceScene(this, (int)FightModeEnum.CAR_LIB, (int)FightModeEnum.EXAM);
				}
				else
				{
					SceneConstant.ReplaceScene(this, (int)FightModeEnum.CAR_LIB, (int)FightModeEnum.OFFLINE);
				}
			}
		}
	}
	
	
	
	void GotoLevelView(GameObject button)
	{
		SceneConstant.ReplaceScene(this, (int)FightModeEnum.CAR_LIB, (int)FightModeEnum.OFFLINE);
	}
	
	
	/// <summary>
	/// The first call instantiates the ViewCar prefab. Later calls reuse the cached instance, run
	/// Init again, resume the view and reactivate it.
	/// </summary>
	public static void Create(CommonController commonController)
	{
		if (instance == null)
		{
			instance = ((GameObject)Instantiate(Resources.Load("Prefab/View/ViewCar"))).GetComponent<CarController>();
			instance.Init(commonController);
		}
		else
		{
			instance.Init(commonController);
			instance.carView.Resume();
			instance.gameObject.SetActive(true);
		}
	}
	
	/// <summary>
	/// Unlike Create, this makes a bare GameObject with only a CarController added when no instance
	/// exists.
	/// </summary>
	public static CarController Instance
    {
        get
        {
			if(instance == null)
			{
				instance = (new GameObject()).AddComponent<CarController>();
			}
			
            return instance;
        }
    }
	
}
