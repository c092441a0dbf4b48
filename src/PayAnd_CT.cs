/*
 * China Telecom billing: orders by the pay-point code alone, maps code 10 to user cancel, and
 * treats a pay point as usable unless its code is "NA".
 */
using UnityEngine;
using System;

public class PayAnd_CT :  AbstractPayPlugin {
	//电信适配
	public PayAnd_CT()
	{
		
	}
	public override void Pay (int payPointNum)
	{
		PlatformUtil.Instance.Pay_Order (PaymentSettings.PayPointInfo_CT[payPointNum],String.Empty, String.Empty,String.Empty);
	}
	// CT 支付失败code含义：10用户取消支付
	public override int HandleFailedCode(string codeStr)
	{
		// Returned for null, empty or unparseable input, because parse failures are caught
		// silently.
		int result = 0;
		if (!String.IsNullOrEmpty(codeStr)) {
			try{
				int code = int.Parse(codeStr);
				switch(code)
				{
				case 10:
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
		return Payment.UMengPaySource.CT;
	}
	public override bool IsValidPayPoint (int payPointNum){
		// PayPointInfo_CT is one-dimensional, so it has no column index, unlike the CM and CU
		// tables.
		return !PaymentSettings.PayPointInfo_CT[payPointNum].Equals("NA");
	}
}
