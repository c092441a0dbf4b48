/*
 * Android implementation of PlatformInterface that answers device, push, payment, analytics and ad
 * queries with fixed values. String getters return constant text, availability checks return true,
 * and most commands do nothing or only write a Debug.Log line. PlatformUtil.Instance creates this
 * class on first access, so every PlatformUtil helper sees these values.
 */
using UnityEngine;

public class PlatformAndroid : PlatformInterface
{
	private static AndroidJavaClass UMeng;
	
	private static AndroidJavaClass PluginUtils;
	private static AndroidJavaClass PayManager;
	private static AndroidJavaClass UnityActivity;
	
	private static AndroidJavaClass UData;
	public PlatformAndroid ()
	{
	}
	
	static PlatformAndroid ()
	{
	}
	// system {
	public string Sys_GetModel ()
	{
		// This text is exactly eight characters long. PlatformUtil.GetDefaultHeroName therefore
		// returns it whole, because only models longer than eight characters are cut.
		// PlatformUtil.GetPhoneModel also returns it instead of "unknown".
		return "getModel";
	}
	
	public string Sys_GetVersionName ()
	{
		// Because this text is non-empty, it is what PlatformUtil.GetVersionName returns, and that
		// method's "1.0.00" fallback is never used here.
		return "getVersionName";
	}
	
	public string Sys_GetIMSI ()
	{
		return "getIMSI";
	}
	
	public string Sys_GetIMEI ()
	{
		return "getIMEI";
	}
	
	public string Sys_GetMAC ()
	{
		return "Sys_GetMAC";
	}
	
	public string Sys_GetGSM ()
	{
		return "Sys_GetGSM";
	}

	public string Sys_GetPhoneNumber ()
	{
		return "getPhoneNumber";
	}
	
	public void Sys_CopyText (string text)
	{
	}
	public void Sys_CallPhone (string number)
	{
	}

	public void Sys_ShowTextEditor (int maxLength)
	{

	}

	public void Sys_Comment ()
	{
		Debug.Log ("Not Implemented for Android");
	}

	public void Sys_Vibrate (int ms)
	{
	}

	public long Sys_ElapsedRealTime ()
	{
		return 0;
	}

	public bool Sys_CheckAppInstalled (string packageName)
	{
		return true;
	}

	public string Sys_GetSign ()
	{
		return "getSign";
	}
	// } system

	// Push {
	public void Push_SetUserName (string name)
	{
	}
	
	public void Push_SetArchiveIndex (int index)
	{
	}
	
	public void Push_SetNeedPush (bool needPush)
	{
	}
	
	public void Push_SetSigninType (string type)
	{
		Debug.Log ("+++ Push_SetSigninType");
	}
	
	public void Push_SetSigninCount (int count)
	{
	}
	
	public void Push_Signin()
	{
	}
	// } Push

	// Pay {
    public int Pay_GetPluginID()
    {
        // Both plugin-id getters report XIAOMI, and Pay_SetActivePlugin returns false for any id.
        // So PlatformUtil.GetPayWay yields the XIAOMI id with this implementation.
        return (int)Payment.PayPluginId.XIAOMI;
    }

    public int Pay_GetActivePluginID()
    {
        return (int)Payment.PayPluginId.XIAOMI;
    }

    public bool Pay_SetActivePlugin(int id)
    {
        return false;
    }

	/// <summary>
	/// The order text that plugins pass from their Pay methods ends here, and the call returns
	/// without sending any result back.
	/// </summary>
	public void Pay_Order(string arg1,string arg2 = "",string arg3 = "",string arg4 = "")
	{
	}
	
	public bool Pay_getSettingMoreGames ()
	{
		Debug.Log("+++ Pay_getSettingMoreGames");
		return false;
	}
	
	public bool Pay_getSettingSDKExit ()
	{
		return false;
	}
	
