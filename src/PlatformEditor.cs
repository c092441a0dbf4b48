/*
 * Editor-side PlatformInterface implementation that returns fixed sample device and channel
 * values. Most analytics, ad and payment calls write their name and arguments to the Unity console
 * through Debug.Log, without calling native code. Sys_CopyText is the one call with a real effect:
 * it puts text on the system clipboard through Unity's TextEditor.
 */
using UnityEngine;

public class PlatformEditor : PlatformInterface
{
	public PlatformEditor ()
	{

	}
	
	// system {
	public string Sys_GetModel ()
	{
		// "simulator2" has ten characters, so PlatformUtil.GetDefaultHeroName cuts it to its first
		// six characters plus "..", giving "simula..".
		return "simulator2";
	}
	
	public string Sys_GetVersionName ()
	{
		// Because this value is non-empty, PlatformUtil.GetVersionName returns "1.0.01" rather
		// than its "1.0.00" fallback.
		return "1.0.01";
	}
	
	public string Sys_GetIMSI ()
	{
		return "23123133123";
	}
	
	public string Sys_GetIMEI ()
	{
		return "afadsfadf";
	}
	
	public string Sys_GetMAC ()
	{
		return "adfasdf";
	}
	
	public string Sys_GetGSM ()
	{
		return "342234523";
	}
	
	public string Sys_GetPhoneNumber ()
	{
		return string.Empty;
	}
	
	public void Sys_CopyText (string text)
	{
		// TextEditor.Copy copies only the current selection, so OnFocus is called first to select
		// the content; without that step nothing reaches the clipboard.
		TextEditor Editor=new TextEditor();
		Editor.content=new GUIContent(text);
		Editor.OnFocus();
		Editor.Copy();
	}
	
	public void Sys_Comment ()
	{
		Debug.Log("Comment");
	}
	
	public void Sys_Vibrate (int ms)
	{
	}
	
	public void Sys_CallPhone (string number)
	{
		Debug.Log("CallPhone : " + number);
	}
	
	public void Sys_ShowTextEditor (int maxLength)
	{
	}
	
	public long Sys_ElapsedRealTime ()
	{
		return 0;
	}
	
	public bool Sys_CheckAppInstalled (string packageName)
	{
		// Reports every package as not installed, the reverse of the Android implementation.
		return false;
	}
	
