/*
 * Holds the main menu's buttons, panels, logos and delegate fields set in the inspector. Start
 * binds the delegates that MainController fills in Awake and sets the labels. It then hides
 * buttons based on blacklist status, whether a more-games delegate exists, the channel id and the
 * language. UpdateBtnVideo lets video availability decide the online button, and
 * PlayBackgroundMusic matches the tagged background audio to the music setting.
 */
using System;
using UnityEngine;

public class MainView : AbstractView
{
	// button
	public LabelButtonWidget btnAbout;
	public LabelButtonWidget btnHelp;
	public LabelButtonWidget btnQuit;
	public LabelButtonWidget btnSetting;
    public LabelButtonWidget btnService;
    public LabelButtonWidget btnGarage;
    public LabelButtonWidget btnExam;
	public LabelButtonWidget btnOffline;
	public LabelButtonWidget btnMoreGame;
    public LabelButtonWidget btnAwardRank;
	public LabelButtonWidget btnArchive;
    public LabelButtonWidget btnUserInfo;
    public LabelButtonWidget btnGiftFirst;
    public LabelButtonWidget btnOnline;
    public LabelButtonWidget btnRate;
    //组件
    public GameObject panelMain;

    // 玩家信息面板
    public DrawerAnimationWidget panelAvatar;
    public DrawerAvatar          drawerAvatar;

	// 按钮处理器
	public UIEventListener.VoidDelegate delAbout;
	public UIEventListener.VoidDelegate delHelp;
	public UIEventListener.VoidDelegate delQuit;
	public UIEventListener.VoidDelegate delSetting;
	public UIEventListener.VoidDelegate delOffline;
	public UIEventListener.VoidDelegate delShowGarage;
    public UIEventListener.VoidDelegate delExam;
    public UIEventListener.VoidDelegate delService;
	public UIEventListener.VoidDelegate delMoreGame;
    public UIEventListener.VoidDelegate delOnline;
    public UIEventListener.VoidDelegate delRate;

    public UIEventListener.VoidDelegate delAwardRank;


	// 声音
	public AudioClip soundContinue;
	
    // 展示
    public GameObject logoSmall2;
    public GameObject logoSmall;

    /// <summary>
    /// Binding happens in Start rather than Awake because MainController assigns the del fields in
    /// its own Awake, which runs first.
    /// </summary>
    void Start()
    {

		this.btnAbout.SetDelegate(this.delAbout);
		this.btnAbout.SetLabel(238);
		this.btnQuit.SetDelegate(this.delQuit);   
		this.btnQuit.SetLabel(68);
		this.btnSetting.SetDelegate(this.delSetting);
		this.btnSetting.SetLabel(255);
		this.btnHelp.SetDelegate(this.delHelp);
        this.btnOffline.SetDelegate(this.delOffline);
		this.btnOffline.SetLabel(63);
        
        this.btnGarage.SetDelegate(this.delShowGarage);
        
        this.btnService.SetDelegate(this.delService);
        
        this.btnExam.SetDelegate(this.delExam);
        this.btnExam.SetLabel(65);
        
        this.btnArchive.SetLabel(ArchiveInfoManager.SkillPoint.ToString());
        this.btnArchive.SetFGImg(ArchiveInfoManager.GetCurrentArchivement().Icon);

        this.btnUserInfo.SetLabel(GameSettings.HeroName);
        this.btnUserInfo.SetFGImg("Avatar_" + GameSettings.AvatarIndex);

        // The more-games button shows only when delMoreGame was assigned; the delegate is bound
        // below either way.
        if (delMoreGame != null)
        {
            btnMoreGame.gameObject.SetActive(true);
        }
        else
        {
            btnMoreGame.gameObject.SetActive(false);
        }
        this.btnGiftFirst.SetLabel(507);
        this.btnMoreGame.SetDelegate(this.delMoreGame);
        this.btnRate.SetLabel(48);
        this.btnRate.SetDelegate(this.delRate);

        // Blacklisted users lose the online and award-rank buttons, and their delegates are never
        // bound.
        if(OnlineSettings.IsBlackUser())
        {
            btnOnline.gameObject.SetActive(false);
            btnAwardRank.gameObject.SetActive(false);
        }
        else
        {
            this.btnOnline.SetDelegate(this.delOnline);
            this.btnOnline.SetLabel(45);
            this.btnAwardRank.SetDelegate(this.delAwardRank);
            this.btnAwardRank.SetLabel(i18n.GetString(231));
        }

        if (Payment.GetWMChannelID().StartsWith("103"))
        {
            logoSmall2.SetActive(false);
        }

        // This runs after the blacklist branch, so for non-Chinese languages UpdateBtnVideo alone
        // decides btnOnline, while award rank and service stay hidden.
        if (i18n.CurrentLanguage != i18n.LANGUAGE_ENUM.CHINESE)
        {
            logoSmall.SetActive(false);
            this.logoSmall2.SetActive(false);
            this.btnService.gameObject.SetActive(false);
            btnAwardRank.gameObject.SetActive(false);
            UpdateBtnVideo();
        }
        Adunion4Unity.Instance.ShowVideoIcon("N2OButton", "29", -1, 55, 307, 73, false);
        
        
        
		return;
    }

    /// <summary>
    /// Called at Start for non-Chinese languages and from MainController.OnVideoClosed after each
    /// reward. It re-binds delOnline whenever a video is available.
    /// </summary>
    public void UpdateBtnVideo()
    {
        if (PlatformUtil.Instance.QX_HasVideo())
        {
            btnOnline.gameObject.SetActive(true);
            btnOnline.SetDelegate(delOnline);
        }
        else
        {
            btnOnline.gameObject.SetActive(false);
        }
    }

    // 播放背景音乐
    public void PlayBackgroundMusic()
    {
        GameObject go = GameObject.FindGameObjectWithTag("SoundBackground");
        if(null != go)
        {
            int music = GameSettings.MusicSwitch;
            // Only ON and OFF act; any other value leaves playback as it is. A missing tagged
            // object means nothing happens.
            switch(music)
            {
                case (int)MusicEmun.ON:
                    if (!go.audio.isPlaying)
                    {
                        go.audio.Play();
                    }
                    break;
                case (int)MusicEmun.OFF:
					if(go.audio.isPlaying)
					{
						go.audio.Stop();
					}
                    break;
            }
        }
    }
}
