/*
 * Drives the in-race HUD: it wires the on-screen steering and brake buttons to the car's input
 * fields, refreshes speed, lap times, standing and the drift-nitro gauge every frame, and switches
 * between touch and tilt controls and camera views. ResetRaceGui picks which widgets are visible
 * from three flags (normal driving or not, after the race, match or not), and Awake runs it once
 * with the race manager's current flags. Setup must run before the per-frame UpdateControls,
 * because it stores the watched car and creates the race mode object that later calls use. The
 * nitro-purchase and tutorial paths suspend the race and resume it through callbacks.
 */
using System.Collections.Generic;
using UnityEngine;

public class RaceUI_NGUI : RaceUIBase
{
	public static Color32 color_screen_nitro_red = new Color32(255,0,0,147);
	public static Color32 color_screen_nitro_yellow = new Color32(247,183,47,147);
	public static Color32 color_screen_nitro_white = new Color32(255,255,255,0xFF);
	private const int 		PRESSKEY_NONE 	= 0;
	private const int 		PRESSKEY_LEFT 	= 1;
	private const int 		PRESSKEY_RIGHT 	= 2;
	
	// control panel
	public MiniMap 			map;
	public UISprite		spriteRaceMode;
	public UILabel		labelSpeed;
	public UILabel[]	labelTimes;
	public UILabel		labelTip;
	public UILabel		labelLap;
	public UILabel		labelPosition;
	public RaceUI_Button 	btnSwitchInput;
	public UISprite		spriteSwitchInput;
	public RaceUI_Button 	btnCamera;
	public UISprite		spriteCamera;
	public RaceUI_Button 	btnPause;
	public RaceUI_ButtonX 	btnTurnLeft;
	public RaceUI_ButtonX 	btnTurnRight;
	public RaceUI_ButtonX 	btnBrakeLeft;
	public RaceUI_ButtonX 	btnBrakeRight;
	public RaceUI_Nitro 	itemNitro;
	public ScreenChange		scrFlash;
	
	private GameObject raceInfo;
	private TutorialController tutorial;
	public Transform 	panelRoot;
	public GameObject	panelControl;
	public GameObject	racingWindow;
	public AwardHintWidget	panelAward;
	public AwardHintWidget	panelOut;
	public TenSecondsCountDown	label10sCountDown;
	public ReadyGo				resumeCountdown;
	public ScreenNitro scrNitro;
	private Vector3 drift_notro_hight_light_pos = new Vector3(0f,0f,0f);
	public GameObject outNotice;
	public UILabel labelNotice;

	public GameObject noticeGravityInput;
	public GameObject noticeTurnLeft;
	public GameObject noticeTurnRight;
	
	public UISlider sliderDriftNitro;
	public UISprite spriteDriftNitro_hl;
	public UISprite spriteDriftNitro_l;
	public UISprite spriteDriftNitro_fg;
	
	public UISprite spriteDrift_bg;
	public TweenAlpha spriteDrift_bg_ta;
	
	
	public RaceUI_Button btnExit;
	
	/// <summary>
	/// Fades in the drift-nitro highlight: it rises by 0.1 on each frame that the gauge is full and
	/// returns to 0 as soon as it is not.
	/// </summary>
	float drift_nitro_hight_light_alpha = 0f; //增加alpha值
	
	public GameObject showTitlePanel;
	public GameObject controlNitro;
	
	public UILabel		replayLabel;
	public UILabel		touchTipLabel;			// 新手指引提示文字
	
	/// <summary>
	/// 0 while the tip label is fading out and 1 while it is fading back in; UpdateControls flips
	/// it at each end of the fade.
	/// </summary>
	float 						touchTipStep;			// 当前提示步骤
	/// <summary>
	/// Counts completed fade cycles of the tip label; once it passes 10 the label is hidden.
	/// </summary>
	int							touchTipTimes;			// 操作提醒次数
	