	public void Pay_ShowMoreGames ()
	{
		Debug.Log ("+++ Pay_ShowMoreGames");
	}
	
	public bool Pay_Exit ()
	{
		Debug.Log ("+++ Pay_Exit");
		// PlatformUtil.ExitExtra hands this true straight to its caller.
		return true;
	}

	public string Pay_GetUMengMainChannelID() {
		// This text has no "MM_" prefix, so PlatformUtil.IsUCChannel returns false.
		// PlatformUtil.GetConfigParams with appendChannel turns key "k" into
		// "k#getUMengMainChannelID".
		return "getUMengMainChannelID";
	}

	public string Pay_GetUMengChannelID() {
		return "getUMengChannelID";
	}
	

	
	public void Pay_Log (string tag, string msg)
	{

	}
	
	public bool Pay_PostLog ()
	{
		return false;
	}
	public void Pay_RestorePurchases ()
	{
	}
	
	public string Pay_GetWMChannelID ()
	{
		return "GetWMChannelID";
	}
	
	public void Pay_OnGamePause ()
	{
	}
	
	public string Pay_GetMissOrder ()
	{
		return "GetMissOrder";
	}
	
	public string Pay_GetProductInfo ()
	{
		return "GetProductInfo";
	}
	// } Pay

	// U-Meng {
	//------------- MM
	public void MM_OnEvent(string eventId, string label)
	{
		
	}
    //------------- U-Meng
	public void  UMeng_OnEvent(string eventId, string label)
	{
		Debug.Log("+++ UMENG_OnEvent");
	}
	
	public void UMeng_ShowFeedBack()
	{
		
	}
	
	public void  UMeng_StartLevel(string level)
	{

	}
	
	public void  UMeng_FailLevel(string level)
	{
		
	}
	
	public void  UMeng_FinishLevel(string level)
	{

	}
	
	public void  UMeng_Pay(double money, double coin, int source)
	{

	}
	
	public void  UMeng_Pay(double money, string item, int number, double price, int source)
	{

	}
	
	public void  UMeng_Buy(string item, int number, double price)
	{

	}
	
	public void  UMeng_Use(string item, int number, double price)
	{

	}
	
	public void UMeng_Bonus ( string item, int num, double price, int trigger)
	{

	}

	public void UMeng_FlushData ()
	{
	}
	
	public string UMeng_GetConfigParams (string key)
	{
		// The same text comes back for every key, so values read through
		// PlatformUtil.GetConfigParams never depend on the key or the appended channel.
		return "getConfigParams";
	}
	
	public void UMeng_SetPlayerLevel (int level)
	{
	}
	// } U-Meng
	
	// Network Sdk: QuanXian {	
	public void QX_ShowInterstitial(){
		Debug.Log ("+++ QX_ShowInterstitial");
	}
	
	public void QX_ShowInterstitial(string page){
	}
	
	public void QX_ShowBanner(){
		Debug.Log ("+++ QX_ShowBanner");
	}
	
	public bool QX_HasBanner(){
		// Every availability check here (banner, video, more, native, interstitial gift) returns
		// true, while the matching Show calls only log.
		return true;
	}
	
	public void QX_HideBanner(){
	}
	
	public bool QX_HasVideo(){
		return true;
	}
	
	public void QX_ShowVideo(){
		Debug.Log ("+++ QX_ShowVideo");
	}
	
	public bool QX_HasMore(){
		return true;
	}
	
	public void QX_ShowMore(){
		Debug.Log ("+++ QX_ShowMore");
	}
	public bool QX_HasNative(){
		return true;
	}
	public void QX_ShowNative(){
		Debug.Log ("+++ QX_ShowNative");
	}
	public void QX_HideNative(){
		
	}
	
	public void QX_ShowInterstitialGift(){
		Debug.Log ("+++ QX_ShowInterstitialGift");
	}
	
	public bool QX_HasInterstitialGift(){
		return true;
	}
	// } Network Sdk: QuanXian
}
