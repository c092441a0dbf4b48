/*
 * Google Play billing: orders by the GP pay-point entry alone, maps -1005 to user cancel, and
 * reports the free analytics source.
 */
using UnityEngine;
using System;

public  class PayAnd_GooglePlay:AbstractPayPlugin {
    
	//google internation pay  绑定信用卡支付
	public	PayAnd_GooglePlay()
	{
	
	}
	public override void Pay (int payPointNum)
	{


		PlatformUtil.Instance.Pay_Order (PaymentSettings.PayPointInfo_GP[payPointNum], string.Empty, string.Empty,string.Empty);
	}

	//GooglePlay支付失败code含义：-1005 取消付款
	public override int HandleFailedCode(string codeStr)
	{
		// Gives 0 for null, empty and non-numeric codes, because the parse exception is swallowed.
		int result = 0;
		if (!String.IsNullOrEmpty(codeStr)) {
			try{
				int code = int.Parse(codeStr);
				switch(code)
				{
				case	-1005:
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
		return Payment.UMengPaySource.USER_Free;
	}
}
