/*
 * Runs the main menu scene. Awake wires MainView's button delegates to handlers, or quits when
 * Constant.IsDeadTime is true. Start registers the view, runs analytics checks and CheckSignin,
 * and refreshes online data. Handlers open dialogs, sub-controllers or common scenes; most hide
 * the ad video icon on the way in, and the close paths show it again. The static isFirstIn and
 * isShowed survive scene reloads and gate the one-time view-car creation and music start, and the
 * sign-in dialog.
 */
using System;
using UnityEngine;

public class MainController : AbstractController
{

    private string sceneNameCurrent;

    private bool isDead;

    [HideInInspector]
    public MainView mainView;

    private GiftDialogController giftController;

    /// <summary>
    /// Because it is static, it survives scene reloads. It stays true only until the first
    /// CheckSignin, so Awake creates the view car and Init starts the music once per run.
    /// </summary>
    private static bool isFirstIn = true;
    
    /// <summary>
    /// Keeps the sign-in dialog from opening twice. BackToMainView clears it, which lets a later
    /// CheckSignin open the dialog again.
    /// </summary>
    private static bool isShowed;
    
    void Awake()
    {
        Adunion4Unity.Instance.CloseBanner();
        
        mainView = GetComponent<MainView>();

        sceneNameCurrent = Application.loadedLevelName;

        isDead = Constant.IsDeadTime();
        // When IsDeadTime is true, no handler is wired and the app quits. Otherwise the delegates
        // are set here because MainView.Start copies them onto its buttons, and every Awake runs
        // before any Start.
        if(!isDead)
        {
            //关于
            mainView.delAbout = this.ShowAbout;
            //帮助
            mainView.delHelp = this.ShowHelp;
            //设置
            mainView.delSetting = this.ShowSetting;
            //单机游戏
            mainView.delOffline = this.ShowOfflineMode;
            //退出
            mainView.delQuit = this.Back;
            //车库
            mainView.delShowGarage = this.ShowGarage;
            //客户服务
            mainView.delService = this.ShowService;
            //考试
            mainView.delExam = this.ShowExamMode;
            //更多游戏
            PlatformUtil.NeedShowMoreGames();
            mainView.btnArchive.SetDelegate(this.ShowArchive);
            
            mainView.btnUserInfo.SetDelegate(this.ShowAvatar);
            
            mainView.drawerAvatar.btnClose.SetDelegate(this.HideAvatar);
            mainView.drawerAvatar.delupdate = this.UpdateUserInfo;

            mainView.delAwardRank = this.ShowAwardRank;

            // The gift button stays only while this shop entry is not yet got and has an RMB pay
            // point; OnGiftGot hides it later.
            ShopInfo golden = ShopInfoData.datas[73];
            if(!golden.IsGot && Payment.HasRMBPayPoint(golden.Id))
            {
                mainView.btnGiftFirst.SetDelegate(this.ShowGiftFirst);
                mainView.btnGiftFirst.SetLabel(golden.GoodNameId);
            }
            else
            {
                mainView.btnGiftFirst.gameObject.SetActive(false);
            }

            mainView.delOnline = this.ShowOnline;

            mainView.delRate = this.RateGame;
        }
        else
        {
            Application.Quit();
        }

        // This is checked before Start's CheckSignin clears isFirstIn, so it runs on the first
        // main-scene load only. The car is placed far off-screen at x -1,000,000.
        if (isFirstIn)
        {
            // create decco 
  		    CarFacotry.CreateViewCar(
  		    CarInfoManager.GetCurrentCarInfo().Alias,
  		    new Vector3(-1000000, 0, 0),
  		    Quaternion.identity);
  		    
  		    AdVedioCallBack.Instance.DoDelay("10");
        }

    }

    void Start()
    {
        PushView(this);

        UMengConstant.CheckFirstMainView();
        UMengConstant.CheckFirstVisitMainView();
        CheckSignin();
        
        OnlineController.Instance.UpdateAll();
    }

    /// <summary>
    /// Unity calls this on both gaining and losing focus, so CheckSignin runs often, and isShowed
    /// stops the dialog from stacking.
    /// </summary>
    void OnApplicationFocus(bool isFocus)
    {
        CheckSignin();
    }

    private void CheckSignin()
    {
        if(GameSettings.IsFirstGame>0)
        {
            GameSettings.IsFirstGame = -1;
        }

        if (isFirstIn)
        {
            isFirstIn = false;
            Init();
        }
        
        Debug.Log("get SignInDataTime");
        
        // Opens sign-in when the stored date is before today (a stored yesterday gives Days = 1),
        // the dialog is not yet shown, and LoginDayCount is positive. DateTime.Parse throws
        // FormatException if SignInDataTime does not parse.
        if ((DateTime.Now.Date - DateTime.Parse(GameSettings.SignInDataTime)).Days > 0 && !isShowed &&
            GameSettings.LoginDayCount > 0)
        {
            Adunion4Unity.Instance.HiddenVideoIcon();
            SignInController.ShowSignIn(this,BackToMainView);    
            isShowed = true;
        }
    }

