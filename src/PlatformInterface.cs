/// <summary>
/// What the game asks of the device platform: system information, payment orders and plugins,
/// analytics, pushes and ads. PlatformAndroid and PlatformEditor implement it.
/// </summary>
public interface PlatformInterface
{
	bool Pay_Exit();
	bool Pay_PostLog();
	bool Pay_SetActivePlugin(int id);
	bool Pay_getSettingMoreGames();
	bool Pay_getSettingSDKExit();
	bool QX_HasBanner();
	bool QX_HasInterstitialGift();
	bool QX_HasMore();
	bool QX_HasNative();
	bool QX_HasVideo();
	bool Sys_CheckAppInstalled(string packageName);
	int Pay_GetActivePluginID();
	int Pay_GetPluginID();
	long Sys_ElapsedRealTime();
	string Pay_GetMissOrder();
	string Pay_GetProductInfo();
	string Pay_GetUMengChannelID();
	string Pay_GetUMengMainChannelID();
	string Pay_GetWMChannelID();
	string Sys_GetGSM();
	string Sys_GetIMEI();
	string Sys_GetIMSI();
	string Sys_GetMAC();
	string Sys_GetModel();
	string Sys_GetPhoneNumber();
	string Sys_GetSign();
	string Sys_GetVersionName();
	string UMeng_GetConfigParams(string key);
	void MM_OnEvent(string eventId, string label);
	void Pay_Log(string tag, string msg);
	void Pay_OnGamePause();
	void Pay_Order(string arg1, string arg2, string arg3, string arg4);
	void Pay_RestorePurchases();
	void Pay_ShowMoreGames();
	void Push_SetArchiveIndex(int index);
	void Push_SetNeedPush(bool needPush);
	void Push_SetSigninCount(int count);
	void Push_SetSigninType(string type);
	void Push_SetUserName(string name);
	void Push_Signin();
	void QX_HideBanner();
	void QX_HideNative();
	void QX_ShowBanner();
	void QX_ShowInterstitial();
	void QX_ShowInterstitial(string page);
	void QX_ShowInterstitialGift();
	void QX_ShowMore();
	void QX_ShowNative();
	void QX_ShowVideo();
	void Sys_CallPhone(string number);
	void Sys_Comment();
	void Sys_CopyText(string text);
	void Sys_ShowTextEditor(int maxLength);
	void Sys_Vibrate(int ms);
	void UMeng_Bonus( string item, int num, double price, int trigger);
	void UMeng_Buy(string item, int number, double price);
	void UMeng_FailLevel(string level);
	void UMeng_FinishLevel(string level);
	void UMeng_FlushData();
	void UMeng_OnEvent(string eventId, string label);
	void UMeng_Pay(double money, double coin, int source);
	void UMeng_Pay(double money, string item, int number, double price, int source);
	void UMeng_SetPlayerLevel(int level);
	void UMeng_ShowFeedBack();
	void UMeng_StartLevel(string level);
	void UMeng_Use(string item, int number, double price);
}