	/// <summary>
	/// Every touch in UpdateControls is offered to each of these buttons, so a button missing from
	/// this array gets no touch input.
	/// </summary>
	RaceUI_ButtonX[] 			buttons;
	private	float				showWrongWay;
	/// <summary>
	/// Starts at -1 so that the first UpdateControls always sees a change and reports the car's
	/// first standing to the race mode.
	/// </summary>
	private	int					standing = -1;
	
	private	RaceMode	raceMode;
	private	int			showTopSpeed;
	/// <summary>
	/// Holds which turn button is held (PRESSKEY_NONE, PRESSKEY_LEFT or PRESSKEY_RIGHT); while one
	/// side is held, the other side's press handler does not change the steering.
	/// </summary>
	private int			lastPressKey;
	private string[]	formatedRecords = new string[3];
	private AbstractController n2oController;
	
	void 	Awake()
	{
		Input.multiTouchEnabled = true;
		
		// The button callbacks are attached before ResetRaceGui, so they are in place whether or
		// not the buttons start out active.
		btnTurnLeft.Setup(TurnLeftPressedImp,TurnLeftReleaseImp);
		btnTurnRight.Setup(TurnRightPressedImp,TurnRightReleaseImp);
		btnBrakeLeft.Setup(BrakePressedImp,BrakeReleaseImp);
		btnBrakeRight.Setup(BrakePressedImp,BrakeReleaseImp);
		buttons = new RaceUI_ButtonX[]{btnTurnLeft,btnTurnRight,btnBrakeLeft,btnBrakeRight};
		
		ResetRaceGui(RaceManager.IsNormal,RaceManager.AfterGame,SceneConstant.isAwardRank);
		
		touchTipLabel.text = i18n.GetString(144);
		replayLabel.text = i18n.GetString(237);
	}

	/// <summary>
	/// The two outer branches differ only for pause and exit: in a match the pause button is hidden
	/// and exit is shown during normal driving, while outside a match pause is shown and exit
	/// hidden. When not driving normally, every control button is hidden, exit and the replay label
	/// are shown, and afterGame also hides the title, nitro and map panels and shows the touch tip
	/// instead.
	/// </summary>
	public void ResetRaceGui(bool isNormal,bool afterGame,bool isMatch)
	{
		if(isMatch)
		{
			if(isNormal)
			{
				btnTurnLeft.gameObject.SetActive(true);
				btnTurnRight.gameObject.SetActive(true);
				btnBrakeLeft.gameObject.SetActive(true);
				btnBrakeRight.gameObject.SetActive(true);
				btnSwitchInput.gameObject.SetActive(true);
				btnCamera.gameObject.SetActive(true);
				btnPause.gameObject.SetActive(false);
				btnExit.gameObject.SetActive(true);
				
				showTitlePanel.SetActive(true);	
				controlNitro.SetActive(true);
				map.gameObject.SetActive(true);
				
				replayLabel.gameObject.SetActive(false);	
				touchTipLabel.gameObject.SetActive(false);	
			}
			else
			{
				btnTurnLeft.gameObject.SetActive(false);
				btnTurnRight.gameObject.SetActive(false);
				btnBrakeLeft.gameObject.SetActive(false);
				btnBrakeRight.gameObject.SetActive(false);
				btnSwitchInput.gameObject.SetActive(false);
				btnCamera.gameObject.SetActive(false);
				btnPause.gameObject.SetActive(false);
				btnExit.gameObject.SetActive(true);
				
				if(afterGame)
				{
					showTitlePanel.SetActive(false);	
					controlNitro.SetActive(false);
					map.gameObject.SetActive(false);
					touchTipLabel.gameObject.SetActive(true);
				}
				else
				{
					showTitlePanel.SetActive(true);	
					controlNitro.SetActive(true);
					map.gameObject.SetActive(true);
					touchTipLabel.gameObject.SetActive(false);
				}
					
				replayLabel.gameObject.SetActive(true);
			}
		}
		else
		{
			if(isNormal)
			{
				btnTurnLeft.gameObject.SetActive(true);
				btnTurnRight.gameObject.SetActive(true);
				btnBrakeLeft.gameObject.SetActive(true);
				btnBrakeRight.gameObject.SetActive(true);
				btnSwitchInput.gameObject.SetActive(true);
				btnCamera.gameObject.SetActive(true);
				btnPause.gameObject.SetActive(true);
				btnExit.gameObject.SetActive(false);
				
				showTitlePanel.SetActive(true);	
				controlNitro.SetActive(true);
				map.gameObject.SetActive(true);
				
				replayLabel.gameObject.SetActive(false);	
				touchTipLabel.gameObject.SetActive(false);	
			}
			else
			{
				btnTurnLeft.gameObject.SetActive(false);
				btnTurnRight.gameObject.SetActive(false);
				btnBrakeLeft.gameObject.SetActive(false);
				btnBrakeRight.gameObject.SetActive(false);
				btnSwitchInput.gameObject.SetActive(false);
				btnCamera.gameObject.SetActive(false);
				btnPause.gameObject.SetActive(false);
				btnExit.gameObject.SetActive(true);
				
				if(afterGame)
				{
					showTitlePanel.SetActive(false);	
					controlNitro.SetActive(false);
					map.gameObject.SetActive(false);
					touchTipLabel.gameObject.SetActive(true);
				}
				else
				{
					showTitlePanel.SetActive(true);	
					controlNitro.SetActive(true);
					map.gameObject.SetActive(true);
					touchTipLabel.gameObject.SetActive(false);
				}
					
				replayLabel.gameObject.SetActive(true);
			}
		}
	}
	
