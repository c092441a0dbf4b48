/*
 * China Mobile MM billing: orders by the MM pay-point code, reads a success code, maps a fixed set
 * of cancel codes, and rejects pay points marked "NA".
 */
using UnityEngine;
using System;

public  class PayAnd_MM:AbstractPayPlugin {
    /// <summary>
    /// The single success code for which HandleSuccessCode returns false.
    /// </summary>
    public const int CODE_SUCCESS_BUYED = 104;
	//MM计费
	public	PayAnd_MM()
	{
	
	}
	public override void Pay (int payPointNum)
	{
		PlatformUtil.Instance.Pay_Order (PaymentSettings.PayPointInfo_MM[payPointNum], string.Empty, string.Empty,string.Empty);
	}
	public override bool HandleSuccessCode(string code)
	{
		// True unless the code parses to 104. Null or non-numeric input also returns true, because
		// the parse exception is caught.
		bool overDue = true;
		try
		{
			if (int.Parse(code) == CODE_SUCCESS_BUYED)
			{
				overDue = false;
			}
		}
		catch (System.Exception ex)
		{
		}
		return overDue;
	}

	public override int HandleFailedCode(string codeStr)
	{
		// This switch has no default branch. Listed codes give the cancel result, and every other
		// number, like bad input, returns 0.
		int result = 0;
		if (!String.IsNullOrEmpty(codeStr)) {
			try{
				int code = int.Parse(codeStr);
				switch(code)
				{
				case 401://Gionee
				case 1201://Gionee,联通机器用户最常见情况，取消支付会走此方法
				case 710://Gionee
				case 0://CU,CT,MobileMM
				case 1030008://CMMM
				case 1090005://CMMM
				{
					return Payment.PAY_RESULT_CODE_USER_CANCEL;
				}
				}
			}catch(Exception ex){}
		}
		return result;
	}

	public override Payment.UMengPaySource GetUMengPaySource ()
	{
		return Payment.UMengPaySource.MM;
	}

	public override bool IsValidPayPoint (int payPointNum){
		return !PaymentSettings.PayPointInfo_MM[payPointNum].Equals("NA");
	}
}
