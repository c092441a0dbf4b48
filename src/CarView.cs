/*
 * Drives the car-selection screen: it shows the current car's name, class, stats, paint swatches,
 * and lock or price state, and it routes button presses to delegates that the owning controller
 * assigns. The caller sets the static entry value before the view wakes, and SetNeededController
 * supplies the controllers. Start then wires buttons, builds the title bar's limit text for the
 * selected level or award match, and calls UpdateCar. Every car change funnels through UpdateCar,
 * which refreshes the class highlight, UpdateCarInfo's labels and panels, and the 3D car. Update
 * spins decorative rings, shows a one-time match-fee toast, and handles the rewarded-video icon's
 * watch counter.
 */
using System;
using UnityEngine;
public class CarView : AbstractView
{
    private const int PROGRESS_WIDTH = 138;
    private const int PROGRESS_DURABILITY = 130;
    private const String STR_ICON_RANK = "Icon";

    /// <summary>
    /// Entry modes are stored as plain ints in entry and entryCurrent, so these values are compared
    /// after casting.
    /// </summary>
    public enum EntryEnum
    {

        normal = 0,
        garage,
        test,
        resultFailUpgrade,
        resultFailBetterCar

    };


    /// <summary>
    /// Both controllers come from SetNeededController; paint items created during Start get
    /// whatever controller is set at that moment.
    /// </summary>
    private CommonController commonController;
    private AbstractController controller;
    public CarShowWidget carShowWidget;
    public NewTitleBarInfoWidget titleBar;
    public GameObject backCollider;
    public GameObject panSymbol;
    public UISprite imgClass;
    public UILabel labelCarName;
    public GameObject panSwitch;
    public ImageButtonWidget btnPrev;
    public ImageButtonWidget btnNext;
    public GameObject imgLock;
    public LabelButtonWidget btnUnlockCarCoin;
    public LabelButtonWidget btnUnlockCarRMB;
    public GameObject panMain;
    public DrawerAnimationWidget panPerformance;
    public UILabel labelMaxspeed;
    public LabelButtonWidget[] progressMaxspeed;
    public UILabel labelRealMaxSpeed;
    public UILabel labelRealMaxMaxSpeed;
    public UILabel labelAccele;
    public LabelButtonWidget[] progressAccele;
    public UILabel labelRealAccele;
    public UILabel labelRealMaxAccele;


    public LabelButtonWidget btnFunction;
    public SwitcherAnimationWidget switchPaintAndUpgrade;
    public DrawerAnimationWidget panChangePaint;
    public DrawerAnimationWidget panChangePaintController;
    public GameObject containerItemPaint;
    public LabelButtonWidget btnUnlockAllPaint;
    public UILabel labelUnlock;
    public GameObject imgBuyCar;
    public LabelButtonWidget btnMain;
    public LabelButtonWidget btnUpgrade;
    public GameObject upgradeHighLight;
    public GameObject textMax;
    public LabelButtonWidget btnSuperGift;

    public AudioClip soundUpgrade;
    public AudioClip soundContinue;
    public AudioClip soundSwitch;

    public GameObject circleInside;
    public GameObject circleMiddle;

    public UISprite spritePaint;
    public UISprite spritePaintDisable;
    public UISprite spriteUpgrade;
    public UISprite spriteUpgradeDisable;



    private CarInfo limitCarInfo;
    private CarInfo giftCarInfo;
    public TweenPosition car;

    /// <summary>
    /// Entry mode captured from the static entry in Awake; it decides what the main button does and
    /// how Start sets up the title bar.
    /// </summary>
    private int entryCurrent;
    /// <summary>
    /// Set by the caller before the view is created. Awake reads it and resets it to normal, so the
    /// value applies to one opening only.
    /// </summary>
    public static int entry;

    /// <summary>
    /// Guards the award-match fee toast so Update shows it at most once; Start clears it for award
    /// matches.
    /// </summary>
    private bool hasDeductFee;
    /// <summary>
    /// True while the performance panel is shown and false while the paint panel is shown;
    /// SwitchFunction flips it after it changes the panels.
    /// </summary>
    private bool isUpgradeMode = true;
    /// <summary>
    /// Car to suggest after a failed race. -1 means no car, so Start highlights the upgrade button
    /// instead.
    /// </summary>
    public static int rmdCarId;
    enum StateEnum
    {

        LockRMB,
        LockCoinRMB,
        Upgrade

    };

    #region get set
    /// <summary>
    /// Callbacks filled in by the owning controller. Buttons are bound to them in Start and
    /// ShowCarLocked, so they must be assigned before those run.
    /// </summary>
    public UIEventListener.VoidDelegate delSelectPrev;
    public UIEventListener.VoidDelegate delSelectNext;
    public UIEventListener.VoidDelegate delBuyCar;
    public UIEventListener.VoidDelegate delTestDirve;
    public UIEventListener.VoidDelegate delChangePaint;
    public UIEventListener.VoidDelegate delUnlockAllPaint;
    public UIEventListener.VoidDelegate delSwitchPaint;
    public UIEventListener.VoidDelegate delUpgrade;
    public UIEventListener.VoidDelegate delContinue;
    public UIEventListener.VoidDelegate delStartGame;
    public UIEventListener.VoidDelegate delGotoLevelView;
    public UIEventListener.VoidDelegate delBack;

