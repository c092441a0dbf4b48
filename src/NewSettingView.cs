/*
 * Drives the settings screen with five on/off toggles: sound, music, gravity control, first-person
 * view and payment way. Start binds each widget pair to a handler, fills labels from i18n, then
 * calls Init, which reads GameSettings to choose the visible widget of each pair and may hide the
 * payment row. Each handler flips its flag, swaps the visible widget and writes the new value to
 * GameSettings; some also act on audio or the payment plugin at once. The close and confirm
 * buttons both use delClose, which must be assigned before Start; the controller does this in its
 * Awake.
 */
using UnityEngine;

public class NewSettingView : AbstractView {
    public ImageButtonWidget btnClose;			//关闭按钮

    public LabelButtonWidget btnConfirm;		//确认
    public UILabel labelSound;				//音效
    public LabelButtonWidget widgetSoundOn;		//音效开
    public UILabel labelSoundOff;			//音效关
    public LabelButtonWidget widgetSoundOff;
    public UILabel labelSoundOn;
    public UILabel labelMusic;				//背景音乐
    public LabelButtonWidget widgetMusicOn;
    public UILabel labelMusicOff;
    public LabelButtonWidget widgetMusicOff;
    public UILabel labelMusicOn;
    public UILabel labelGravity;			//重力感应设置
    public LabelButtonWidget widgetGravityOn;
    public UILabel labelGravityOff;
    public LabelButtonWidget widgetGravityOff;
    public UILabel labelGravityOn;
    public UILabel labelSight;				//视角
    public LabelButtonWidget widgetFirstSightOn;
    public UILabel labelFirstSightOff;
    public LabelButtonWidget widgetFirstSightOff;
    public UILabel labelFirstSightOn;
    public UILabel labelPayway;			//支付方式
    public LabelButtonWidget widgetAlipayOn;
    public UILabel labelAlipayOff;
    public LabelButtonWidget widgetAlipayOff;
    public UILabel labelAlipayOn;
    public UILabel labelTitle;				//标题
	
    public SwitchScaleWidget panel;	//窗口面板
    public UIEventListener.VoidDelegate delClose;		//赋值关闭
	
    private UnityEngine.GameObject soundBackground;				//背景音乐

    public GameObject widgetControll;
    public GameObject widgetSight;
    public GameObject widgetMusic;
    public GameObject widgetSound;
    public GameObject widgetPayway;
    

    /// <summary>
    /// These initial true values are replaced by Init from GameSettings during Start, before any
    /// click can toggle them.
    /// </summary>
    private bool bMusicOn = true;				//音乐开关
    private bool bSoundOn = true;				//音效开关
    private bool bGravityOn = true;				//重力感应开关
    private bool bFirstSightOn = true;			//第一视角开关
    private bool bAlipayOn = true;		//第三方支付开关
    
