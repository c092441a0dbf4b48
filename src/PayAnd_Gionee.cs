/*
 * Gionee payment: picks a status flag from the SMS setting and an installed-app check. It resolves
 * a carrier pay code from the plugin bit mask and sends both with the item name and price.
 */
using UnityEngine;
using System;

public class PayAnd_Gionee: AbstractPayPlugin {
    
	//金立支付
	public	int pluginID=0; 
    public  PayAnd_Gionee()
	{
	
	}
	public override void Pay (int payPointNum)
	{
		// The status is "0" when SMS pay is not disabled. Otherwise it is "2" if the checked
		// package is installed, else "1".
		string status="0";
		if (Payment.SMSPayDisabled!=0) {
			if (PlatformUtil.Instance.Sys_CheckAppInstalled("com.tencent.mm")){
				status = "2";
			}else{
				status = "1";
			}
		}
		PlatformUtil.Instance.Pay_Order (status, GetPayCode(payPointNum),BuyInfoModel.GetItemName (BuyInfoModel.getCurrentPayInfo ()),string.Format("{0:F2}",BuyInfoModel.getCurrentPayInfo().Currency/100));
	}

	private string GetPayCode(int payPointNum)
	{
		if (pluginID == 0) {
			pluginID = PlatformUtil.Instance.Pay_GetPluginID();
		}
		// Bits are tested in the order 1, 8, 2, 4 and the first match wins, so a mask of 10 (8|2)
		// yields the CM code, not the CU code.
		if ((pluginID & 1) > 0)
		{
			return PaymentSettings.PayPointInfo_MM[payPointNum];
		}
		if ((pluginID & 8) > 0)
		{
			return PaymentSettings.PayPointInfo_CM[payPointNum, 1];
		}
		if ((pluginID & 2) > 0)
		{
			return PaymentSettings.PayPointInfo_CU[payPointNum, 0];
		}
		if ((pluginID & 4) > 0)
		{
			return PaymentSettings.PayPointInfo_CT[payPointNum];
		}
		return "0000";
	}
	//金立支付 错误码
	public override int HandleFailedCode(string codeStr)
	{
		// Cancel codes from several channels are merged here. Any other number passes through, and
		// bad input gives 0.
		int result = 0;
		if (!String.IsNullOrEmpty(codeStr)) {
			try{
				int code = int.Parse(codeStr);
				switch(code)
				{
				case 401://Gionee
				case 1201://Gionee
				case 710://Gionee
				case 6001://Alipay
				case 3://AnZhi
				case 10://YiDong
				case 0://CU,CT,MobileMM
				case 1030008://CMMM
				case 1090005://CMMM
				{
					return Payment.PAY_RESULT_CODE_USER_CANCEL;
				}
				default:
					return code;
				}
			}catch(Exception ignore){}
		}
		return result;
	}

	public override Payment.UMengPaySource GetUMengPaySource ()
	{
		return Payment.UMengPaySource.Alipay;
	}
}