    public override void Back(GameObject button)
    {
        if(this.isDead)
        {
            CancelDeadline(button);
        }
        else
        {
            // The drawer's anchor offset equals its in position while open, so Back closes the
            // drawer first and asks to exit only when it is already closed.
            if (mainView.panelAvatar.positionOffSetIn == mainView.drawerAvatar.gameObject.GetComponent<UIAnchor>().pixelOffset)
            {
                this.HideAvatar(null);
            }
            else
            {
                this.ExitGame();
            }
        }
    }
    
    private void Init()
    {
        AudioUtil.PlayBackgroundMusic();
    }

    public override void Update()
    {
        base.Update();
        // Turns the gravity setting on the first frame Input.acceleration is non-zero; nothing
        // here turns it off again.
        if (!GameSettings.GravitySensorEnable)
        {
            Vector3 a=new Vector3(0,0,0);
            if (!a.Equals(Input.acceleration))
            {
                GameSettings.GravitySensorEnable = true;
            }
        }

        // Polled every frame. Each frame the check is true, a video ad plays and the callback is
        // replaced; the callback grants 2 N2O and shows a toast.
        if (Adunion4Unity.Instance.CheckInVideoIconArea())
        {
            Adunion4Unity.Instance.ShowVideoAd("22");
            AdVedioCallBack.Instance.SetCallback(()=>
            {
                GameSettings.AddCountN2O(2);
                ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), "Congratulations, you get Nitrogen X 2");
            });    
            
        }

    }

    private void ExitGame()
    {
        Adunion4Unity.Instance.HiddenVideoIcon();
        AdVedioCallBack.Instance.DoDelay("13");
        Adunion4Unity.Instance.ShowBanner("8");
        // Confirm quits the app. Cancel runs BackToMainView, which restores the video icon and
        // closes the banner.
        ComponentConstant.CreateDialog(null,
        this,
        i18n.GetString(68),
        i18n.GetString(274),
        ConfirmExit, BackToMainView);
    }

    private void ConfirmExit(GameObject button)
    {
        Application.Quit();
    }

    public void ConfirmDeadline(GameObject button)
    {
        ShowAbout(button);
    }

    public void CancelDeadline(GameObject button)
    {
        Application.Quit();
    }

    public void UpdateUserInfo(GameObject obj)
    {
		mainView.btnUserInfo.SetFGImg("Avatar_" + GameSettings.AvatarIndex);
		mainView.btnUserInfo.SetLabel(GameSettings.HeroName);
    }

    // 打开玩家信息编辑界面
    private void ShowAvatar(GameObject btn)
    {
        UMengConstant.CheckFirstPersonalView();
        // ShowAvatar and ShowArchive each close the other panel first, so the two are never open
        // together.
        HideArchive(null);
        Adunion4Unity.Instance.HiddenVideoIcon();
        mainView.panelAvatar.In();
        // Swapping the delegate makes btnUserInfo a toggle, and HideAvatar swaps it back.
        mainView.btnUserInfo.SetDelegate(this.HideAvatar);
    }
    // 关闭玩家信息编辑界面
    private void HideAvatar(GameObject btn)
    {
        Adunion4Unity.Instance.ShowVideoIcon("N2OButton", "29", -1, 55, 307, 73, false);
        mainView.panelAvatar.Out();
        mainView.btnUserInfo.SetDelegate(this.ShowAvatar);
    }

    // 打开玩家档案
    private void ShowArchive(GameObject btn)
    {
        HideAvatar(null);
        Adunion4Unity.Instance.HiddenVideoIcon();
        UMengConstant.CheckFirstRankView();
        ComponentConstant.CreateArchiveDialog(mainView.panelMain, this, HideArchive);
    }
    // 关闭玩家档案
    private void HideArchive(GameObject btn)
    {
        Adunion4Unity.Instance.ShowVideoIcon("N2OButton", "29", -1, 55, 307, 73, false);
        ComponentConstant.RemoveDialogArchive();
    }

    // 展示关于界面
    private void ShowAbout(GameObject button)
    {
        ComponentConstant.CreateDialog(null, this, i18n.GetString(238), PlatformUtil.GetVersionName(), null, null);
    }
    // 展示客户服务界面
    private void ShowService(GameObject button)
    {
        AbstractController serviceController = NewHelpController.Create(this.BackToMainView);
        this.PushView(serviceController);
    }
    // 展示帮助界面
    private void ShowHelp(GameObject button)
    {
        Adunion4Unity.Instance.HiddenVideoIcon();
        UMengConstant.CheckFirstHelpView();
        AbstractController helpController = HelpController.Create(this.BackToMainView);
        this.PushView(helpController);
    }
    // 展示设置界面
    private void ShowSetting(GameObject button)
    {
        AbstractController settingController = NewSettingController.Create(this.BackToMainView);
        // Needs a child Camera with an AudioListener; if either is missing, this throws
        // NullReferenceException.
        settingController.gameObject.GetComponentInChildren<Camera>().GetComponent<AudioListener>().enabled=true;
        this.PushView(settingController);
    }
    // 展示单机游戏界面
    private void ShowOfflineMode(GameObject button)
    {
        Adunion4Unity.Instance.HiddenVideoIcon();
        AudioUtil.PlaySoundEffect(mainView.soundContinue);
        UMengConstant.CheckFirstLevelView();
        UMengConstant.CheckFirstClickLevel();
        SceneConstant.ShowCommonScene((int)FightModeEnum.OFFLINE);
    }

    // 展示考试
    private void ShowExamMode(GameObject button)
    {
        Adunion4Unity.Instance.HiddenVideoIcon();
        UMengConstant.CheckFirstExamView();
        AudioUtil.PlaySoundEffect(mainView.soundContinue);
        SceneConstant.ShowCommonScene((int)FightModeEnum.EXAM);
    }

    // 展示车库
    void ShowGarage(GameObject button)
    {
        Adunion4Unity.Instance.HiddenVideoIcon();
        UMengConstant.CheckFirstGarageView();
        // These static markers are set before the scene switch, so the common scene reads a
        // main/garage entry and a non-award-rank flow.
        CarController.entry = (int)CarController.EntryEnum.main;
        CarView.entry       = (int)CarView.EntryEnum.garage;
        UMengConstant.CheckFirstClickCar();
        SceneConstant.isAwardRank = false;
        SceneConstant.ShowCommonScene((int)FightModeEnum.CAR_LIB);
    }
    //显示更多游戏
    private void ShowMoreGames(GameObject go)
    {
        PlatformUtil.ShowMoreGames();
    }

    // 评分车手界面
    private void ShowAwardRank(GameObject button)
    {
        AudioUtil.PlaySoundEffect(mainView.soundContinue);
        SceneConstant.ShowCommonScene((int)FightModeEnum.AWARDRANK);
    }

    private void ShowGiftFirst(GameObject go)
    {
        Adunion4Unity.Instance.HiddenVideoIcon();
        //不要显示商品说明
        giftController = ComponentConstant.CreateGiftDialog(73, null, this, HideGiftFirst);
        // OnGiftGot hides the gift button once the shop entry reports IsGot; otherwise the button
        // stays.
        giftController.SetOnGiftGotHandler(OnGiftGot);
    }

    void OnGiftGot(GameObject go)
    {
        if (ShopInfoData.datas[73].IsGot)
        {
            mainView.btnGiftFirst.gameObject.SetActive(false);
        }
    }

    private void HideGiftFirst(GameObject go)
    {
        Adunion4Unity.Instance.ShowVideoIcon("N2OButton", "29", -1, 55, 307, 73, false);
        if (giftController != null)
        {
            // Nulling the field makes repeated hide calls skip Remove.
            giftController.Remove();
            giftController = null;
        }
    }
	
	//系统菜单返回
	private void BackToMainView(GameObject obj)
	{
        // Shared close callback for sign-in, the exit dialog and sub-controllers. Clearing
        // isShowed lets the sign-in dialog open again.
        Adunion4Unity.Instance.ShowVideoIcon("N2OButton", "29", -1, 55, 307, 73, false);
        Adunion4Unity.Instance.CloseBanner();
        isShowed = false;
	}

    void RateGame(GameObject go)
    {
        Adunion4Unity.Instance.MoreGame();
    }

    private void ShowOnline(GameObject go)
    {
        Adunion4Unity.Instance.HiddenVideoIcon();
        // The body text is string 46 formatted with 300. Confirm plays a video ad whose callback
        // grants coins; cancel restores the video icon.
        ComponentConstant.CreateDialog(null,
                                       this,
                                       i18n.GetString(45),
                                       string.Format(i18n.GetString(46), 300),
                                       OnVideoConfirm, showOnlineCanel);

    }
    
    void OnVideoConfirm(GameObject go)
    {
        Adunion4Unity.Instance.ShowVideoAd("28");
        // VideoCallBackAddCoin passes through OnVideoClosed("true"), which adds 5000 coins.
        AdVedioCallBack.Instance.SetCallback(VideoCallBackAddCoin); // 激励广告
    }

    public void OnVideoClosed(string msg)
    {
        Debug.Log("OnVideoClosed:" + msg);
        // Only the exact string "true" grants coins; every message refreshes the video button and
        // closes the banner. msg must not be null.
        if(msg.Equals("true"))
        {
            ToastWidget.Toast("Get 5000 coins ");
            GameSettings.AddCountCoin(5000);
        }
        mainView.UpdateBtnVideo();
        Adunion4Unity.Instance.CloseBanner();
    }

    public void VideoCallBackAddCoin()
    {
        Adunion4Unity.Instance.ShowVideoIcon("N2OButton", "29", -1, 55, 307, 73, false);
        OnVideoClosed("true");
    }

    private void showOnlineCanel(GameObject canel)
    {
        Adunion4Unity.Instance.ShowVideoIcon("N2OButton", "29", -1, 55, 307, 73, false);
    }
}
