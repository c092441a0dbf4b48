/*
 * Base for the in-race UI. Each Update, while the race is Ready or Racing, it clears brake input
 * and reads tilt steering in sensor mode or zeroes steering in screen mode. It then lets the
 * subclass read its controls through UpdateControls. Pauses from Escape or from the application
 * being paused set applicationPaused, and the following Update calls raceManager.Pause. It also
 * owns the pause and result windows and keeps the input mode in step with GameSettings.ControlWay,
 * where 1 is screen and 0 is sensor.
 */
using UnityEngine;
using System.Text;

public abstract class RaceUIBase : AbstractController, PE_IUserInput, ItemSettingWidget.SettingChangedListener, RaceUI
{
    protected RaceManager		raceManager;
    protected WMCar watchCar = null;
	
	private const float SENSOR_SENSITIVITY = 0.06f;
    protected bool applicationPaused = false;
    protected InputMode inputMode = InputMode.ScreenMode;
	
	protected bool brakeKey = false;
	protected float carSteer = 0.0f;
    protected int carSteerPressed = 0; //-1= left, 0= none, 1= right
    public enum InputMode
    {
        ScreenMode = 0, 	SensorMode  
    }

    protected int countDownNum = 0;
    protected float showReset;
    private int savedTargetRate;

    public override void Update()
    {
        // A pending pause is consumed here, one frame after it was requested, and that frame's
        // input is skipped.
        if (this.applicationPaused)
        {
            this.applicationPaused = false;
            this.raceManager.Pause();
            return;
        }
        if (this.raceManager.Status != RaceStatus.Racing && this.raceManager.Status != RaceStatus.Ready)
        {
            return;
        }
		
		// Brake input lasts one frame; SoftBrake has to set it again after this point for it to be
		// seen.
		brakeKey = false;
		if( inputMode == RaceUIBase.InputMode.SensorMode )
		{
			InputSensor();
		}else
		{
			carSteer = 0.0f;
		}
		UpdateControls();

        // Escape only pauses an active, unsuspended race; the pause itself runs on the next
        // Update.
        if (Input.GetKeyUp(KeyCode.Escape) && this.raceManager.Status == RaceStatus.Racing && !this.raceManager.IsSuspended())
        {
            this.applicationPaused = true;
            OnPauseRace();
        }
    }
	
	protected virtual void UpdateControls()
	{}
	
    /// <summary>
    /// Unity passes true when the application is paused and false when it resumes. For an
    /// unsuspended race in Idle, Ready, Racing or Resume, pausing stops the music that matches the
    /// race mode. In every case it also clears input and drops targetFrameRate to 0 after saving it
    /// for the resume.
    /// </summary>
    private void OnApplicationPause(bool isPause)
    {
        Debug.Log("OnApplicationPause:" + isPause);
        if (isPause)
        {
            switch (this.raceManager.Status)
            {
                case RaceStatus.Idle:
                case RaceStatus.Ready:
                case RaceStatus.Racing:
                case RaceStatus.Resume:
                    if (!this.raceManager.IsSuspended())
                    {
                        this.applicationPaused = true;
                        this.raceManager.sound.OnPauseGame();
                        if (RaceManager.IsNormal)
                        {
                            this.raceManager.sound.StopBackgroundMusic();
                        }
                        else
                        {
                            this.raceManager.sound.StopPlayBackMusic();
                        }
                    }
                    break;
            }
            this.ResetValue();
            this.savedTargetRate = Application.targetFrameRate;
            Application.targetFrameRate = 0;
        }
        else
        {
            Application.targetFrameRate = this.savedTargetRate;
        }
    }
	
	
    /// <summary>
    /// Unless force is set, choosing the current mode does nothing; force re-shows the matching
    /// input UI.
    /// </summary>
    protected void SwitchInputMode( InputMode mode, bool force)
    {
        if (!force && mode == this.inputMode)
        {
            return;
        }
        this.inputMode = mode;
        if (mode == RaceUIBase.InputMode.ScreenMode)
        {
            this.ShowInputScreen();
        }
        else if (mode == InputMode.SensorMode)
        {
            this.ShowInputSensor();
        }
    }
    protected abstract void ShowInputScreen();
    protected abstract void ShowInputSensor();
    public abstract void ShowShitMessage(StrategyManager.HeroEvent evt);