	public override void Setup(RaceManager mgr)
	{
		// base.Setup goes first because the calls below read watchCar and raceManager.
		base.Setup(mgr);
		UpdateLapInfo(1);
		UpdateControlWay(true);
		UpdateCameraView();
		map.Setup(mgr.Resource,mgr);
		raceMode = RaceMode.Create(this);
		itemNitro.Setup(watchCar);
		UpdateControls();
		panelAward.SetContent(LevelInfoManager.GetSelectedLevelInfo());
		// Sets the speed at which the speed label turns yellow, using the same scale that
		// ShowSpeedNum applies to the current speed.
		showTopSpeed = (int)(watchCar.topSpeed * RaceConst.GLOBAL_SPEED_RATIO_DIV);
		
		touchTipTimes = 0;
	}
	
	public void	UpdateLapInfo(int lap)
	{
		labelLap.text = string.Format("{0}/{1}",lap,RaceManager.levelConfig.circles);
	}
	
	public void UpdatePositionInfo()
	{
		// Standing is zero-based, so the leader in a four-car race shows as "1/4".
		labelPosition.text = string.Format("{0}/{1}",watchCar.standing+1,raceManager.PlayerCount);
	}
	
	public override void ResetValue()
	{
		base.ResetValue();
		btnTurnLeft.Reset();
		btnTurnRight.Reset();
	}
	
	public override void Reset()
	{
		ResetValue();
		labelTimes[0].text = "00:00.00";
		labelSpeed.text = "0";
		// Only the first lap-time label stays visible after a reset; NewLap turns the others back
		// on as laps begin.
		for (int i=1; i<3; i++)
		{
			labelTimes[i].cachedGameObject.SetActive(false);
		}
		StopHelp();
		HideRacingWindow();
		raceMode.Reset();
		map.Reset();
		
		label10sCountDown.Hide();
		RaceManager.instance.sound.Stop10SCountDown();

		UpdateLapInfo(1);
		itemNitro.Reset();
		panelAward.SetContent(LevelInfoManager.GetSelectedLevelInfo());	
		StopInputHili();
		
		touchTipTimes = 0;
	}
	// update as the interface of mediator
	public override void NewLap(int lap)
	{
		raceMode.OnNewLap(lap);
		// The lap number doubles as an index into labelTimes, so lap 1 reveals the second time
		// label.
		labelTimes[lap].cachedGameObject.SetActive(true);
	}