    public GameObject ObjCarUpgrade
    {
        get { return objCarUpgrade; }
        set { objCarUpgrade = value; }
    }

    public GameObject ObjCarEquip
    {
        get { return objCarEquip; }
        set { objCarEquip = value; }
    }

    private GameObject objCarUpgrade;
    private GameObject objCarEquip;

    public bool IsGarageEntry
    {
        get
        {
            return entryCurrent == (int)EntryEnum.garage;
        }
    }
    /// <summary>
    /// Only the better-car failure entry counts here; the upgrade failure entry returns false.
    /// </summary>
    public bool IsResultFailEntry
    {
        get
        {
            return entryCurrent == (int)EntryEnum.resultFailBetterCar;
        }
    }
    private bool isEquipView;

    public bool IsPaintView
    {
        get { return isPaintView; }
        set { isPaintView = value; }
    }
    private bool isPaintView;

    private bool isUpgradeView;
    #endregion
    void Awake()
    {
        // Awake runs before Start, so entryCurrent is settled before Start and ShowCarLocked
        // branch on it.
        entryCurrent = entry;
        entry = (int)EntryEnum.normal;
        // Sprite names for the paint and upgrade toggle images come from localized strings, so
        // each language can point at its own artwork.
        spritePaint.spriteName = i18n.GetString(633);
        spritePaintDisable.spriteName = i18n.GetString(632);
        spriteUpgrade.spriteName = i18n.GetString(635);
        spriteUpgradeDisable.spriteName = i18n.GetString(634);
    }

