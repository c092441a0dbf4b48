/*
 * 360 payment: sends the QH pay code, the item name, the raw Currency and a second QH column. It
 * maps -1 to user cancel and rejects pay points marked "NA".
 */
using UnityEngine;
using System;

public class PayAnd_QIHOO: AbstractPayPlugin {
    
	//360支付
	public	PayAnd_QIHOO()
	{
	
	}
	public override void Pay (int payPointNum)
	{
		// Currency is passed unscaled through ToString, not divided by 100 as in most adapters
		// here.
		PlatformUtil.Instance.Pay_Order (PaymentSettings.PayPointInfo_QH[payPointNum, 0], BuyInfoModel.GetItemName (BuyInfoModel.getCurrentPayInfo ()), BuyInfoModel.getCurrentPayInfo ().Currency.ToString (),PaymentSettings.PayPointInfo_QH[payPointNum, 1]);
	}
	// 360 支付失败code含义：-1 用户取消
	public override int HandleFailedCode(string codeStr)
	{
		// Parse failures are swallowed, so null, empty or non-numeric codes all return 0.
		int result = 0;
		if (!String.IsNullOrEmpty(codeStr)) {
			try{
				int code = int.Parse(codeStr);
				switch(code)
				{
				case -1://360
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
		return Payment.UMengPaySource.USER_Qihoo;
	}

	public override bool IsValidPayPoint (int payPointNum){
		return !PaymentSettings.PayPointInfo_QH[payPointNum, 0].Equals("NA");
	}
}
