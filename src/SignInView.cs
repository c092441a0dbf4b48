/*
 * Presents the sign-in panel: the row of reward widgets, the sign-in, close and auto-alert
 * buttons, and the current and next wealth-level multipliers. SignInController assigns the
 * delegates and calls ShowItemSignIn to build the row. It calls UnableBtnSignIn once a reward is
 * claimed and MoveOut to fade the panel away.
 */
using UnityEngine;

public class SignInView : AbstractView
{
    // 当次签到的奖励实例
    private ItemSignInWidget item2SignIn;
    public ItemSignInWidget Item2SignIn//当次签到的奖励实例
    {
        get { return item2SignIn; }
    }

    public UIEventListener.VoidDelegate delSignIn;
    public UIEventListener.VoidDelegate delClose;
    public UIEventListener.VoidDelegate delAutoAlert;

    public SwitchScaleWidget[] switchScaleArray;

    public GameObject panItem;
    public ImageButtonWidget btnSignIn;
    public ImageButtonWidget btnClose;
    public LabelButtonWidget btnAutoAlert;
    public GameObject checkAutoAlert;

    public UILabel labelTitle;//标题
    public UILabel labelGet;//自动提示文字

    public UILabel labWealth;//标题 当前财富
    public UILabel labWealthNext;//标题  下一过财富

    public AudioClip soundObtain;
    

    private void Start()
    {
        RefreshAutoAlertCheckBox();
    }

    /// <summary>
    /// 展示签到奖励
    /// </summary>
    public ItemSignInWidget ShowItemSignIn(int signInCount, bool isObtained)
    {
        item2SignIn = null;
        for (int i = 0; i < (int)DailyInfoData._ID_MAX; i++)
        {
            ItemSignInWidget widget = ItemSignInWidget.Create(panItem, i, delSignIn, signInCount, isObtained);
            // ItemSignInWidget.Create may return null; the last non-null widget returned is kept
            // as the current day's item.
            if (null != widget) { item2SignIn = widget; }
        }

        btnSignIn.gameObject.SetActive(!isObtained);
        btnSignIn.SetDelegate(delSignIn);
        // The close button is bound to the sign-in delegate, not to delClose.
        btnClose.SetDelegate(delSignIn);
        btnAutoAlert.SetDelegate(delAutoAlert);

        int levelWealth = WealthManager.GetWealthLevel();               //财富值等级
        float multiplesWealth = WealthLevelData.datas[levelWealth].multiples; //财富值加成比例
        string nameWealth =  WealthLevelData.datas[levelWealth].GetWealthName();
        if (null != labWealth) { labWealth.text = string.Format(i18n.GetString(58), nameWealth,multiplesWealth); }

        if (null != labWealthNext)
        {
            // From wealth level 9 upward no next level is shown, and the current-level label takes
            // the hidden label's position.
            if (levelWealth >= 9)    //显示最大值
            {
                labWealthNext.cachedGameObject.SetActive(false);
                this.labWealth.cachedTransform.localPosition = labWealthNext.cachedTransform.localPosition;
            }
            else
            {
                labWealthNext.cachedGameObject.SetActive(true);
                levelWealth++;                                          //显示下一个财富值
                multiplesWealth = WealthLevelData.datas[levelWealth].multiples; //财富值加成比例
                nameWealth = WealthLevelData.datas[levelWealth].GetWealthName();
                labWealthNext.text = string.Format(i18n.GetString(59), nameWealth, multiplesWealth);
            }
        
        }

        // Returning null when today's reward is already obtained makes SignInController skip
        // marking a widget in SignIn.
        if (isObtained) { return null; }
        return item2SignIn;
    }

    public void RefreshAutoAlertCheckBox()
    {
        if (GameSettings.DailyCheckinAutoAlert == 1 )
        {
            checkAutoAlert.SetActive(true);
        }
        else
        {
            checkAutoAlert.SetActive(false);
        }
        labelTitle.text = i18n.GetString(50);
        if (null != labelGet) { labelGet.text = i18n.GetString(52); }
    }

    //灰化按钮
    public void UnableBtnSignIn()
    {
        btnSignIn.imgFG.gameObject.SetActive(false);
        // Clearing both delegates stops a second claim through either button, since both were
        // bound to sign-in.
        btnSignIn.SetDelegate(null);
        btnClose.SetDelegate(null);
        AudioUtil.PlaySoundEffect(soundObtain);
    }

    public void MoveOut() 
    {
        foreach(SwitchScaleWidget widget in switchScaleArray)
        {
            widget.Out();
        }

        // A new TweenAlpha is added on each call. Its 0.2-second duration matches the delay before
        // SignInController removes the panel.
        TweenAlpha tweenAlpha = this.gameObject.AddComponent<TweenAlpha>();
        tweenAlpha.from = 1.0f;
        tweenAlpha.to = 0.0f;
        tweenAlpha.duration = 0.2f;
        tweenAlpha.method = UITweener.Method.EaseOut;
    }
}
