/*
 * China Mobile billing: reads a remote switch for each channel to decide whether the order carries
 * full purchase details or only the pay-point codes. It maps code 3 to user cancel and rejects pay
 * points marked "NA".
 */
using UnityEngine;
using System;

public class PayAnd_CM :AbstractPayPlugin {
	//cm 

	public PayAnd_CM()
	{
		
	}
	public override void Pay (int payPointNum)
	{
		//使用微信支付
		string switchName = "switch_cm_wx#" + PlatformUtil.Instance.Pay_GetWMChannelID();
		String result = PlatformUtil.Instance.UMeng_GetConfigParams (switchName);
		Debug.Log (switchName+" = "+result);
		// Only the exact string "1" enables this branch; null or any other value falls back to the
		// order with codes only.
		if (result != null && result.Equals ("1")) {
			// The fourth argument joins the GID and the raw Currency with a semicolon, for example
			// "12;600".
			PlatformUtil.Instance.Pay_Order (PaymentSettings.PayPointInfo_CM[payPointNum, 1], PaymentSettings.PayPointInfo_CM[payPointNum, 0],BuyInfoModel.GetItemName (BuyInfoModel.getCurrentPayInfo ()) ,  BuyInfoModel.getCurrentPayInfo ().GID.ToString () + ";" + string.Format("{0}",BuyInfoModel.getCurrentPayInfo().Currency));
		} else {
			PlatformUtil.Instance.Pay_Order(PaymentSettings.PayPointInfo_CM[payPointNum, 1],PaymentSettings.PayPointInfo_CM[payPointNum, 0] ,String.Empty,String.Empty );
		}//使用话费支付
	}
	// CM 支付失败code含义：3 用户取消
	public override int HandleFailedCode(string codeStr)
	{
		if (!String.IsNullOrEmpty(codeStr)) {
			try{
				int code = int.Parse(codeStr);
				switch(code)
				{
				case 3:
				{
					return Payment.PAY_RESULT_CODE_USER_CANCEL;
				}
				default:
					return code;
				}
			}catch(Exception ignore){}
		}
		return 0;
	}

	public override Payment.UMengPaySource GetUMengPaySource ()
	{
		return Payment.UMengPaySource.USER_CM;
	}

	public override bool IsValidPayPoint (int payPointNum){
		// Column 1 holds the same code that Pay sends first, so "NA" there means this pay point
		// has no code.
		return !PaymentSettings.PayPointInfo_CM[payPointNum, 1].Equals("NA");
	}
}