	void	ShowSpeedNum()
	{
		int speed = (int)(watchCar.carSpeedKM * RaceConst.GLOBAL_SPEED_RATIO_DIV);
		labelSpeed.text = speed.ToString();
		// Reaching the car's top speed, shown on the same scale, turns the number yellow; e.g.
		// with showTopSpeed 200, a reading of 200 or more is yellow.
		if ( speed >= showTopSpeed) {
			labelSpeed.color = Color.yellow;
		} else {
			labelSpeed.color = Color.white;
		}
	}
	
	void 	ShowDriftNitro()
	{
		// The gauge is left as it is while the car is driven automatically.
		if(watchCar.IsAutoDriver)
			return;
		
		// Normal driving reads the hero car's own drift and stock nitro; otherwise the same
		// display is fed from the values RaceGhostManager holds.
		if(RaceManager.IsNormal)
		{
			var nitroDrift = ((WMCar_Hero)watchCar).driftNitro;
			var nitroStock = ((WMCar_Hero)watchCar).stockNitro;
			
			sliderDriftNitro.value = nitroDrift.GetProgress();
			
			float slider_value = 1f;
			
			spriteDriftNitro_fg.alpha = slider_value;
			
			var isShowHightlight = false;
			if (nitroDrift.IsFull()) 
			{
				spriteDriftNitro_hl.gameObject.SetActive(true);
				drift_nitro_hight_light_alpha += 0.1f;
				// Capped at 1, so the highlight reaches full opacity after ten frames of a full
				// gauge.
				spriteDriftNitro_hl.alpha = drift_nitro_hight_light_alpha > 1f ? 1f:drift_nitro_hight_light_alpha;
			}
			else
			{
				spriteDriftNitro_hl.gameObject.SetActive(false);
				drift_nitro_hight_light_alpha = 0f;
				
				// 在漂移过程中用掉N2O的漂移提示
				if (!nitroDrift.IsBeUsed() && watchCar.IsDrift)
				{
					isShowHightlight = true;
				}
			}
			
			// The background pulse shows only when the stock nitro has cooled down, is not
			// burning, and the drift gauge is full.
			if (nitroStock.currentCoolTime <= 0f && nitroDrift.IsFull() && nitroStock.currentProgress <= 0f) {
				spriteDrift_bg.gameObject.SetActive(true);
				spriteDrift_bg_ta.enabled = true;
			}
			else {
				spriteDrift_bg.gameObject.SetActive(false);
				spriteDrift_bg_ta.enabled = false;
			}
			
			if (isShowHightlight)
			{
				spriteDriftNitro_l.gameObject.SetActive(true);
				
				// Puts the marker at the gauge's current fill point, e.g. progress 0.5 on a slider
				// 200 units wide puts it at x = 100.
				float len = nitroDrift.GetProgress() * sliderDriftNitro.fullSize.x;
				drift_notro_hight_light_pos.x = len;
				spriteDriftNitro_l.cachedTransform.localPosition = drift_notro_hight_light_pos;
				
			}
			else
			{
				spriteDriftNitro_l.gameObject.SetActive(false);
				drift_notro_hight_light_pos.x = 0;
				spriteDriftNitro_l.cachedTransform.localPosition = drift_notro_hight_light_pos;
			}
		}
		else
		{
			sliderDriftNitro.value = RaceGhostManager.DriftNitroProgress;
			
			float slider_value = 1f;
			
			spriteDriftNitro_fg.alpha = slider_value;

			var isShowHightlight = false;
			// Here a full gauge is detected by exact equality with 1 rather than through IsFull.
			if (RaceGhostManager.DriftNitroProgress == 1f) 
			{
				spriteDriftNitro_hl.gameObject.SetActive(true);
				drift_nitro_hight_light_alpha += 0.1f;
				spriteDriftNitro_hl.alpha = drift_nitro_hight_light_alpha > 1f ? 1f:drift_nitro_hight_light_alpha;
			}
			else
			{
				spriteDriftNitro_hl.gameObject.SetActive(false);
				drift_nitro_hight_light_alpha = 0f;

				if (RaceGhostManager.DriftNitroProgress > 0f && watchCar.IsDrift)
				{
					isShowHightlight = true;
				}
			}
			
			if (RaceGhostManager.NitroCoolTime <= 0f && RaceGhostManager.DriftNitroProgress == 1f && RaceGhostManager.StockNitroProgress <= 0f) {
				spriteDrift_bg.gameObject.SetActive(true);
				spriteDrift_bg_ta.enabled = true;
			}
			else {
				spriteDrift_bg.gameObject.SetActive(false);
				spriteDrift_bg_ta.enabled = false;
			}
			
			if (isShowHightlight)
			{
				spriteDriftNitro_l.gameObject.SetActive(true);
				
				float len = RaceGhostManager.DriftNitroProgress * sliderDriftNitro.fullSize.x;
				drift_notro_hight_light_pos.x = len;
				spriteDriftNitro_l.cachedTransform.localPosition = drift_notro_hight_light_pos;
				
			}
			else
			{
				spriteDriftNitro_l.gameObject.SetActive(false);
				drift_notro_hight_light_pos.x = 0;
				spriteDriftNitro_l.cachedTransform.localPosition = drift_notro_hight_light_pos;
			}
		}
	}

