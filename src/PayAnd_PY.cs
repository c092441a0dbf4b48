/*
 * Payment through this channel: the order starts with the flag "1" and a pay code chosen from the
 * plugin bit mask, followed by the item name and a whole-number price. Code 2 maps to user cancel,
 * and the analytics source reported is Alipay.
 */
using UnityEngine;
using System;

public class PayAnd_PY: AbstractPayPlugin {
    
	//支付啦支付
	public int pluginID = 0; 
	public override void Pay (int payPointNum)
	{
		// The price is Currency/100 with N0 formatting, which rounds to a whole number.
		PlatformUtil.Instance.Pay_Order ("1", GetPayCode(payPointNum), BuyInfoModel.GetItemName (BuyInfoModel.getCurrentPayInfo ()),string.Format("{0:N0}",BuyInfoModel.getCurrentPayInfo().Currency/100));
	}

	/// <summary>
	/// The first set bit among 1, 8, 2 and 4 selects the MM, CM, CU or CT table.
	/// </summary>
	private string GetPayCode(int payPointNum)
	{
		if (pluginID == 0) {
			pluginID = PlatformUtil.Instance.Pay_GetPluginID();
		}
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

	// 支付啦 支付失败code含义：2 用户取消
	public override int HandleFailedCode(string codeStr)
	{
		// Returned for null, empty or non-numeric codes.
		int result = 0;
		if (!String.IsNullOrEmpty(codeStr)) {
			try{
				int code = int.Parse(codeStr);
				switch(code)
				{
				case 2://支付啦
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
