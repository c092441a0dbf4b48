/*
 * UC checkout: sends the item name, the GID, a two-decimal price of Currency/100 and the CM pay
 * code. It maps 6001 to user cancel and reports the Alipay source.
 */
using UnityEngine;
using System;

public class PayAnd_UC: AbstractPayPlugin {
    public PayAnd_UC()
	{
	
	}
	public override void Pay (int payPointNum)
	{
		// The fourth argument comes from column 1 of the CM table, the same code the CM adapter
		// sends first.
		PlatformUtil.Instance.Pay_Order (BuyInfoModel.GetItemName (BuyInfoModel.getCurrentPayInfo ()), BuyInfoModel.getCurrentPayInfo ().GID.ToString (), string.Format("{0:F2}",BuyInfoModel.getCurrentPayInfo().Currency/100),PaymentSettings.PayPointInfo_CM[payPointNum, 1]);
	}

	// UC支付宝支付失败code含义：6001 用户取消
	public override int HandleFailedCode(string codeStr)
	{
		// Stays 0 for null, empty or non-numeric codes.
		int result = 0;
		if (!String.IsNullOrEmpty(codeStr)) {
			try{
				int code = int.Parse(codeStr);
				switch(code)
				{
				case 6001:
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
