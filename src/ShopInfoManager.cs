using UnityEngine;

/// <summary>
/// The shop table of the active pay channel (ShopInfoData or one of the ShopInfo*Data tables) and
/// the pay way the player saved.
/// </summary>
public static class ShopInfoManager
{
	public enum ShopType
	{
		SHOP_COIN = 0,
		SHOP_GIFT = 1,
		SHOP_N2O = 2
	}

	/// <summary>
	/// The price, in yuan, the MM pay way adds for its enhanced protection.
	/// </summary>
	public static int MM_ENHANCED_SHIELD_PRICE = 2;

	private static bool mmChannel;

	/// <summary>
	/// The platform's own (operator) pay way.
	/// </summary>
	public static int savedPayWay
	{
		get { return PlayerPrefs.GetInt("SavedPayWay", PlatformUtil.Instance.Pay_GetPluginID()); }
		set { PlayerPrefs.SetInt("SavedPayWay", value); }
	}

	/// <summary>
	/// The goods of the active pay channel.
	/// </summary>
	public static ShopInfo[] Datas
	{
		get
		{
			if (mmChannel)
			{
				return ShopInfoMMData.datas;
			}
			switch ((Payment.PayPluginId)Payment.CurrentPayWay)
			{
			case Payment.PayPluginId.MM:
			case Payment.PayPluginId.MOBILE_MM:
				return ShopInfoMMData.datas;
			case Payment.PayPluginId.CT:
				return ShopInfoCTData.datas;
			case Payment.PayPluginId.QIHOO:
				return ShopInfoQHData.datas;
			case Payment.PayPluginId.XIAOMI:
				return ShopInfoMIData.datas;
			case Payment.PayPluginId.Intouch:
				return ShopInfoINData.datas;
			case Payment.PayPluginId.AZ:
				return ShopInfoAXData.datas;
			case Payment.PayPluginId.Appstore:
				return ShopInfoIOSData.datas;
			default:
				return ShopInfoData.datas;
			}
		}
	}

	/// <summary>
	/// The cheapest good of the shop type that brings at least currency; the biggest when none does.
	/// </summary>
	public static ShopInfo GetSuitedShopInfo(string shopType, int currency)
	{
		ShopInfo best = null;
		ShopInfo biggest = null;
		foreach (ShopInfo info in Datas)
		{
			if (!info.ShopType.Equals(shopType))
			{
				continue;
			}
			if (biggest == null || info.GoodAmountOrId > biggest.GoodAmountOrId)
			{
				biggest = info;
			}
			if (info.GoodAmountOrId >= currency && (best == null || info.PharseCurrency < best.PharseCurrency))
			{
				best = info;
			}
		}
		return best != null ? best : biggest;
	}

	/// <summary>
	/// Without SMS payment the third-party pay way is used, else the saved one.
	/// </summary>
	public static void OnSMSPayDisabledChanged()
	{
		Payment.SetActivePlugin(Payment.SMSPayDisabled == 1 ? Payment.current3rdPayID : savedPayWay);
	}

	/// <summary>
	/// The MM pay way sells from the MM table.
	/// </summary>
	public static void PreparePayChannel()
	{
		mmChannel = true;
	}

	public static void RestorePayChannel()
	{
		mmChannel = false;
	}
}