    void Update()
    {
        // The two rings turn in opposite directions, at 40 and 36 degrees per second, scaled by
        // frame time so the speed does not depend on frame rate.
        circleInside.transform.localEulerAngles += new Vector3(0, 0, 40 * Time.deltaTime);
        circleMiddle.transform.localEulerAngles -= new Vector3(0, 0, 36 * Time.deltaTime);

        #region 赛事赛车解锁费
        // Award matches only: when the match is not free, the cost is announced once after the
        // view opens, with the cost value put into the localized format string.
        if (SceneConstant.isAwardRank && !hasDeductFee)
        {

            hasDeductFee = true;
            if (!AwardRankManager.CurrentEntity.isMatchFree())
            {
                ToastWidget.Toast(String.Format(i18n.GetString(195), AwardRankManager.CurrentEntity.costValue.Value));
            }
        }
        #endregion

        // While the pointer is over the video icon, a video ad is requested by watch count: one id
        // below 3, another at 3 or 4. The reward callback is re-registered on each such frame.
        if (Adunion4Unity.Instance.CheckInVideoIconArea())
        {
            if (AdVedioCallBack.WatchAdNum == 3 || AdVedioCallBack.WatchAdNum == 4)
            {
                Adunion4Unity.Instance.ShowVideoAd("24");
            }
            if (AdVedioCallBack.WatchAdNum < 3)
            {
                Adunion4Unity.Instance.ShowVideoAd("23");
            }
            // Reward callback. The count goes up by one. Below 3 it toasts how many views remain,
            // at 3 it unlocks car id 3, and at 4 or more it is clamped to 4 and 5000 coins are
            // granted. For example, a count of 1 becomes 2, the toast says 1 more, and the icon
            // key becomes "adButton_2".
            AdVedioCallBack.Instance.SetCallback(delegate ()
            {
                AdVedioCallBack.WatchAdNum++;
                Debug.Log(AdVedioCallBack.WatchAdNum);
                int i = AdVedioCallBack.WatchAdNum;
                if (i < 3)
                {
                    ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), "watch antother" + (3 - AdVedioCallBack.WatchAdNum) + "ads to get a Audi R8");
                }
                if (i == 3)
                {
                    CarInfoManager.GetCarInfoById(3).UnlockCarImmediately("success unlock Audi R8");

                }
                if (i >= 4)
                {
                    i = 4;
                    AdVedioCallBack.WatchAdNum = i;
                    GameSettings.AddCountCoin(5000);
                    ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), "you get 5000coins");
                }
                // The icon key and label follow the updated count, so the icon reflects progress
                // right after each reward.
                string key = "adButton_" + i;
                Adunion4Unity.Instance.ShowVideoIcon(key, (28 - i).ToString(), 100, 18, 264, 139, false);
            }
        );
        }


    }

    /// <summary>
    /// Refreshes the title bar, for example when returning from another screen.
    /// </summary>
    public void Resume()
    {
        titleBar.UpdateData(null);
    }

    /// <summary>
    /// Clears the upgrade highlight and buy badge before the controller changes car, because they
    /// refer to the car being left.
    /// </summary>
    void SelectPrev(GameObject btn)
    {
        upgradeHighLight.SetActive(false);
        imgBuyCar.SetActive(false);
        delSelectPrev(null);
    }
    void SelectNext(GameObject btn)
    {
        upgradeHighLight.SetActive(false);
        imgBuyCar.SetActive(false);
        delSelectNext(null);
    }

    void Start()
    {
        // Attaches a light effect to the max-level marker shown in UpdateCarPerformance.
        ParticleConstant.ShowEffectItemLight(textMax.gameObject, textMax.GetComponent<UIWidget>());
        // A click on the background collider calls the same delegate as the paint switch.
        UIEventListener.Get(backCollider).onClick = delSwitchPaint;
        btnPrev.SetDelegate(SelectPrev);

        TweenPosition tweenPrev = btnPrev.GetComponentInChildren<TweenPosition>();

        // Arrow tween endpoints are authored for a reference resolution; scaling x and y by the
        // screen ratios keeps the slide distance proportional on other screens.
        tweenPrev.from = Vector3.Scale(tweenPrev.from, new Vector3(Constant.ratioWidth, Constant.ratioHeight, 1));
        tweenPrev.to = Vector3.Scale(tweenPrev.to, new Vector3(Constant.ratioWidth, Constant.ratioHeight, 1));
        btnNext.SetDelegate(SelectNext);

        TweenPosition tweenNext = btnNext.GetComponentInChildren<TweenPosition>();

        tweenNext.from = Vector3.Scale(tweenNext.from, new Vector3(Constant.ratioWidth, Constant.ratioHeight, 1));
        tweenNext.to = Vector3.Scale(tweenNext.to, new Vector3(Constant.ratioWidth, Constant.ratioHeight, 1));

        btnUpgrade.SetDelegate(delUpgrade);
        btnFunction.SetDelegate(SwitchFunction);
        // Starts the toggle in the state that matches isUpgradeMode, which is the performance
        // panel by default.
        switchPaintAndUpgrade.Init(!isUpgradeMode);
        #region 解锁涂装
        btnUnlockAllPaint.SetDelegate(delUnlockAllPaint);
        #endregion

        titleBar.btnBack.SetDelegate(delBack);
        #region unlockAll paint

        // Shop entry 52 prices unlocking all paints. Coin prices print the raw amount with a
        // currency word. Otherwise the price comes from the store product when one is found, or
        // from Currency / 100, which is integer division, so 1200 shows 12.
        if (ShopInfoData.datas[52].BuyInfo.TypeCurrency == (int)Payment.PayPointType.Coin)
        {
            btnUnlockAllPaint.SetLabel(string.Format(i18n.GetString(484), (ShopInfoData.datas[52].BuyInfo.Currency).ToString(), i18n.GetString(9)));
        }
        else
        {
            int payCode = PaymentSettings.GetPayPointFromBuyID(52);
            ProductInfo p = null;
            // A store product is looked up only for this payment channel and only when the pay
            // code is not "0000"; in every other case p stays null.
            if (payCode != -1 && Payment.CurrentPayWay == (int)PayChannelType.Intouch)
            {
                string productCode = ((PayAnd_Intouch)(Payment.PayPlugin)).GetPayCode(payCode);

                if (!productCode.Equals("0000"))
                {
                    p = ProductInfoManager.GetInstance().GetProduct(productCode);
                }

            }
            if (p == null)
            {
                if (Payment.CurrentPayWay == (int)PayChannelType.Intouch)
                {
                    btnUnlockAllPaint.SetLabel(string.Format(i18n.GetString(484), string.Format(i18n.GetString(496), (ShopInfoData.datas[52].BuyInfo.Currency / 100).ToString()), string.Empty));
                }
                else
                {
                    btnUnlockAllPaint.SetLabel(string.Format(i18n.GetString(484), string.Format(i18n.GetString(496), (ShopInfoData.datas[52].BuyInfo.Currency / 100).ToString()), string.Empty));
                }
            }
            else
            {
                btnUnlockAllPaint.SetLabel(string.Format(i18n.GetString(484), string.Format(i18n.GetString(496), p.PriceWord), string.Empty));
            }
        }

        // The button is hidden once everything is unlocked; it is still given a delegate below.
        if (PaintInfoManager.IsAllPaintUnlocked())
        {
            btnUnlockAllPaint.gameObject.SetActive(false);
        }
        #endregion
        btnUnlockAllPaint.SetDelegate(UnlockAllPaint);
        labelUnlock.text = i18n.GetString(7);
        // Placeholder binding; ShowCarLocked, which runs during UpdateCar, rebinds btnMain for the
        // current car's lock state and entry.
        btnMain.SetDelegate(delStartGame);
        // Garage entry gets class filter buttons and resets the selected level to 0; every other
        // entry shows a two-line limit title instead.
        if (entryCurrent == (int)EntryEnum.garage)
        {
            titleBar.SetChangeClass(
                ChangeCarClassTypeC, ChangeCarClassTypeB, ChangeCarClassTypeA, ChangeCarClassTypeS);

            LevelInfoManager.SetSelectedLevelInfo(0);

        }
        else
        {
            string numberLimit = string.Empty;
            string limitTitle = string.Empty;
            if (SceneConstant.isAwardRank)
            {
                hasDeductFee = false;
                numberLimit = AwardRankManager.CurrentEntity.name;
                // Builds the second title line from the match's limit type. Car limits name the
                // fit car, class limits name the class, and a limit type with no case here leaves
                // the title empty.
                switch (AwardRankManager.CurrentEntity.GetLimitTypeId())
                {
                    case (int)LimitType.LimitEnum.NO_LIMIT:
                        limitTitle = i18n.GetString(381);
                        break;
                    case (int)LimitType.LimitEnum.LIMIT_CAR:
                        limitTitle = String.Format(i18n.GetString(101), CarInfoManager.GetCarInfoById(CarInfoManager.AwardRankFitCarIndex).CarName);
                        break;
                    case (int)LimitType.LimitEnum.LIMIT_CLASS:
                        limitTitle = String.Format(i18n.GetString(100), ClassInfoData.datas[AwardRankManager.CurrentEntity.GetLimitClassId()].ClassTypeName);
                        break;
                    case (int)LimitType.LimitEnum.LIMIT_CAR_SELECTABLE:
                        limitTitle = String.Format(i18n.GetString(103), CarInfoManager.GetCarInfoById(CarInfoManager.AwardRankFitCarIndex).CarName);
                        break;
                    case (int)LimitType.LimitEnum.LIMIT_CLASS_SELECTABLE:
                        limitTitle = String.Format(i18n.GetString(102), ClassInfoData.datas[AwardRankManager.CurrentEntity.GetLimitClassId()].ClassTypeName);
                        break;
                    case (int)LimitType.LimitEnum.AUDI_R8:
                        limitTitle = String.Format(i18n.GetString(106), CarInfoManager.GetCarInfoById(CarInfoManager.AwardRankFitCarIndex).CarName);
                        // For this fixed-car limit, the prev and next arrows are hidden so the car
                        // cannot be changed.
                        btnNext.gameObject.SetActive(false);
                        btnPrev.gameObject.SetActive(false);
                        break;
                    case (int)LimitType.LimitEnum.AUDI_R8_SELECTABLE:
                        limitTitle = String.Format(i18n.GetString(105), ClassInfoData.datas[AwardRankManager.CurrentEntity.GetLimitClassId()].ClassTypeName);
                        break;
                }

                titleBar.SetStateDoubleLine(numberLimit, limitTitle, null);
                // Tapping the limit title jumps to a car that satisfies the limit, through
                // ChangeToLimitCar.
                titleBar.btnDoubleLine.SetDelegate(ChangeToLimitCar);
            }
            else
            {
                // The level label uses chapter id + 1 and Id % 6 + 1 as the level within the
                // chapter. For example, chapter 1 and Id 13 give 2 and 2.
                numberLimit = String.Format(i18n.GetString(79), LevelInfoManager.GetSelectedLevelInfo().ChapterId + 1, LevelInfoManager.GetSelectedLevelInfo().Id % 6 + 1, LevelInfoManager.GetSelectedLevelInfo().TrackInfo.TrackName + " " + LevelInfoManager.GetSelectedLevelInfo().RaceType.ModeName);
                if (LevelInfoManager.GetSelectedLevelInfo().ChapterId == ChapterInfoData.CPT_EXAM)
                {
                    // Exam levels are numbered from the exam chapter's first level, so with a
                    // first Id of 54 and a selected Id of 56 the label starts with "L-3".
                    numberLimit = "L-" + (LevelInfoManager.GetSelectedLevelInfo().Id - LevelInfoManager.GetExamChapter().LevelInfos[0].Id + 1) + " " + i18n.GetString(383);
                }
                // The limit type's own hint is the default; the cases below override it for car
                // and class limits.
                limitTitle = LevelInfoManager.GetSelectedLevelInfo().LimitType.Hint;
                switch (LevelInfoManager.GetSelectedLevelInfo().LimitType.Id)
                {
                    case (int)LimitType.LimitEnum.LIMIT_CAR:
                        limitTitle = String.Format(i18n.GetString(101), CarInfoManager.GetCarInfoById(LevelInfoManager.GetSelectedLevelInfo().LimitId).CarName);
                        break;
                    case (int)LimitType.LimitEnum.LIMIT_CLASS:
                        limitTitle = String.Format(i18n.GetString(100), ClassInfoData.datas[LevelInfoManager.GetSelectedLevelInfo().LimitId].ClassTypeName);
                        break;
                    case (int)LimitType.LimitEnum.LIMIT_CAR_SELECTABLE:
                        limitTitle = String.Format(i18n.GetString(103), CarInfoManager.GetCarInfoById(LevelInfoManager.GetSelectedLevelInfo().LimitId).CarName);
                        // For a selectable car limit, the view switches to the required car right
                        // away.
                        CarInfoManager.ChangeCarById(LevelInfoManager.GetSelectedLevelInfo().LimitId);
                        break;
                    case (int)LimitType.LimitEnum.LIMIT_CLASS_SELECTABLE:
                        limitTitle = String.Format(i18n.GetString(102), ClassInfoData.datas[LevelInfoManager.GetSelectedLevelInfo().LimitId].ClassTypeName);
                        // Class ids count down toward S (0), while ChangeCarByClassId takes 0 = C to
                        // 3 = S, so 3 - id converts between the two orders.
                        if (CarInfoManager.GetCurrentCarInfo().ClassType.Id < LevelInfoManager.GetSelectedLevelInfo().LimitId)
                        {
                            // If the current car's class is above the limit, the game switches to
                            // a car of the limit's class.
                            CarInfoManager.ChangeCarByClassId(3 - LevelInfoManager.GetSelectedLevelInfo().LimitId);
                        }
                        break;
                }

                titleBar.SetStateDoubleLine(numberLimit, limitTitle, null);
                titleBar.btnDoubleLine.SetDelegate(ChangeToLimitCar);
            }
        }
        // Unused local; the entry checks below do not depend on it.
        LevelInfo levelInfo = LevelInfoManager.GetSelectedLevelInfo();
        if (entryCurrent == (int)EntryEnum.normal)
        {
            UMengConstant.CheckFirstIntoCar();
        }
        else if (entryCurrent == (int)EntryEnum.resultFailBetterCar)
        {
            // Failure entry: with no suggested car the upgrade button is highlighted, otherwise
            // the suggested car is selected and the buy badge shown.
            if (rmdCarId == -1)
            {
                upgradeHighLight.SetActive(true);
                Debug.Log("resultFailUpgrade");
            }
            else
            {
                imgBuyCar.SetActive(true);
                CarInfoManager.ChangeCarById(rmdCarId);
            }
        }
        // Runs after any car switch above, so the first render shows the car the limit or
        // recommendation chose.
        UpdateCar();
        Adunion4Unity.Instance.ShowFullScreenAd("14");
        // If car id 3 is already unlocked, the counter is moved to its final value 4, so the icon
        // shows the coin-reward state.
        if (!CarInfoManager.GetCarInfoById(3).IsLocked && AdVedioCallBack.WatchAdNum != 4)
        {
            AdVedioCallBack.WatchAdNum = 4;
        }
        string key = "adButton_" + AdVedioCallBack.WatchAdNum;
        Adunion4Unity.Instance.ShowVideoIcon(key, (28 - AdVedioCallBack.WatchAdNum).ToString(), 100, 18, 264, 139, false);
    }
    /// <summary>
    /// Returns true when the current car breaks a selectable limit: the wrong car, or a class above
    /// the limit. Other limit types always return false.
    /// </summary>
    public bool CheckLimit()
    {
        bool ret = false;
        // Only the selected level's limit is read; award-match limits are not considered here.
        switch (LevelInfoManager.GetSelectedLevelInfo().LimitType.Id)
        {
            case (int)LimitType.LimitEnum.LIMIT_CAR_SELECTABLE:
                if (CarInfoManager.GetCurrentCarInfo().Id != LevelInfoManager.GetSelectedLevelInfo().LimitId)
                {
                    ret = true;
                }
                break;
            case (int)LimitType.LimitEnum.LIMIT_CLASS_SELECTABLE:
                if (CarInfoManager.GetCurrentCarInfo().ClassType.Id < LevelInfoManager.GetSelectedLevelInfo().LimitId)
                {
                    ret = true;
                }
                break;
        }
        return ret;
    }

    /// <summary>
    /// Award matches always switch to the match's fit car. Level limits switch by car id or by
    /// class (3 - LimitId for the class ordering), and limit types without a case change nothing.
    /// </summary>
    public void ChangeToLimitCar(GameObject obj)
    {
        if (SceneConstant.isAwardRank)
        {
            CarInfoManager.ChangeCarById(CarInfoManager.AwardRankFitCarIndex);
            UpdateCar();
            return;
        }
        switch (LevelInfoManager.GetSelectedLevelInfo().LimitType.Id)
        {
            case (int)LimitType.LimitEnum.LIMIT_CAR:
                CarInfoManager.ChangeCarById(LevelInfoManager.GetSelectedLevelInfo().LimitId);
                UpdateCar();
                return;
            case (int)LimitType.LimitEnum.LIMIT_CAR_SELECTABLE:
                CarInfoManager.ChangeCarById(LevelInfoManager.GetSelectedLevelInfo().LimitId);
                UpdateCar();
                return;
            case (int)LimitType.LimitEnum.LIMIT_CLASS:
                ChangeCarClassType(3 - LevelInfoManager.GetSelectedLevelInfo().LimitId);
                UpdateCar();
                return;
            case (int)LimitType.LimitEnum.LIMIT_CLASS_SELECTABLE:
                ChangeCarClassType(3 - LevelInfoManager.GetSelectedLevelInfo().LimitId);
                UpdateCar();
                return;
        }
    }

    /// <summary>
    /// The four class buttons pass 0 to 3 for C, B, A and S, the ordering ChangeCarByClassId
    /// expects.
    /// </summary>
    private void ChangeCarClassTypeC(GameObject btn)
    {
        ChangeCarClassType(0);
    }

    private void ChangeCarClassTypeB(GameObject btn)
    {
        ChangeCarClassType(1);
    }

    private void ChangeCarClassTypeA(GameObject btn)
    {
        ChangeCarClassType(2);
    }

    private void ChangeCarClassTypeS(GameObject btn)
    {
        ChangeCarClassType(3);
    }

    /// <summary>
    /// Picks a car of the given class, then redraws everything through UpdateCar.
    /// </summary>
    private void ChangeCarClassType(int type)
    {
        CarInfoManager.ChangeCarByClassId(type);
        UpdateCar();
    }

    /// <summary>
    /// Toggles between the performance and paint panels and plays the switch sound; isUpgradeMode
    /// is flipped only after the panels have been told which way to go.
    /// </summary>
    private void SwitchFunction(GameObject btn)
    {
        UMengConstant.CheckFirstSwitch();
        NGUITools.PlaySound(soundSwitch);
        if (isUpgradeMode)
        {
            ShowPaintPanel();
            switchPaintAndUpgrade.On();
        }
        else
        {
            HidePaintPanel();
            switchPaintAndUpgrade.Off();
        }
        isUpgradeMode = !isUpgradeMode;
    }

    private void ShowPaintPanel()
    {
        panPerformance.Out();
        panChangePaint.In();
        panChangePaintController.In();
    }

    /// <summary>
    /// Leaving paint mode while previewing a locked paint puts the car back on paint 0, updates the
    /// model and repositions the swatches, so a paint that is not owned does not stay on the car.
    /// </summary>
    private void HidePaintPanel()
    {
        panPerformance.In();
        panChangePaint.Out();
        panChangePaintController.Out();
        if (CarInfoManager.GetCurrentCarInfo().GetCurrentSelectedPaint().IsLocked)
        {
            CarInfoManager.GetCurrentCarInfo().ChangePaint(0);
            UpdateCarPaint(CarInfoManager.GetCurrentCarInfo().PaintArray[0]);
            ResetBuyBtn(null);
        }
    }

    /// <summary>
    /// All four class markers are cleared first, so exactly one is lit afterward when the class
    /// matches a case.
    /// </summary>
    void ResetState()
    {
        titleBar.btnS.imgFG.gameObject.SetActive(false);
        titleBar.btnA.imgFG.gameObject.SetActive(false);
        titleBar.btnB.imgFG.gameObject.SetActive(false);
        titleBar.btnC.imgFG.gameObject.SetActive(false);
        switch (CarInfoManager.GetCurrentCarInfo().ClassType.Id)
        {
            case (int)CarInfo.ClassEnum.S:
                titleBar.btnS.imgFG.gameObject.SetActive(true);
                break;
            case (int)CarInfo.ClassEnum.A:
                titleBar.btnA.imgFG.gameObject.SetActive(true);
                break;
            case (int)CarInfo.ClassEnum.B:
                titleBar.btnB.imgFG.gameObject.SetActive(true);
                break;
            case (int)CarInfo.ClassEnum.C:
                titleBar.btnC.imgFG.gameObject.SetActive(true);
                break;
        }

    }
    /// <summary>
    /// Raises the application pause event.
    /// </summary>
    /// <param name="isPause">If set to <c>true</c> is pause.</param>
    void OnApplicationPause(bool isPause)
    {

    }

    #region false
