/*
 * Drives the daily sign-in panel. ShowSignIn works out today's reward index and streak from the
 * saved sign-in date and passes them to Create. Create instantiates the view beside PanelRoot,
 * calls Init and pushes the controller. SignIn grants the reward, saves the new date and counts,
 * then closes after the delay that Obtain returns. Close runs the after-sign callback, starts the
 * view's fade and removes the panel 0.2 seconds later.
 */
using UnityEngine;
using System;

public class SignInController : AbstractController
{
    private SignInView signInView;

    private int signInCount;
    private int signInCountContinue;
    private bool isSignIned;

    private ItemSignInWidget itemSign;


    private UIEventListener.VoidDelegate delAfterSign;

    
    private void Awake()
    {
        signInView = GetComponent<SignInView>();
        // Awake wires the view's sign-in and close delegates; Init later relies on signInView
        // having been set here.
        signInView.delSignIn = SignIn;
        signInView.delClose = Back;
    }

    private void AutoAlert(GameObject button)
    {
        if (GameSettings.DailyCheckinAutoAlert == 1)
        {
            GameSettings.DailyCheckinAutoAlert = -1;
        }
        else
        {
            GameSettings.DailyCheckinAutoAlert = 1;
        }
        
        signInView.RefreshAutoAlertCheckBox();
    }

    public void SignIn(GameObject button)
    {
        UMengConstant.CheckFirstCheckin();
        GameSettings.LoginDayCount--;

        signInView.UnableBtnSignIn();

        if (null != itemSign)
        {
            itemSign.SetStateGetted();
        }

        // signInCount indexes the seven-entry reward table and is kept in 0..6 by ShowSignIn. The
        // returned delay times the Close call below.
        float timeDelay = DailyInfoData.datas[signInCount].Obtain();

        // 领取之后的值
        isSignIned = true;
        DateTime tNow = DateTime.Now;
        // Only the date part is stored; ShowSignIn later parses it back to count whole days.
        GameSettings.SignInDataTime = tNow.Date.ToString();
        GameSettings.CountSignIn = signInCount;
        GameSettings.CountSigninContinue = signInCountContinue;

        Invoke("Close", timeDelay);
    }

    protected void Close()
    {
        if (null != delAfterSign) { delAfterSign(null); }

        signInView.MoveOut();
        // 0.2 seconds matches the fade duration set in SignInView.MoveOut, so the panel is removed
        // after it has faded.
        Invoke("CloseInvoke", 0.2f);
    }

    protected void CloseInvoke()
    {
        Remove();
    }

    public void Init(UIEventListener.VoidDelegate delAfterSign, int signInCount, int signInCountContinue, bool isObtainedToday)
    {
        this.delAfterSign = delAfterSign;
        // This must be assigned before ShowItemSignIn, which binds the auto-alert button to this
        // delegate.
        signInView.delAutoAlert = AutoAlert;
        this.signInCount = signInCount;
        this.signInCountContinue = signInCountContinue;

        //展示签到奖励
        itemSign = signInView.ShowItemSignIn(signInCount,isObtainedToday);

        isSignIned = isObtainedToday;
    }

    public override void Back(GameObject button)
    {
        Close();
    }

    // 动态创建签到界面
    public static void Create(AbstractController controller,UIEventListener.VoidDelegate delAfterSign, int signInCount, int signInCountContinue, bool isObtainedToday)
    {
        GameObject prefab = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/View/ViewSignIn"));

        GameObject PanelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
        prefab.transform.parent = PanelRoot.transform.parent;
        prefab.transform.localPosition = PanelRoot.transform.localPosition;
        prefab.transform.localScale = PanelRoot.transform.localScale;
        prefab.transform.localEulerAngles = PanelRoot.transform.localEulerAngles;
        prefab.GetComponent<SignInController>().Init(delAfterSign,signInCount, signInCountContinue, isObtainedToday);

        controller.PushView(prefab.GetComponent<SignInController>());
    }

    public static void ShowSignIn(AbstractController controller,UIEventListener.VoidDelegate delAfterSign)
    {
        int signInCount = 0;
        int signInCountContinue = 0;
        bool isObtainedToday = false;

        // The number of whole days between today and the saved sign-in date decides the case
        // below.
        TimeSpan spanDays = DateTime.Now.Date - DateTime.Parse(GameSettings.SignInDataTime);
        int days = spanDays.Days;

        signInCount = GameSettings.CountSignIn;
        if (0 == days)
        {
            isObtainedToday = true;
        }
        else if (1 == days)
        {
            signInCount = GameSettings.CountSignIn + 1;
            signInCountContinue = GameSettings.CountSigninContinue + 1;
            // The index wraps after the seventh day while the streak keeps growing: a saved count
            // of 6 signed yesterday gives 7, which becomes 0.
            if (signInCount > 6)
            {
                signInCount = 0;
            }
        }
        else
        {
            // A gap of two or more days, or a negative gap, restarts the cycle at the first reward
            // with a streak of 1.
            signInCount = 0;
            signInCountContinue = 1;
        }


        Create(controller, delAfterSign, signInCount, signInCountContinue, isObtainedToday);
        
    }
}
