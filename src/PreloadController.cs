/*
 * Runs the first scene. It records the first launch time once, starts loading MainScene with
 * activation on, loads game settings, and at most once per calendar day asks the server whether
 * SMS payment is supported. When the answer disagrees with Payment.SMSPayDisabled, it flips that
 * flag and tells the shop. Update reports load progress to PreloadView every frame.
 */
using UnityEngine;
using System.Collections;


public class PreloadController : AbstractController
{
	private const string KEY_SCHECK_SMSSUPPORT_DATE = "CHECK_SMSSUPPORT_DATE";
	
	private PreloadView preloadView;
	
	private string scene2Load;
	
	private AsyncOperation async;
	
	private int progress;
	
	private bool isLoaded;
	
	public PreloadController ()
	{
	}
	
	void Awake ()
	{
		preloadView = GetComponent<PreloadView>();
	}
	
	void Start ()
	{
		if (string.IsNullOrEmpty(GameSettings.FirstLaunchTime))
        {
            // Stored as the total seconds in DateTime.Now's ticks, counted from year 1, and
            // written only while empty.
            System.TimeSpan ts = new System.TimeSpan(System.DateTime.Now.Ticks);
            GameSettings.FirstLaunchTime = ts.TotalSeconds.ToString();
        }
        AudioUtil.PlaySoundEffect(preloadView.soundLoading);

        scene2Load = "MainScene";
        // loadScene yields before assigning async, so LoadData below runs with async still null
        // and skips its activation step.
        StartCoroutine(loadScene());

        LoadData();
	}

    private IEnumerator loadScene()
    {
        yield return new WaitForEndOfFrame();
        async = Application.LoadLevelAsync(scene2Load);
        async.allowSceneActivation = true;
        while (async.progress < 0.9f)
        {
            preloadView.RefreshProgress((int)(async.progress * 100));
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();
    }
	
    public override void Update ()
    {
    	GameSettings.CheckGravitySensor();
		if(async != null)
		{
			// Overrides the coroutine's display each frame; progress stays 0 until async exists.
			progress = (int)(async.progress * 100);
		}
		preloadView.RefreshProgress(progress);
    }
	
	public override void Back (GameObject button)
	{
	}
	
	protected void LoadData()
	{
		if(isLoaded)
		{
			return;
		}

        isLoaded = true;
        GameSettings.LoadData();
		if(async != null)
		{
			async.allowSceneActivation = true;
		}
		
		CheckSMSPayDisabled();
	}
	
	/// <summary>
	/// Empty until the first successful check, then today's short date string.
	/// </summary>
	public static string LastCheckSmsSupportDay
	{
		get
		{
			return PlayerPrefs.GetString( KEY_SCHECK_SMSSUPPORT_DATE,string.Empty);
		}
		set
		{
			PlayerPrefs.SetString(KEY_SCHECK_SMSSUPPORT_DATE,value);
		}
	}
	
	private void CheckSMSPayDisabled()
	{
		string today = System.DateTime.Now.ToShortDateString();
		
		Debug.Log ("CheckSMSPayDisabled =="+today+" = "+LastCheckSmsSupportDay);
		// Dates compare as locale-formatted short date strings, so a second check on the same day
		// returns here.
		if( today == LastCheckSmsSupportDay)
		{
			Debug.Log("CheckSMSPayDisabled =="+today);
			
			return;
		}
				
		RequestSmsSupport req = new RequestSmsSupport();
		req.activePluginId = ShopInfoManager.savedPayWay;
		req.pluginId = PlatformUtil.Instance.Pay_GetPluginID();
		req.imsi = PlatformUtil.Instance.Sys_GetIMSI();
		req.protocolVer = 1;
		
		OnlineController.Instance.QuerySmsSupport (req,OnSMSSupportCallback);
	}
	public void OnSMSSupportCallback (object req, object res, int error)
	{
		// A null response returns without saving the day, so the next run checks again.
		if (res == null)
		{
			Debug.Log ("OnUpdateAllCallback error!");
			return;
		}

		ResponseSmsSupport rsp = res as ResponseSmsSupport;
		RequestSmsSupport request = req as RequestSmsSupport;

		if (rsp != null)
		{
			LastCheckSmsSupportDay = System.DateTime.Now.ToShortDateString();
			
			// The flag flips between 0 and 1 only when it disagrees with rsp.support. For example,
			// with a flag of 1 and support true, isPendingNone is false, so the flag becomes 0 and
			// the shop is notified.
			bool isPendingNone = Payment.SMSPayDisabled == 0;
			bool isNoneEnabled= rsp.support;
			
			if(isPendingNone != isNoneEnabled)
			{
				Payment.SMSPayDisabled = 1 - Payment.SMSPayDisabled;
				ShopInfoManager.OnSMSPayDisabledChanged();
			}
		}
	}
}