	protected override void UpdateControls()
	{
		int fingerId;
		Touch[] touches = Input.touches;
		// Each touch is offered to all four buttons, and each button tests the position against
		// its own area, which allows several fingers at once.
		for (int i=0; i<touches.Length; i++)
		{
			fingerId = touches[i].fingerId;
			for (int j=0; j<buttons.Length; j++) buttons[j].TestTouch(fingerId,touches[i].phase,touches[i].position);
		}
		ShowSpeedNum();
		
		// Updates the time label for every lap from the first up to the current one, storing two
		// digits of hundredths by multiplying the seconds by 100.
		int max = watchCar.currentLap;
		for (int i=0; i<=max; i++) 
		{
			formatedRecords[i] = FormatSeconds(i+1,(int)(watchCar.timeRecords[i]*100));
			labelTimes[i].text = formatedRecords[i];
		}
		if ( standing != watchCar.standing) 
		{
			standing = watchCar.standing;
			raceMode.OnNewStanding(standing);
		}
		ShowDriftNitro();	
		raceMode.Update(Time.deltaTime);
		// Releases the brake flag once the car is drifting, so holding brake does not keep braking
		// after the drift begins.
		if (brakeKey && watchCar.IsDrift) brakeKey = false;
		
		// 提醒玩家
		if(touchTipLabel.gameObject.activeSelf && touchTipTimes <= 10)
		{
			if(touchTipStep == 0)
			{
				touchTipLabel.alpha -= Time.deltaTime*10;
				if(touchTipLabel.alpha <= -1)
				{
					touchTipLabel.alpha = -1;
					touchTipStep = 1;
				}
			}
			else
			{
				touchTipLabel.alpha += Time.deltaTime*10;
				if(touchTipLabel.alpha >= 1)
				{
					touchTipLabel.alpha = 1;
					touchTipStep = 0;
					
					touchTipTimes ++;
					if(touchTipTimes > 10)
					{
						touchTipLabel.gameObject.SetActive(false);
					}	
				}
			}
		}
	}
	
    protected void  UpdateCameraView()
	{
		// DriveView 1 selects one view and any other value selects the other; the second argument
		// is passed as false.
		raceManager.SetCameraView(GameSettings.DriveView == 1, false);
		UpdateCameraViewSprite();
	}
	
