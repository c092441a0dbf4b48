/// <summary>
/// What the game asks of the device platform: system information, payment orders and plugins,
/// analytics, pushes and ads. PlatformAndroid and PlatformEditor implement it.
/// </summary>
public interface PlatformInterface
{
	/// <summary>
	/// Payment.SetActivePlugin rebuilds its cached plugin only when this returns true; on false the
	/// old plugin stays in use.
	/// </summary>
	bool Pay_Exit();
	bool Pay_SetActivePlugin(int id);
	bool Pay_getSettingMoreGames();
	bool QX_HasVideo();
	bool Sys_CheckAppInstalled(string packageName);
	/// <summary>
	/// Read by Payment.PayPlugin whenever no plugin is cached, and taken as one PayPluginId bit: 0
	/// (NONE) makes the editor plugin, and a value with no case makes a plugin that sends orders
	/// nowhere.
	/// </summary>
	int Pay_GetActivePluginID();
	int Pay_GetPluginID();
	string Pay_GetMissOrder();
	string Pay_GetProductInfo();
	string Pay_GetUMengChannelID();
	string Pay_GetUMengMainChannelID();
	/// <summary>
	/// Passed through unchanged by Payment.GetWMChannelID.
	/// </summary>
	string Pay_GetWMChannelID();
	string Sys_GetIMSI();
	string Sys_GetModel();
	string Sys_GetVersionName();
	string UMeng_GetConfigParams(string key);
	void Pay_Order(string arg1, string arg2, string arg3, string arg4);
	void Push_SetArchiveIndex(int index);
	void QX_ShowInterstitial();
	void Sys_CallPhone(string number);
	void Sys_Comment();
	void Sys_CopyText(string text);
	void UMeng_Bonus( string item, int num, double price, int trigger);
	void UMeng_Buy(string item, int number, double price);
	void UMeng_FlushData();
	void UMeng_OnEvent(string eventId, string label);
	void UMeng_Pay(double money, double coin, int source);
	void UMeng_Pay(double money, string item, int number, double price, int source);
	void UMeng_SetPlayerLevel(int level);
	void UMeng_ShowFeedBack();
	void UMeng_StartLevel(string level);
	void UMeng_Use(string item, int number, double price);
}
