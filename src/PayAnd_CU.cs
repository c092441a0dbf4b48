/*
 * China Unicom billing: sends column 0 of the pay-point table as the only order argument, maps
 * code 3 to user cancel, and treats pay points with "NA" in that column as invalid.
 */
using UnityEngine;
using System;

public class PayAnd_CU: AbstractPayPlugin  {
	//联通支付
public	PayAnd_CU()
	{
		
	}
	public override void Pay (int payPointNum)
	{
		PlatformUtil.Instance.Pay_Order (PaymentSettings.PayPointInfo_CU[payPointNum, 0], String.Empty, String.Empty,String.Empty);
	}
	// CU 支付失败code含义：3支付取消
	public override int HandleFailedCode(string codeStr)
	{
		// Null, empty or non-numeric codes end as 0; other numbers pass through unchanged.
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
		return Payment.UMengPaySource.CU;
	}
	public override bool IsValidPayPoint (int payPointNum){
		return !PaymentSettings.PayPointInfo_CU[payPointNum, 0].Equals("NA");
	}
}