	void	UpdateCameraViewSprite()
	{
		// View 0 and view 1 each have their own button sprite; any other value leaves the sprite
		// as it is.
		switch (GameSettings.DriveView)
		{
		case 0:
			spriteCamera.spriteName = "btn_cameraB";
			break;
		case 1:
			spriteCamera.spriteName = "btn_cameraA";
			break;
		default:
			break;
		}
	}
	
	public override void SwitchCameraView()
	{
		// Camera switches are ignored unless the race is actively running.
		if (raceManager.Status != RaceStatus.Racing) return;
		UMengConstant.CheckFirstSwitchView();
		raceManager.SwitchCameraView();
		UpdateCameraViewSprite();
	}
	
	protected override void ShowInputScreen()
	{
		spriteSwitchInput.spriteName = "btn_key";
		// Each button gets a position and a touch rectangle in UI coordinates; the left and right
		// rectangles mirror each other about the screen centre.
		btnTurnLeft.Show(new Vector3(-768,-220,0), new Rect(-960,-84,352,456));
		btnTurnRight.Show(new Vector3(768,-220,0), new Rect(608,-84,352,456));
		btnBrakeLeft.Show(new Vector3(-448,-412,0), new Rect(-608,-284,320,256));
		btnBrakeRight.Show(new Vector3(448,-412,0), new Rect(288,-284,320,256));
		watchCar.SetDriver(RaceConst.DriverMode.ScreenMode,this);
		ShowInputHili();
	}
	
	protected override void ShowInputSensor()
	{
		spriteSwitchInput.spriteName = "btn_gravity";
		// In tilt mode the turn buttons are hidden and the two brake areas are widened to 672
		// units, so that together they cover the lower screen.
		btnTurnLeft.SetActive(false);
		btnTurnRight.SetActive(false);
		btnBrakeLeft.Show(new Vector3(-624,-412,0), new Rect(-960,-84,672,456));
		btnBrakeRight.Show(new Vector3(624,-412,0), new Rect(288,-84,672,456));
		watchCar.SetDriver(RaceConst.DriverMode.SensorMode,this);
		ShowInputHili();
	}

	void ShowInputHili()
	{
		// The control hint appears only during racing; StopInputHili first clears any hint and
		// pending timer left from an earlier switch.
		if (raceManager.Status != RaceStatus.Racing) return;
		
		StopInputHili();
		
		if(inputMode == ControlInputMode.NormalScreen)
		{
			noticeTurnLeft.SetActive(true);
			noticeTurnRight.SetActive(true);
		}
		else
		{
			noticeGravityInput.SetActive(true);
		}
		
		// The hint hides itself after three seconds unless StopInputHili is called sooner, which
		// also cancels this timer.
		Invoke("StopInputHili",3f);
	}
	
	protected void StopInputHili()
	{
		CancelInvoke("StopInputHili");
		noticeGravityInput.SetActive(false);
		
		noticeTurnLeft.SetActive(false);
		noticeTurnRight.SetActive(false);
	}
	
	public override void ShowCountDown(int num)
	{
		base.ShowCountDown(num);
		if (num == 3) 
		{
			panelControl.SetActive(true);
			gameObject.SetActive(true);
		}
	}
	
	public override void ShowRacingWindow(bool showGo)
	{
		gameObject.SetActive(true);
		racingWindow.SetActive(true);
		ShowAwardWindow(false);
		base.ShowRacingWindow(showGo);
	}
	
	public override void HideRacingWindow() 
	{ 
		racingWindow.SetActive(false);
		ShowAwardWindow(false);
	}
	
	public void SwitchInputImp()
	{
		UMengConstant.CheckFirstSwitchControl();
		// Goes to tilt only when the screen buttons are active and the gravity sensor setting is
		// on; in every other case, including a second press while in tilt, it goes back to the
		// screen buttons.
		if(inputMode == ControlInputMode.NormalScreen && GameSettings.GravitySensorEnable)
			SwitchInputSensor();
		else
			SwitchInputScreen();
	}
	