    public void ResetCar()
    {

    }
    private static int adCounter = 0;
    /// <summary>
    /// The counter is static, so pauses add up across races; the 3rd, 6th, 9th and so on call
    /// QX_ShowInterstitial.
    /// </summary>
    private void OnPauseRace()
    {
        RaceUIBase.adCounter++;
        Debug.Log("adCounter:" + RaceUIBase.adCounter + " = " + RaceUIBase.adCounter % 3);
        if (RaceUIBase.adCounter % 3 == 0)
        {
            PlatformUtil.Instance.QX_ShowInterstitial();
        }
    }

    /// <summary>
    /// Pauses at once, unlike the Escape path, which waits one Update.
    /// </summary>
    public void PauseRace()
    {
        UMengConstant.CheckFirstPause();

        this.raceManager.Pause();
        this.OnPauseRace();
    }

    public void ShowExitMatch()
    {
        string content = "Retry?";
        string title = "Error";

        title = i18n.GetString(42);
        content = i18n.GetString(213);
        // Texts come from i18n entries 42 and 213; confirm leads to the award-rank scene through
        // ExitMatchConfirm.
        DialogCommonController obj = ComponentConstant.CreateDialog(null, this.raceManager.raceUI.panelControl, null, title, content, ExitMatchConfirm, null) as DialogCommonController;
        obj.SetDepth(3);
       
    }

    public void ShowMatchSuspendView()
    {
        string content = "Retry?";
        string title = "Error";
        content = i18n.GetString(214);
        title = i18n.GetString(42);
       
        AbstractController obj = this.gameObject.GetComponent<AbstractController>();
        // Both buttons of this alert lead to ExitMatchConfirm.
        AbstractController dialogWin = ComponentConstant.CreateAlert(null, obj, title, content, ExitMatchConfirm, ExitMatchConfirm);
    }

    protected void ExitMatchConfirm(GameObject btn)
    {
        SceneConstant.ShowCommonScene((int)FightModeEnum.AWARDRANK);
    }

    public void ExitRace()
    {
        // A confirmation dialog appears only in a normal race with isAwardRank set; every other
        // case exits the replay directly.
        if(SceneConstant.isAwardRank)
        {
            if (RaceManager.IsNormal)
            {
                this.ShowExitMatch();
            }
            else
            {
                RaceManager.instance.ExitReplay();
            }
        }
        else
        {
            RaceManager.instance.ExitReplay();
        }
       
     }

    public void OnSettingBack()
    {
        this.HideSettingWindow();
        this.ShowPauseWindow();
    }

    /// <summary>
    /// Among the keys checked, only drive_view acts: a value of 1 passes true to SetCameraView.
    /// </summary>
    public void OnSettingChanged(string key, int val)
    {
        Debug.Log("OnSettingChanged:" + key + "=" + val);
        if (key.Equals("control_way"))
        {
            if (val == 1)
            {
            }
        }
        else if (key.Equals("music_switch") || key.Equals("sound_switch"))
        {
        }
        else if (key.Equals("drive_view"))
        {
            this.raceManager.SetCameraView(val == 1, true);
        }
    }
    public void SwitchInputScreen()
    {
        // The choice is saved in settings before switching, so UpdateControlWay later restores the
        // same mode.
        GameSettings.ControlWay = 1;
        this.SwitchInputMode(RaceUIBase.InputMode.ScreenMode, false);
    }

    public void SwitchInputSensor()
    {
        GameSettings.ControlWay = 0;
        this.SwitchInputMode(RaceUIBase.InputMode.SensorMode, false);
    }

    public void SoftBrake() 
    {
        brakeKey = true;
    } 

    /// <summary>
    /// Must run before Update, which reads raceManager unchecked. The watched car is taken once
    /// here, so RacerCar keeps returning it.
    /// </summary>
    public virtual void Setup(RaceManager mgr)
    {
        this.raceManager = mgr;
		watchCar = raceManager.GetWatchCar();
    }

    public virtual void ResetValue()
    {
		brakeKey = false;
		carSteer = 0.0f;
    }

    public virtual void Reset()
    {
    }

    public void ContinueRace()
    {
        this.HidePauseWindow();
        this.raceManager.Resume();
    }

    public void RestartRace()
    {
        this.HidePauseWindow();
        // The pause window closes and the subclass resets before the race manager restarts.
        this.Reset();
        this.raceManager.RestartGame();
    }

    public virtual void ShowCountDown(int num)
    {
        this.countDownNum = num;
    }

    public void ShowSettingWindow()
    {
    }

    public void HideSettingWindow()
    {
    }

   

    public virtual void ShowRacingWindow(bool showGo)
    {
        this.UpdateControlWay(false);
    }

