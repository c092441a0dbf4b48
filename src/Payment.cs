using UnityEngine;

/// <summary>
/// Real-money payment: the active pay plugin, made from the platform's active plugin id, and the one
/// order that may be pending at a time. The platform sends the result to the object tagged ObjPay
/// (PaymentReceiver).
/// </summary>
public class Payment
{
	/// <summary>
	/// Plugin ids, one bit each; CreatePlugin takes exactly one of them.
	/// </summary>
	public enum PayPluginId
	{
		NONE = 0,
		MM = 1,
		CU = 2,
		CT = 4,
		CM = 8,
		ALIPAY = 16,
		WEIXIN = 32,
		UNION = 64,
		AZ = 128,
		QIHOO = 256,
		XIAOMI = 512,
		MOBILE_MM = 1024,
		UC = 2048,
		Gionee = 4096,
		Oppo = 8192,
		Vivo = 16384,
		PY = 32768,
		ZYF = 65536,
		GooglePlay = 131072,
		FREE = 262144,
		Intouch = 524288,
		Appstore = 1048576,
		KY = 2097152
	}

	public enum UMengPaySource
	{
		Alipay = 0,
		AppStore = 1,
		CT = 2,
		CU = 3,
		CaiFuTong = 4,
		MM = 5,
		USER_ANZHI = 6,
		USER_CM = 7,
		USER_Editor = 8,
		USER_Free = 9,
		USER_INTOUCH = 10,
		USER_KY = 11,
		USER_OPPO = 12,
		USER_Qihoo = 13,
		USER_XIAOMI = 14,
		USER_ZYF = 15
	}

	public enum PayPointType
	{
		RMB = TypeInfoData.T_RMB,
		Coin = TypeInfoData.T_COIN
	}

	// The third-party pay ways the settings offer.
	public const int PAYID_ALIPAY = (int)PayPluginId.ALIPAY;
	public const int PAYID_MOBILE_MM = (int)PayPluginId.MOBILE_MM;
	public const int PAYID_UNION = (int)PayPluginId.UNION;
	public const int PAYID_WEIXIN = (int)PayPluginId.WEIXIN;

	/// <summary>
	/// The code every plugin maps a cancel by the player to.
	/// </summary>
	public const int PAY_RESULT_CODE_USER_CANCEL = -100000000;

	private static int currentPayWay;

	/// <summary>
	/// The active plugin's id.
	/// </summary>
	public static int CurrentPayWay
	{
		get { return PayPlugin == null ? 0 : currentPayWay; }
	}
	public static int current3rdPayID = PAYID_ALIPAY;
	/// <summary>
	/// 1 when the server says SMS payment is not supported, else 0.
	/// </summary>
	public static int SMSPayDisabled;

	private static AbstractPayPlugin payPlugin;
	private static bool paying;

	public static AbstractPayPlugin PayPlugin
	{
		get
		{
			if (payPlugin == null)
			{
				currentPayWay = PlatformUtil.Instance.Pay_GetActivePluginID();
				payPlugin = CreatePlugin(currentPayWay);
			}
			if (GameObject.FindGameObjectWithTag("ObjPay") == null)
			{
				GameObject receiver = new GameObject("ObjPay");
				receiver.tag = "ObjPay";
				receiver.AddComponent<PaymentReceiver>();
				Object.DontDestroyOnLoad(receiver);
			}
			return payPlugin;
		}
	}

	private static AbstractPayPlugin CreatePlugin(int id)
	{
		switch ((PayPluginId)id)
		{
		case PayPluginId.MM:
		case PayPluginId.MOBILE_MM:
			return new PayAnd_MM();
		case PayPluginId.CU:
			return new PayAnd_CU();
		case PayPluginId.CT:
			return new PayAnd_CT();
		case PayPluginId.CM:
			return new PayAnd_CM();
		case PayPluginId.ALIPAY:
			return new PayAnd_ALIPAY();
		case PayPluginId.WEIXIN:
			return new PayAnd_WEIXIN();
		case PayPluginId.AZ:
			return new PayAnd_AZ();
		case PayPluginId.QIHOO:
			return new PayAnd_QIHOO();
		case PayPluginId.XIAOMI:
			return new PayAnd_XIAOMI();
		case PayPluginId.UC:
			return new PayAnd_UC();
		case PayPluginId.Gionee:
			return new PayAnd_Gionee();
		case PayPluginId.Oppo:
			return new PayAnd_Oppo();
		case PayPluginId.Vivo:
			return new PayAnd_Vivo();
		case PayPluginId.PY:
			return new PayAnd_PY();
		case PayPluginId.ZYF:
			return new PayAnd_ZYF();
		case PayPluginId.GooglePlay:
			return new PayAnd_GooglePlay();
		case PayPluginId.FREE:
			return new PayAnd_FREE();
		case PayPluginId.Intouch:
			return new PayAnd_Intouch();
		case PayPluginId.Appstore:
			return new PayIOS_Appstore();
		case PayPluginId.KY:
			return new PayIOS_KY();
		case PayPluginId.NONE:
			return new Pay_Editor();
		default:
			// No plugin for this id: orders go nowhere.
			return new AbstractPayPlugin();
		}
	}

	/// <summary>
	/// Asks the platform to change the active plugin; the plugin is made again only when it did.
	/// </summary>
	public static void SetActivePlugin(int pluginId)
	{
		if (PlatformUtil.Instance.Pay_SetActivePlugin(pluginId))
		{
			payPlugin = null;
		}
	}

	public static UMengPaySource GetPaySource()
	{
		return PayPlugin.GetUMengPaySource();
	}

	public static string GetWMChannelID()
	{
		return PlatformUtil.Instance.Pay_GetWMChannelID();
	}

	/// <summary>
	/// True when the good (a ShopInfoData id) can be paid with money through the active plugin.
	/// </summary>
	public static bool HasRMBPayPoint(int id)
	{
		int payPoint = PaymentSettings.GetPayPointFromBuyID(id);
		return payPoint != -1 && PayPlugin.IsValidPayPoint(payPoint);
	}

	/// <summary>
	/// Marks an order as sent; it is pending until its result arrives or it is cancelled.
	/// </summary>
	public static void StartPay()
	{
		paying = true;
	}

	public static void EndPay()
	{
		paying = false;
	}

	public static bool IsPaying()
	{
		return paying;
	}

	/// <summary>
	/// Gives up a pending order, as cancelled by the player; true when no order is left pending.
	/// </summary>
	public static bool CancelPay()
	{
		if (paying)
		{
			paying = false;
			BuyInfoModel.BuyConfirmResult(false, PAY_RESULT_CODE_USER_CANCEL);
		}
		return !paying;
	}

	public static bool NeedShowConfirmDialog()
	{
		return false;
	}

	/// <summary>
	/// True when a third-party pay way other than the saved one is offered.
	/// </summary>
	public static bool NeedChangePayWay()
	{
		return current3rdPayID != ShopInfoManager.savedPayWay;
	}
}