	private void TurnLeftPressedImp(RaceUI_ButtonX btn)
	{
		if(lastPressKey == PRESSKEY_RIGHT)
			return;
		
		// Steering grows with how long the button has been held, times 3; e.g. 0.2 seconds held
		// gives -0.6.
		carSteer = -btn.presstime*3;
	}
	private void TurnLeftReleaseImp(RaceUI_ButtonX btn, bool press)
	{
		if (press) 
		{
			lastPressKey = PRESSKEY_LEFT;
			carSteerPressed = -1;
		} 
		else 
		{
			if(lastPressKey == PRESSKEY_LEFT)
			{
				lastPressKey = PRESSKEY_NONE;
				carSteerPressed = 0;
			}
			// Releasing one turn button restarts the opposite button's hold time, so steering
			// ramps up again from zero when the player switches sides.
			btnTurnRight.ResetPressTime();
		}
	}
	private void TurnRightPressedImp(RaceUI_ButtonX btn)
	{
		if(lastPressKey == PRESSKEY_LEFT)
			return;
		
		carSteer = btn.presstime*3;
	}
	private void TurnRightReleaseImp(RaceUI_ButtonX btn, bool press)
	{
		if (press) 
		{
			lastPressKey = PRESSKEY_RIGHT;
			carSteerPressed = 1;
		} 
		else 
		{
			if(lastPressKey == PRESSKEY_RIGHT)
			{
				lastPressKey = PRESSKEY_NONE;
				carSteerPressed = 0;
			}
			btnTurnLeft.ResetPressTime();
		}
	}
	private void BrakePressedImp(RaceUI_ButtonX btn)
	{
		brakeKey = true;
	}
	private void BrakeReleaseImp(RaceUI_ButtonX btn, bool press)
	{
		if (press) 
		{
			brakeKey = true;
			// Brake lights turn on only if the brake is still held 0.3 seconds later; releasing
			// before then cancels the timer.
			Invoke("TurnOnBlackLights",0.3f);
		}
		else 
		{
			brakeKey = false;
			CancelInvoke("TurnOnBlackLights");
			watchCar.TurnOnBlackLights(press);
		}
	}
	
	protected void TurnOnBlackLights()
	{
		watchCar.TurnOnBlackLights(true);
	}
	
	public override TutorialController ShowHelp()
	{
		// No tutorial outside normal driving or in award-rank mode, and none outside the
		// new-player guide level; the prefab is loaded only while no tutorial instance exists.
		if(!RaceManager.IsNormal)
			return null;
		
		if(SceneConstant.isAwardRank)
			return null;
		
		gameObject.SetActive(true);
		
		// 新手关卡
		if(RaceConst.IsNewGuideLevel)
		{	
			if (tutorial == null) 
			{
				GameObject go = ShowPanel(Resources.Load("Prefab/Race/_RaceTutorial") as GameObject);
				tutorial = go.GetComponent<TutorialController>();
				tutorial.ShowHelp(this);
				return tutorial;
			}
		}
		return null;
	}

	GameObject ShowPanel(GameObject prefab)
	{
		GameObject go = Instantiate(prefab) as GameObject;
		// Places the created panel under panelRoot in the HUD hierarchy.
		go.transform.parent = panelRoot;
		return go;
	}
	
	public override void StopHelp()
	{
		if (tutorial != null) 
		{
			// Destroys the tutorial object and clears the reference, so a later ShowHelp can
			// create a fresh one.
			Destroy(tutorial.gameObject);
			tutorial = null;
		}	
	}
	
	public override void SuspendHelp()
	{
		if (tutorial != null) tutorial.Suspend();
	}
	
	public override void ContinueHelp()
	{
		if (tutorial != null) tutorial.Continue();
	}
	
	public void EnableSwitchInputButton(bool enable)
	{
		btnSwitchInput.gameObject.SetActive(enable);
	}

