/*
 * Static front over one shared PlatformInterface object. The Instance getter creates a
 * PlatformAndroid on first read, and each helper forwards to that object, adding defaults, key
 * building or parsing. Config text read by key becomes on/off switches through HandleOnlineSwitch
 * and a date through GetOnlineDemoTime. Device model text becomes a display name.
 */
using UnityEngine;

public class PlatformUtil
{
    private static PlatformInterface platformImp;

    //-------------   GetInstance ------------
    public static PlatformInterface Instance
    {
        get
        {
            // Only this getter assigns platformImp, and nothing replaces it, so every later call
            // reaches the same object.
            if (platformImp == null)
            {
				platformImp = new PlatformAndroid();
            }
            return platformImp;
        }
    }

    //--------------  system imp ---------------
    public static string GetModel()
    {
        return Instance.Sys_GetModel();
    }

    public static string GetVersionName()
    {
        string tmpVersion = Instance.Sys_GetVersionName();
        if (!string.IsNullOrEmpty(tmpVersion))
        {
            return tmpVersion;
        }

        return "1.0.00";
    }

    public static string GetIMSI()
    {
        return Instance.Sys_GetIMSI();
    }

    public static void CopyText(string text)
    {
        Instance.Sys_CopyText(text);
    }

    public static void Comment()
    {
        Instance.Sys_Comment();
    }

	public static void CallPhone(string number)
	{
		Instance.Sys_CallPhone(number);
	}

    // Game - SettingCertificate {
    public static bool NeedShowMoreGames()
    {
        return Instance.Pay_getSettingMoreGames();
    }

    public static void ShowMoreGames()
    {
        Debug.Log("+++ Show MoreGames");
    }

    public static bool ExitExtra()
    {
        return Instance.Pay_Exit();
    }

    // Game - SettingCertificate }

    //------------- umeng -------------------
    public static void OnEvent(string eventId, string label)
    {
        Instance.UMeng_OnEvent(eventId, label);
    }

    public static void ShowFeedBack()
    {
        Instance.UMeng_ShowFeedBack();
    }

    public static void StartLevel(string level)
    {
        Debug.Log("+++ Start Level");
        Instance.UMeng_StartLevel(level);
    }

    public static void FailLevel(string level)
    {
        Debug.Log("+++ Fail Level");
    }

    public static void FinishLevel(string level)
    {
        Debug.Log("+++ Finish Level");
    }

    public static void SetPlayerLevel(int level)
    {
        Instance.UMeng_SetPlayerLevel(level);
    }

    public static void Pay(double money, double coin)
    {
        // The current Payment.GetPaySource value is passed as an int, so each recorded payment
        // carries its source.
        Instance.UMeng_Pay(money, coin, (int)Payment.GetPaySource());
    }
  
    public static void Pay(double money, string item, int number, double price)
    {
        Instance.UMeng_Pay(money, item, number, price, (int)Payment.GetPaySource());
    }
    
    public static void Buy(string item, int number, double price)
    {
        Instance.UMeng_Buy(item, number, price);
    }

    public static void Use(string item, int number, double price)
    {
        Instance.UMeng_Use(item, number, price);
    }

    public static void Bonus(string item, int num, double price, int trigger)
    {
        Instance.UMeng_Bonus(item, num, price, trigger);
    }


    //---------- Android -------------

    //From OnResume
    public static void Resume()
    {

    }

    //From onPause
    public static void Pause()
    {
        Debug.Log("+++ Pause ");
        // Besides logging, pausing is passed on to the Adunion4Unity singleton through SetPause.
        Adunion4Unity.Instance.SetPause();
    }

    public static void FlushData()
    {
        Instance.UMeng_FlushData();
    }