	/// <summary>
	/// 加载监听事件
	/// </summary>
	private void Start() 
	{
		soundBackground = GameObject.FindGameObjectWithTag("SoundBackground");
        btnClose.SetDelegate(delClose);

        btnConfirm.SetDelegate(delClose);
		widgetMusicOn.SetDelegate(MusicChange);
		widgetMusicOff.SetDelegate(MusicChange);
		widgetSoundOn.SetDelegate(SoundChange);
		widgetSoundOff.SetDelegate(SoundChange);

		widgetGravityOn.SetDelegate(ControlChange);
		widgetGravityOff.SetDelegate(ControlChange);
		
		widgetFirstSightOn.SetDelegate(SightChange);
		widgetFirstSightOff.SetDelegate(SightChange);

        widgetAlipayOn.SetDelegate(PaywayChange);
        widgetAlipayOff.SetDelegate(PaywayChange);

		labelTitle.text = i18n.GetString(i18n.NEW_TITLE_SETTING);

        labelSound.text = i18n.GetString(i18n.NEW_SOUND);
        labelMusic.text = i18n.GetString(i18n.NEW_MUSIC);
        labelSight.text = i18n.GetString(i18n.NEW_SIGHT);
        labelGravity.text = i18n.GetString(i18n.NEW_GRAVITY);
        labelPayway.text = i18n.GetString(i18n.NEW_PAYWAY);

        widgetSoundOn.SetLabel(i18n.GetString(i18n.NEW_ON));
        widgetSoundOff.SetLabel(i18n.GetString(i18n.NEW_OFF));
        labelSoundOn.text = i18n.GetString(i18n.NEW_ON);
        labelSoundOff.text = i18n.GetString(i18n.NEW_OFF);

        widgetMusicOn.SetLabel(i18n.GetString(i18n.NEW_ON));
        widgetMusicOff.SetLabel(i18n.GetString(i18n.NEW_OFF));
        labelMusicOn.text = i18n.GetString(i18n.NEW_ON);
        labelMusicOff.text = i18n.GetString(i18n.NEW_OFF);

		widgetGravityOn.SetLabel(i18n.GetString(i18n.NEW_GRAVITY_ON));
		widgetGravityOff.SetLabel(i18n.GetString(i18n.NEW_GRAVITY_OFF));
		labelGravityOn.text = i18n.GetString(i18n.NEW_GRAVITY_ON);
		labelGravityOff.text = i18n.GetString(i18n.NEW_GRAVITY_OFF);

		widgetFirstSightOn.SetLabel(i18n.GetString(i18n.NEW_SIGHT_FIRST));
		widgetFirstSightOff.SetLabel(i18n.GetString(i18n.NEW_SIGHT_OTHER));
		labelFirstSightOn.text = i18n.GetString(i18n.NEW_SIGHT_FIRST);
		labelFirstSightOff.text = i18n.GetString(i18n.NEW_SIGHT_OTHER);

        btnConfirm.SetLabel(i18n.GetString(i18n.NEW_CONFIRM));

        Init();

		// The label for the third-party option follows Payment.current3rdPayID, and an id outside
		// the four cases leaves it as an empty string. The PAYID_MOBILE_MM case fills a format
		// string with ShopInfoManager.MM_ENHANCED_SHIELD_PRICE.
		string payway = string.Empty;
		switch(Payment.current3rdPayID)
		{
			case Payment.PAYID_ALIPAY:
				payway = i18n.GetString(i18n.NEW_PAYWAY_ALI);
				break;
			case Payment.PAYID_MOBILE_MM:
				payway = string.Format(i18n.GetString(i18n.NEW_PAYWAY_MM), ShopInfoManager.MM_ENHANCED_SHIELD_PRICE);
				break;
			case Payment.PAYID_UNION:
				payway = i18n.GetString(i18n.NEW_PAYWAY_UNIONPAY);
				break;
			case Payment.PAYID_WEIXIN:
				payway = i18n.GetString(i18n.NEW_PAYWAY_WEIXIN);
				break;
		}
		
        widgetAlipayOn.SetLabel(payway);
        // The alternative option always shows the NEW_PAYWAY_KDD text, whatever the current pay id
        // is.
        widgetAlipayOff.SetLabel(i18n.GetString(i18n.NEW_PAYWAY_KDD));
        labelAlipayOn.text = payway;
        labelAlipayOff.text = i18n.GetString(i18n.NEW_PAYWAY_KDD);
	}
	
	/// <summary>
	/// 初始化
	/// </summary>
	private void Init()
	{
        //音效开关
        int soundSwitch = GameSettings.SoundSwitch;
        if (soundSwitch > 0)
        {
            bSoundOn = true;
        }
        else
        {
            bSoundOn = false;
        }

        //音乐开关
        int musicSwitch = GameSettings.MusicSwitch;
        if (musicSwitch > 0)
        {
            bMusicOn = true;
        }
        else
        {
            bMusicOn = false;
        }

        //重力感应开关
        int controllSwitch = GameSettings.ControlWay;
        // Control and view use 0 as the on value, the reverse of sound and music, where any
        // positive value means on. For example, ControlWay 0 shows the gravity-on widget, and any
        // other value shows the off widget.
        if (controllSwitch == 0)
        {
            bGravityOn = true;
        }
        else
        {
            bGravityOn = false;
        }

        //第一视角开关
        int sightSwitch = GameSettings.DriveView;
        if (sightSwitch == 0)
        {
            bFirstSightOn = true;
        }
        else
        {
            bFirstSightOn = false;
        }

        //支付控制开关
        int paywaySwitch = GameSettings.PayWay;
        // Only a stored PayWay of exactly 1 selects the third-party option, and 0 or any other
        // value selects the alternative.
        if (paywaySwitch == 1)
        {
            bAlipayOn = true;
        }
        else
        {
            bAlipayOn = false;
        }

		//无需切换支付方式时隐藏支付设置
		if( !Payment.NeedChangePayWay()){
			widgetPayway.SetActive(false);
			widgetMusic.transform.localPosition -= new Vector3(0,80,0);
			widgetSound.transform.localPosition -= new Vector3(0,80,0);
			widgetSight.transform.localPosition -= new Vector3(0,40,0);
			widgetControll.transform.localPosition -= new Vector3(0,40,0);
		}

        // Exactly one widget of each pair is active, and both widgets share one handler, so
        // clicking the visible one flips the setting.
        widgetMusicOn.gameObject.SetActive(bMusicOn);
        widgetMusicOff.gameObject.SetActive(!bMusicOn);
        widgetSoundOn.gameObject.SetActive(bSoundOn);
        widgetSoundOff.gameObject.SetActive(!bSoundOn);
        widgetGravityOn.gameObject.SetActive(bGravityOn);
        widgetGravityOff.gameObject.SetActive(!bGravityOn);

        widgetFirstSightOn.gameObject.SetActive(bFirstSightOn);
        widgetFirstSightOff.gameObject.SetActive(!bFirstSightOn);

		widgetAlipayOn.gameObject.SetActive(bAlipayOn);
        widgetAlipayOff.gameObject.SetActive(!bAlipayOn);
	}
	