	public string Sys_GetSign ()
	{
		return "9db7e7148ed7653e1a8d4dd50a3f2b39";
	}
	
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
	}
	
	public void Push_SetSigninCount (int count)
	{
	}
	
	public void Push_Signin ()
	{
	}
	
	public bool Push_LaunchedFromPush ()
	{
		return false;
	}
	
    // Pay {
    public int Pay_GetPluginID()
    {
        // NONE is reported for both plugin ids, and Pay_SetActivePlugin rejects every id. So
        // PlatformUtil.GetPayWay yields NONE with this implementation.
        return (int)Payment.PayPluginId.NONE;
    }

    public int Pay_GetActivePluginID()
    {
        return (int)Payment.PayPluginId.NONE;
    }

    public bool Pay_SetActivePlugin(int id)
    {
        return false;
    }
    
	// Game - SettingCertificate{
	public bool Pay_getSettingMoreGames ()
	{
		Debug.Log("NeedShowMoreGames");
		return false;
	}
	
	public void Pay_ShowMoreGames ()
	{
		Debug.Log("ShowMoreGames");
	}
	
	public bool Pay_getSettingSDKExit ()
	{
		return false;
	}
	
	public bool Pay_Exit ()
	{
		Debug.Log("Exit");
		// Returns false, unlike the Android version, and PlatformUtil.ExitExtra passes that false
		// on.
		return false;
	}
	// Game - SettingCertificate}
	
	public string Pay_GetUMengChannelID() {
		return "editor";
	}
	
	public string Pay_GetUMengMainChannelID() {
		// "editor" lacks the "MM_" prefix, so PlatformUtil.IsUCChannel returns false.
		// PlatformUtil.GetConfigParams with appendChannel turns "switch_tip" into
		// "switch_tip#editor".
		return "editor";
	}
	
	public void Pay_Order (string arg1, string arg2, string  arg3, string arg4)
	{
		// All four arguments are ignored; only one log line is written and no result is sent back.
		Debug.Log("NeedShowMoreGames");
	}
	
	public void Pay_Log (string tag, string msg)
	{
		// Tag and message are joined with no separator, so tag "Pay" and msg "ok" log as "Payok".
		Debug.Log (tag + msg);
	}
	
	public bool Pay_PostLog ()
	{
		Debug.Log("Pay_PostLog");
		return false;
	}
	
	public void Pay_RestorePurchases ()
	{
	}
	
	// Pay Wo
	public string Pay_GetWMChannelID ()
	{
		return "1111";
	}
	
	public void Pay_OnGamePause ()
	{
	}
	
	public string Pay_GetMissOrder ()
	{
		return string.Empty;
	}
	
	public string Pay_GetProductInfo ()
	{
		return string.Empty;
	}
	// } Pay
    //------------- MM
	public void MM_OnEvent(string eventId, string label)
	{
		Debug.Log ("MM_OnEvent - eventId : " + eventId + "; label : " + label);
	}
	//------------- U-Meng
	public void  UMeng_OnEvent(string eventId, string label)
	{
		Debug.Log("onEvent - eventId : " + eventId + "; label : " + label);
	}
	
	public void UMeng_ShowFeedBack()
	{
		Debug.Log("FeedBack");
	}
	
	public void UMeng_StartLevel(string level)
	{
		Debug.Log("StartLevel - level : " + level);
	}
	
	public void UMeng_FailLevel(string level)
	{
		Debug.Log("FailLevel - level : " + level);
	}
	
	public void UMeng_FinishLevel(string level)
	{
		Debug.Log("FinishLevel - level : " + level);
	}
	
	public void UMeng_Pay(double money, double coin, int source)
	{
		Debug.Log("Pay - money : " + money + "; coin : " + coin + "; source : " + source);
	}
	
	public void UMeng_Pay(double money, string item, int number, double price, int source)
	{
		Debug.Log("Pay - money : " + money + "; item : " + item + "; number : " + number + "; price : " + price + "; source : " + source);
	}
	
	public void UMeng_Buy(string item, int number, double price)
	{
		Debug.Log("Buy - item : " + item + "; number : " + number + "; price : " + price );
	}
	
	public void UMeng_Use(string item, int number, double price)
	{
		Debug.Log("Use - item : " + item + "; number : " + number + "; price : " + price );
	}
	
	public void UMeng_Bonus ( string item, int num, double price, int trigger)
	{
		Debug.Log("Bonus - item : " + item + "; num : " + num + "; price : " + price +
		          "; trigger : " + trigger );
	}
	
	public void UMeng_FlushData ()
	{
		Debug.Log("FlushData");
	}
	
	public string UMeng_GetConfigParams (string key)
	{
		// Returns null for every key. A null value given to PlatformUtil.HandleOnlineSwitch makes
		// it return its default.
		return null;
	}
	
	public void UMeng_SetPlayerLevel (int level)
	{
		Debug.Log("setPlayerLevel:" + level);
	}
	// QuanXian Network:
	public void QX_ShowInterstitial(){
		Debug.Log("QX_ShowInterstitial");
	}
	
	public void QX_ShowInterstitial(string page){
		Debug.Log("QX_ShowInterstitial:" + page);
	}
	
	public void QX_ShowBanner(){
		Debug.Log("QX_ShowBanner");
	}
	
	public bool QX_HasBanner(){
		// Each availability check here logs its own name and returns false, except
		// QX_HasInterstitialGift, which returns true.
		Debug.Log("QX_HasBanner");
		return false;
	}
	
	public void QX_HideBanner(){
		Debug.Log("QX_HideBanner");
	}
	
	public bool QX_HasVideo(){
		Debug.Log("QX_HasVideo");
		return false;
	}
	
	public void QX_ShowVideo(){
		Debug.Log("QX_ShowVideo");
	}
	
	public bool QX_HasMore(){
		Debug.Log("QX_HasMore");
		return false;
	}
	
	public void QX_ShowMore(){
		Debug.Log("QX_ShowMore");
	}
	
	public bool QX_HasNative(){
		Debug.Log("QX_HasNative");
		return false;
	}
	public void QX_ShowNative(){
		Debug.Log("QX_ShowNative");
	}
	public void QX_HideNative(){
		Debug.Log("QX_HideNative");
	}
	
	// QuanXian QX_
	public void QX_ShowInterstitialGift(){
		Debug.Log("QX_ShowInterstitialGift");
	}
	
	public bool QX_HasInterstitialGift(){
		Debug.Log("QX_HasInterstitialGift");
		return true;
	}
}