	//------------- UMeng config ------------
	//Network Key = switch_net,switch_net#主渠道号,switch_tip
	//Config Value : ON OFF SWF
    public static string GetConfigParams(string key,bool appendChannel)
    {
		// The main channel id is joined with "#". For example, key "switch_net" on main channel
		// "editor" becomes "switch_net#editor".
		if (appendChannel) {
			key += "#" + Instance.Pay_GetUMengMainChannelID ();
		}
		return Instance.UMeng_GetConfigParams(key);
	}

	public static string GetChannelId()
	{
		return Instance.Pay_GetUMengChannelID ();
	}
	
	public static string GetMainChannelId()
	{
		return Instance.Pay_GetUMengMainChannelID ();
	}
	
	public static int GetPayWay()
	{
		return Instance.Pay_GetActivePluginID ();
	}

	//-------------- common ------------
	public static string GetDefaultHeroName()
	{
		string deviceModel = PlatformUtil.Instance.Sys_GetModel();

		if(!string.IsNullOrEmpty(deviceModel))
		{
			// Models longer than eight characters are cut to six characters plus "..", so the name
			// never exceeds eight characters. "simulator2" becomes "simula..", while an
			// eight-character model stays whole; a null or empty model gives "Hero".
			if(deviceModel.Length > 8)
			{
				return deviceModel.Substring(0,6) + "..";
			}
			return deviceModel;
		}
		else
		{
			return "Hero";
		}
	}

	public static string GetPhoneModel()
	{
		string deviceModel = Instance.Sys_GetModel ();
		if(!string.IsNullOrEmpty(deviceModel))
		{
			return deviceModel;
		}
		return "unknown";
	}

	public static bool NeedVerifyMono2()
	{
		string mono2Key = UMengConstant.GetConfigParams ("switch_protect", false);
		// The protect switch defaults to true when the config value is missing, whereas the
		// gift-start switch below defaults to false.
		return HandleOnlineSwitch (mono2Key, true);
	}

	public static bool NeedShowGiftStart()
	{
		string mono2Key = UMengConstant.GetConfigParams ("switch_gift_start", false);
		return HandleOnlineSwitch (mono2Key, false);
	}

	private static bool HandleOnlineSwitch(string val, bool defaultVal)
	{
		if (!string.IsNullOrEmpty (val)) {
			// All spaces are removed and the case is folded, so " On " and "ON" both read as "on".
			val = val.Replace (" ", string.Empty);
			val = val.ToLower ();

			if (val.Equals ("on")) {
				return true;
			} else if (val.Equals ("off")) {
				return false;
			} else {
				// Any other non-empty text, such as "SWF", returns the opposite of the default. It
				// therefore acts as "on" when the default is false and as "off" when it is true.
				return !defaultVal;
			}
		} else {
			return defaultVal;
		}
	}
	
	public static System.DateTime? GetOnlineDemoTime()
	{
		string baseTimeKey = UMengConstant.GetConfigParams ("switch_demo", true);
		
		if (!string.IsNullOrEmpty (baseTimeKey)) {
			// Expects three underscore-separated integers in year, month, day order, and any extra
			// parts are ignored. Fewer than three parts, or a non-numeric part, makes the try
			// block return null.
			string[] baseAry = baseTimeKey.Split('_');
			int year = 0; int month = 0; int day = 0;
			try
			{
				year = int.Parse(baseAry[0]);
				month = int.Parse(baseAry[1]);
				day = int.Parse(baseAry[2]);
			}
			catch(System.Exception e)
			{
				return null;
			}
			
			return new System.DateTime(year,month,day);
		}
		
		return null;
	}

	public static bool IsUCChannel()
	{
		string curChannel = GetMainChannelId();
		// Every listed id begins with "MM_", so this prefix test only skips the scan and never
		// changes the result. The matching after it is exact and case-sensitive.
		if( curChannel.StartsWith("MM_"))
		{
			foreach(string channel in PlatformConstant.UCChannelArray)
			{
				if(curChannel.Equals (channel ))
				{
					return true;
				}
			}
		}
		return false;
	}
}