	private void MusicChange(GameObject obj)
	{
        bMusicOn = !bMusicOn;
        widgetMusicOn.gameObject.SetActive(bMusicOn);
        widgetMusicOff.gameObject.SetActive(!bMusicOn);
        // Turning music on also enables the TweenVolume on the background object and starts its
        // audio, so that object must carry a TweenVolume component or the access throws. Turning
        // music off only stops the audio.
        if (bMusicOn)
        {
            if (null != soundBackground)
            {
                soundBackground.GetComponent<TweenVolume>().enabled = true;
                soundBackground.audio.Play();
            }
            GameSettings.MusicSwitch = 1;
        }
        else
        {
            if (null != soundBackground)
            {
                soundBackground.audio.Stop();
            }

            GameSettings.MusicSwitch = 0;
        }
	}
	
	private void SoundChange(GameObject obj)
	{
        bSoundOn = !bSoundOn;
        widgetSoundOn.gameObject.SetActive(bSoundOn);
        widgetSoundOff.gameObject.SetActive(!bSoundOn);
        // Effect volume and the stored switch change together, set to 1F and 1 for on, or 0F and 0
        // for off.
        if (bSoundOn)
        {
            NGUITools.soundVolume = 1F;
            GameSettings.SoundSwitch = 1;
        }
        else
        {
            NGUITools.soundVolume = 0F;
            GameSettings.SoundSwitch = 0;
        }
	}
	
	private void ControlChange(GameObject obj)
	{
        bGravityOn = !bGravityOn;
        widgetGravityOn.gameObject.SetActive(bGravityOn);
        widgetGravityOff.gameObject.SetActive(!bGravityOn);
        // On is stored as 0 and off as 1, matching how Init reads ControlWay.
        if (bGravityOn)
        {
            GameSettings.ControlWay = 0;
        }
        else
        {
            GameSettings.ControlWay = 1;
        }
	}
	
	private void SightChange(GameObject obj)
	{
        bFirstSightOn = !bFirstSightOn;
        widgetFirstSightOn.gameObject.SetActive(bFirstSightOn);
        widgetFirstSightOff.gameObject.SetActive(!bFirstSightOn);
        // On is stored as 0 and off as 1, matching how Init reads DriveView.
        if (bFirstSightOn)
        {
            GameSettings.DriveView = 0;
        }
        else
        {
            GameSettings.DriveView = 1;
        }
	}

    private void PaywayChange(GameObject obj)
    {
        bAlipayOn = !bAlipayOn;
        widgetAlipayOn.gameObject.SetActive(bAlipayOn);
        widgetAlipayOff.gameObject.SetActive(!bAlipayOn);
        // Switching to the third-party option activates the plugin for current3rdPayID and stores
        // 1. Switching back activates ShopInfoManager.savedPayWay and stores 0.
        if (bAlipayOn)
        {
            Payment.SetActivePlugin(Payment.current3rdPayID);
            GameSettings.PayWay = 1;

			// For pay id 1024 the shop's pay channel is prepared when switching in and restored
			// when switching out; other ids skip this step.
			if(Payment.current3rdPayID == 1024)
				ShopInfoManager.PreparePayChannel();
        }
        else
        {
            Payment.SetActivePlugin(ShopInfoManager.savedPayWay);
            GameSettings.PayWay = 0;

			if(Payment.current3rdPayID == 1024)
				ShopInfoManager.RestorePayChannel();
        }
    }
}