    public void UpdateControlWay(bool force)
    {
        // Any ControlWay other than 0 or 1 keeps the default, screen mode.
        RaceUIBase.InputMode mode = RaceUIBase.InputMode.ScreenMode;
        int controlWay = (int)GameSettings.ControlWay;

        switch (controlWay)
        {
            case 1:
                mode = RaceUIBase.InputMode.ScreenMode;
                break;
            case 0:
                mode = RaceUIBase.InputMode.SensorMode;
                break;
        }
        this.SwitchInputMode(mode, force);
    }

    public abstract void StopHelp();
    public abstract void SuspendHelp();
    public abstract void ContinueHelp();
    public abstract TutorialController ShowHelp();

    public abstract void NewLap(int lap);

    public abstract void HideRacingWindow();

    private AbstractController pauseController = null;
    private AbstractController resultController = null;
    public virtual void ShowPauseWindow()
    {
        // Only one pause window exists at a time; HidePauseWindow clears the field so the next
        // call builds a new one.
        if (pauseController == null)
        {
            pauseController = NewPauseController.Create();

        }
    }

    public void HidePauseWindow()
    {
        if (this.pauseController != null)
        {
            pauseController.Remove();
            this.pauseController = null;
        }
    }

    public virtual void ShowFinishedWindow()
    {
        // After the flash, OnShowFinishedRunning starts the finish camera in normal mode and opens
        // the settlement window, created once with raceManager.registers.
        this.FlashScreen(OnShowFinishedRunning);
    }

    public virtual void ShowSettlementWindow()
    {
        if (this.resultController == null)
        {
            this.resultController = NewResultController.Create(raceManager.registers);
        }
    }

    private void OnShowFinishedRunning(GameObject go)
    {
        if (RaceManager.IsNormal)
        {
            raceManager.carCamera.StartFinishedCarObserver();
        }
        this.ShowSettlementWindow();
    }

    public void HideFinishedWindow()
    {
        if (this.resultController != null)
        {
            this.resultController.Remove();
            this.resultController = null;
        }
    }
    public abstract void NitroFire();

    public abstract void SwitchCameraView();

    private void InputSensor()
    {

        float accelerometerRaw = Input.acceleration.x;
        // Dead zone of 0.06 either side on tilt X. Beyond it the threshold is subtracted so
        // steering starts from zero, then the result is scaled by 3: x 0.26 gives 0.6 and x 0.05
        // gives 0.
        if (accelerometerRaw < -SENSOR_SENSITIVITY)
        {
            accelerometerRaw += SENSOR_SENSITIVITY;
        }
        else
        {
            if (accelerometerRaw > SENSOR_SENSITIVITY)
            {
                accelerometerRaw -= SENSOR_SENSITIVITY;
            }
            else
            {
                accelerometerRaw = 0.0f;
            }
        }
        carSteer = accelerometerRaw * 3.0f;
    }
	public bool BrakeKey { get { return brakeKey; } }
	public float CarSteer { get { return carSteer; } }
	/// <summary>
	/// Returns the same value as CarSteer; carSteerPressed is not changed anywhere in this class.
	/// </summary>
	public float CarSteerRaw { get { return carSteer; } }
	public int CarSteerPressed{ get { return carSteerPressed; } }
	
    public abstract void FlashScreen(UIEventListener.VoidDelegate hdlr);

    private static StringBuilder tempStr = new StringBuilder();
    /// <summary>
    /// Formats hundredths of a second as mm:ss.hh, with each field padded to two digits and minutes
    /// uncapped. For example, 12345 gives 02:03.45 and -12345 gives -02:03.45. The StringBuilder is
    /// static and shared by every call.
    /// </summary>
    public static string FormatSeconds(int i, int sec100)
    {
        tempStr.Remove(0, tempStr.Length);

        if (sec100 < 0)
        {
            tempStr.Append("-");
            sec100 = -sec100;
        }
        int minute = sec100 / (60 * 100);
        int second = (sec100 - minute * (60 * 100) ) / 100;
        int num = sec100 % 100;

        if (minute > 9) { tempStr.Append(minute); }
        else { tempStr.Append("0"); tempStr.Append(minute); }

        tempStr.Append(":");

        if (second > 9) { tempStr.Append(second); }
        else { tempStr.Append("0"); tempStr.Append(second); }

        tempStr.Append(".");

        if (num > 9) { tempStr.Append(num); }
        else { tempStr.Append("0"); tempStr.Append(num); }

        return tempStr.ToString();
    }

    public WMCar RacerCar
    {
        get
        {
            return this.watchCar;
        }
    }
    public RaceUIBase.InputMode GetInputMode()
    {
        return this.inputMode;
    }

}