	public override void NitroFire()
	{
		if (raceManager.Status != RaceStatus.Racing) return;
		UMengConstant.CheckFirstUseN2O();
		// When nitro is available, one charge is taken from the global count before the car fires
		// it, and the label and the AI's nitro count are refreshed. When nitro has to be bought
		// instead, the race is suspended and a purchase screen opens that calls BuyNitroContinue
		// on closing; the IsSuspended check keeps a second screen from opening.
		if (itemNitro.CouldFire())
		{
			--GameSettings.CountN2O;
			watchCar.stockNitro.FireProp();
			// tell GUI that nitro has been used
			itemNitro.OnNitroFire(true);
			raceManager.UpdateAIN2OCount();
		}
		else if (itemNitro.NeedBuy()) 
		{
			if(SceneConstant.isAwardRank)
				return;
			
			if(!raceManager.IsSuspended())
			{
				raceManager.Suspend();
				
				n2oController = NewN2OPauseController.Create(BuyNitroContinue);
				HideRacingWindow();
			}	
		}
	}

	void BuyNitroContinue(GameObject go)
	{
		// The null check keeps the controller from being removed twice; afterwards the car's nitro
		// count is reloaded from the count that the purchase may have changed, and the race
		// resumes without a new "go" prompt.
		if(n2oController == null) return;
		n2oController.Remove();
		n2oController = null;
		itemNitro.RefreshNitroCount(GameSettings.CountN2O);
		raceManager.Continue();
		ShowRacingWindow(false);
	}

	public override void FlashScreen(UIEventListener.VoidDelegate hdlr){
		scrFlash.ShowScreenFlash(hdlr);
	}

	public override void ShowSettlementWindow()
	{
		HideRacingWindow();
		base.ShowSettlementWindow();
	}
	
	public override void ShowShitMessage(StrategyManager.HeroEvent evt)
	{
		switch (evt)
		{
		case StrategyManager.HeroEvent.CrashRoadSide:
		case StrategyManager.HeroEvent.DriftStart:
		case StrategyManager.HeroEvent.DriftStop:
			// Drift and crash events go to the tutorial's current view only in level 2, whose
			// tutorial view is cast as ViewTouchDrift.
			if (tutorial != null && LevelInfoManager.GetSelectedLevelInfo().Id == 2)
				((ViewTouchDrift)(tutorial.GetCurrentView())).OnHeroEvent(evt);
			break;
		case StrategyManager.HeroEvent.FireNitro:
			// The overlay is turned on only on hardware without radial blur; its colour is set to
			// red either way.
			if (!raceManager.carCamera.radialBlur.IsSupported()) {
				scrNitro.gameObject.SetActive(true);
			}
			scrNitro.setTextureColor(color_screen_nitro_red);
			break;
		case StrategyManager.HeroEvent.FireNitroEnd:
			break;
		case StrategyManager.HeroEvent.DriftNitro:
			// Drift nitro recolours the overlay but does not activate it; DriftNitroEnd is the
			// event that hides it.
			scrNitro.setTextureColor(color_screen_nitro_yellow);
			break;
		case StrategyManager.HeroEvent.DriftNitroEnd:
			scrNitro.gameObject.SetActive(false);
			break;
		default:
			break;
		}
	}

	public void ShowAwardWindow(bool show)
	{
		panelAward.gameObject.SetActive(show);
	}
	
	public void NextCheckPoint()
	{
		raceMode.NextCheckPoint();
	}
	
	public void OnKickout(int lap, int standing, string name1, string name2)
	{
		raceMode.OnNewStanding(0);
		// Fills the two entries with consecutive positions, e.g. standing 2 gives positions 3 and
		// 4, each followed by the driver's name.
		panelOut.labelItem1.text = string.Format(i18n.GetString(16), standing+1) + " " + name1;
		panelOut.labelItem2.text = string.Format(i18n.GetString(16), standing+2) + " " + name2;
		panelOut.gameObject.SetActive(true);
		(raceMode as RaceMode_Out).UpdateWatchInfo(lap);
	}
}
