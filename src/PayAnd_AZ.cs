/*
 * Anzhi payment adapter: sends the item name, the GID and a two-decimal price of Currency/100, and
 * turns failure code 3 into the user-cancel result.
 */
using UnityEngine;
using System;

public class PayAnd_AZ : AbstractPayPlugin {

public	PayAnd_AZ()
	{
	
	}
	public override void Pay (int payPointNum)
	{
		PlatformUtil.Instance.Pay_Order (BuyInfoModel.GetItemName (BuyInfoModel.getCurrentPayInfo ()) , BuyInfoModel.getCurrentPayInfo ().GID.ToString (),string.Format("{0:F2}",BuyInfoModel.getCurrentPayInfo().Currency/100),string.Empty);
	}

	//安智支付 支付失败code含义：3 用户取消
	public override int HandleFailedCode(string codeStr)
	{
		// Returned for a null, empty or non-numeric code; any other number is returned unchanged.
		int result = 0;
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
		return result;
	}

	public override Payment.UMengPaySource GetUMengPaySource ()
	{
		return Payment.UMengPaySource.USER_ANZHI;
	}
}