/// <summary>
/// Also passes the controllers to the title bar and resets the camera field of view for this
/// screen.
/// </summary>
public void SetNeededController(AbstractController controller, CommonController commonController)
    {
        this.commonController = commonController;
        this.controller = controller;
        titleBar.SetNeededController(controller, commonController);
        commonController.ResetFieldOfView4OperateView();
    }

    /// <summary>
    /// Central refresh after any car change: class marker, text and panels, then the 3D model.
    /// </summary>
    public void UpdateCar()
    {
        ResetState();
        CarInfo crrCarInfo = CarInfoManager.GetCurrentCarInfo();

        UpdateCarInfo();

        carShowWidget.ShowCar(crrCarInfo);


    }

    public void UpdateCarInfo()
    {
        CarInfo crrInfo = CarInfoManager.GetCurrentCarInfo();
        labelCarName.text = crrInfo.CarName;
        // Class icon sprite name is the "Icon" prefix joined with the class type name.
        imgClass.spriteName = STR_ICON_RANK + crrInfo.ClassType.ClassTypeName;
        ShowCarLocked(crrInfo);
        UpdateCarPerformance(crrInfo);
        UpdateCarPaintPaenl(crrInfo);
    }

    private void UpdateCarPerformance(CarInfo info)
    {
        // A positive upgrade cost shows the price button; zero or less means fully upgraded, so
        // the MAX marker replaces it and the failure highlight is cleared.
        if (info.UpgradeCarCurrency > 0)
        {
            btnUpgrade.imgBG.gameObject.SetActive(true);
            btnUpgrade.imgFG.gameObject.SetActive(true);
            btnUpgrade.label.gameObject.SetActive(true);
            textMax.SetActive(false);
            btnUpgrade.SetLabel(info.UpgradeCarCurrency.ToString());
        }
        else
        {
            textMax.SetActive(true);
            upgradeHighLight.SetActive(false);
            btnUpgrade.imgBG.gameObject.SetActive(false);
            btnUpgrade.imgFG.gameObject.SetActive(false);
            btnUpgrade.label.gameObject.SetActive(false);
        }
        // Five segments, all keyed on the max-speed level (acceleration uses the same index).
        // Segments below the level are filled, the one at the level shows the next step's gain,
        // and those above are blank. At level 5 no segment shows a gain.
        for (int i = 0; i < 5; i++)
        {
            if (i == info.CurrentMaxSpeedLevel)
            {
                progressMaxspeed[i].imgFG.gameObject.SetActive(false);
                progressAccele[i].imgFG.gameObject.SetActive(false);

                progressMaxspeed[i].label.gameObject.SetActive(true);
                progressAccele[i].label.gameObject.SetActive(true);

                // The gain is the next upgrade entry minus the current value. For example, level 2
                // with a current max speed of 200 and UpgradeInfos[3].MaxSpeed of 215 shows "+15".
                progressMaxspeed[i].label.text = "+" + (info.UpgradeInfos[i + 1].MaxSpeed - info.CurrentMaxSpeed);
                progressAccele[i].label.text = "+" + (info.UpgradeInfos[i + 1].Accele - info.CurrentAccele);
            }

            if (i < info.CurrentMaxSpeedLevel)
            {
                progressMaxspeed[i].imgFG.gameObject.SetActive(true);
                progressAccele[i].imgFG.gameObject.SetActive(true);
                progressMaxspeed[i].label.gameObject.SetActive(false);
                progressAccele[i].label.gameObject.SetActive(false);
            }

            if (i > info.CurrentMaxSpeedLevel)
            {
                progressMaxspeed[i].imgFG.gameObject.SetActive(false);
                progressAccele[i].imgFG.gameObject.SetActive(false);
                progressMaxspeed[i].label.gameObject.SetActive(false);
                progressAccele[i].label.gameObject.SetActive(false);
            }
        }

        labelMaxspeed.text = i18n.GetString(97);
        labelAccele.text = i18n.GetString(96);
        labelRealMaxSpeed.text = info.CurrentMaxSpeed.ToString();
        labelRealAccele.text = info.CurrentAccele.ToString();
        // The last upgrade entry is shown as the ceiling for each stat.
        labelRealMaxMaxSpeed.text = info.UpgradeInfos[info.UpgradeInfos.Length - 1].MaxSpeed.ToString();
        labelRealMaxAccele.text = info.UpgradeInfos[info.UpgradeInfos.Length - 1].Accele.ToString();

    }

    /// <summary>
    /// Called by PaintInfoManager after a successful purchase; the existing swatches refresh in
    /// place instead of being rebuilt.
    /// </summary>
    public void UnlockAllPaintSuccess(GameObject obj)
    {
        btnUnlockAllPaint.gameObject.SetActive(false);

        ItemPaintWidget[] paints = containerItemPaint.GetComponentsInChildren<ItemPaintWidget>();

        foreach (ItemPaintWidget tmp in paints)
        {
            tmp.UpdateInfo();
        }
    }

    void UnlockAllPaint(GameObject obj)
    {
        PaintInfoManager.UnlockAll(controller, UnlockAllPaintSuccess);
    }

    private void UpdateCarPaintPaenl(CarInfo info)
    {
        // DestroyImmediate removes old swatches now rather than at frame end, so ResetBuyBtn,
        // called below in the same frame, sees only the new ones.
        ItemPaintWidget[] paints = containerItemPaint.GetComponentsInChildren<ItemPaintWidget>();

        foreach (ItemPaintWidget tmp in paints)
        {
            DestroyImmediate(tmp.gameObject);
        }
        for (int i = 0; i < info.PaintArray.Length; i++)
        {

            // Each swatch gets its index, the total count, and two callbacks: ChangePaint to
            // recolor the car and ResetBuyBtn to lay out the row.
            ItemPaintWidget.Create(containerItemPaint, controller, i, info.PaintArray.Length, ChangePaint, ResetBuyBtn);

        }
        // A locked selected paint falls back to paint 0 when a car is shown.
        if (CarInfoManager.GetCurrentCarInfo().GetCurrentSelectedPaint().IsLocked)
        {
            CarInfoManager.GetCurrentCarInfo().ChangePaint(0);
        }
        ResetBuyBtn(null);
    }

    /// <summary>
    /// The anchor index is the selected paint, or the clicked swatch when btn matches one. Swatches
    /// up to the anchor move back, later ones move forward, and only the anchor shows a buy button.
    /// For example, with 5 swatches and index 2, swatches 0–2 move back and 3–4 move forward.
    /// </summary>
    private void ResetBuyBtn(GameObject btn)
    {
        ItemPaintWidget[] paints = containerItemPaint.GetComponentsInChildren<ItemPaintWidget>();

        int index = CarInfoManager.GetCurrentCarInfo().GetCurrentSelectedPaintIndex();
        for (int k = 0; k < paints.Length; k++)
        {
            paints[k].HideBuyBtn();
            if (btn != null && paints[k].gameObject == btn)
            {
                index = k;
            }
        }
        for (int i = 0; i < paints.Length; i++)
        {
            if (i < index)
            {
                paints[i].MoveBack();
            }
            if (i == index)
            {
                paints[i].MoveBack();
                paints[i].ShowBuyBtn();
            }
            if (i > index)
            {
                paints[i].MoveForward();
            }
        }
    }

    /// <summary>
    /// Reads the selection from CarInfoManager rather than from btn, so the swatch is expected to
    /// have updated the selection before this runs.
    /// </summary>
    private void ChangePaint(GameObject btn)
    {
        UpdateCarPaint(CarInfoManager.GetCurrentCarInfo().GetCurrentSelectedPaint());
    }

    public void UpdateCarPaint(PaintInfo info)
    {
        Debug.Log("Current Paint Id is : " + info.Id);
        carShowWidget.UpdateCarPaint(info);
    }

    /// <summary>
    /// Exam levels (chapter 9) need a ticket purchase first, with StartSuccess as the success
    /// callback; any other level starts right away.
    /// </summary>
    private void StartGame(GameObject btn)
    {
        Adunion4Unity.Instance.HiddenVideoIcon();
        #region 考试解锁
        if (LevelInfoManager.GetSelectedLevelInfo() != null && LevelInfoManager.GetSelectedLevelInfo().ChapterId == 9 && !LevelInfoManager.IsExamBuyed(LevelInfoManager.GetSelectedLevelInfo().Id))
        {
            BuyInfoModel.Buy(LevelInfoManager.GetSelectedLevelInfo().TicketInfo.BuyInfo, this.controller, this.StartSuccess, null, false);
        }
        else
        {
            StartSuccess(null);
        }
        #endregion

    }

    void StartSuccess(String msg)
    {
        // Plays the car's exit tween, then starts the game 0.3 seconds later. Invoke finds
        // RealStart by name, so renaming that method breaks the start.
        car.PlayForward();
        Invoke("RealStart", 0.3f);
    }

    protected void RealStart()
    {
        delStartGame(null);

    }

    /// <summary>
    /// Locked cars bind the main button and both unlock buttons to delBuyCar. Unlocked cars go to
    /// the level list from the garage, or start the race otherwise.
    /// </summary>
    private void ShowCarLocked(CarInfo info)
    {
        if (info.IsLocked)
        {

            btnMain.SetFGImg(i18n.GetString(643));
            btnMain.SetDelegate(delBuyCar);

            btnUnlockCarCoin.SetDelegate(delBuyCar);
            btnUnlockCarRMB.SetDelegate(delBuyCar);

            // Real-money prices prefer the store product's price text. Otherwise PharseCurrency /
            // 100f is shown, so 600 becomes 6. Coin prices show the raw amount.
            if (info.BuyShopInfo.PharseType.Id == (int)Payment.PayPointType.RMB)
            {
                btnUnlockCarRMB.gameObject.SetActive(true);
                btnUnlockCarCoin.gameObject.SetActive(false);
                int payCode = PaymentSettings.GetPayPointFromBuyID(info.BuyShopInfo.Id);

                ProductInfo p = null;
                if (payCode != -1 && Payment.CurrentPayWay == (int)PayChannelType.Intouch)
                {
                    string productCode = ((PayAnd_Intouch)(Payment.PayPlugin)).GetPayCode(payCode);

                    if (!productCode.Equals("0000"))
                    {
                        p = ProductInfoManager.GetInstance().GetProduct(productCode);
                    }

                }
                if (p == null)
                {
                    if (Payment.CurrentPayWay != (int)PayChannelType.Intouch)
                    {
                        btnUnlockCarRMB.SetLabel(string.Format(i18n.GetString(496), (info.BuyShopInfo.PharseCurrency / 100f)) + string.Format(i18n.GetString(458), string.Empty));
                       
                        btnUnlockCarRMB.label.fontSize = 35;
                    }
                    else
                    {
                        btnUnlockCarRMB.SetLabel(string.Format(i18n.GetString(496), (info.BuyShopInfo.PharseCurrency / 100f)) + string.Format(i18n.GetString(458), string.Empty));
                    }
                }
                else
                {
                    btnUnlockCarRMB.SetLabel(string.Format(i18n.GetString(496), p.PriceWord) + string.Format(i18n.GetString(458), string.Empty));
                    btnUnlockCarRMB.label.fontSize = 35;
                }
            }
            else
            {
                btnUnlockCarRMB.gameObject.SetActive(false);
                btnUnlockCarCoin.gameObject.SetActive(true);
                btnUnlockCarCoin.SetLabel(info.BuyShopInfo.PharseCurrency.ToString());
            }
            imgLock.SetActive(true);
        }
        else
        {
            if (entryCurrent == (int)EntryEnum.garage)
            {
                btnMain.SetFGImg(i18n.GetString(644));
                btnMain.SetDelegate(delGotoLevelView);
            }
            else
            {
                btnMain.SetFGImg(i18n.GetString(642));
                btnMain.SetDelegate(StartGame);

            }
            imgLock.SetActive(false);
        }


    }
    #endregion
    /// <summary>
    /// Moves the main and switch panels 1000 units off opposite sides, hides the title bar, and
    /// lowers the back button by the title bar's offset, so the car can be viewed full size.
    /// </summary>
    public void Show4Paint()
    {
        commonController.carShowWidget.carShow.ShowMaxView();
        panMain.GetComponent<SwitchWidget>().Pos = new Vector3(-1000, 0, 0);
        panSwitch.GetComponent<SwitchWidget>().Pos = new Vector3(1000, 0, 0);
        titleBar.GetComponent<DrawerAnimationWidget>().Out();
        // Only the back button's y changes, by the title bar's PosOffset.y; x and z keep their
        // current local values.
        titleBar.btnBack.GetComponent<SwitchWidget>().Pos = new Vector3(titleBar.btnBack.transform.localPosition.x, titleBar.btnBack.transform.localPosition.y - titleBar.GetComponent<SwitchWidget>().PosOffset.y, titleBar.btnBack.transform.localPosition.z);


        isPaintView = true;
    }

    /// <summary>
    /// Reverses Show4Paint: the panels return to the origin, the title bar slides in, and the back
    /// button goes back to its PosIn.
    /// </summary>
    public void Hide4Paint()
    {
        commonController.carShowWidget.carShow.ShowMiddleView();
        panMain.GetComponent<SwitchWidget>().Pos = new Vector3(0, 0, 0);
        panSwitch.GetComponent<SwitchWidget>().Pos = new Vector3(0, 0, 0);
        titleBar.GetComponent<DrawerAnimationWidget>().In();
        titleBar.btnBack.GetComponent<SwitchWidget>().Pos = titleBar.btnBack.GetComponent<SwitchWidget>().PosIn;
        isPaintView = false;
    }

    /// <summary>
    /// Hides the video icon before the common controller disables the view.
    /// </summary>
    public void DisableView()
    {
        Adunion4Unity.Instance.HiddenVideoIcon();
        commonController.DisableView();
    }
    public void EnableView()
    {
        commonController.EnableView();
    }

    public void MoveIn()
    {
    }

    public void MoveOut()
    {
    }
}
