/*
 * WeChat payment: orders with the item name, the GID and the raw Currency value, maps -2 to user
 * cancel, and reports the CaiFuTong analytics source.
 */
using UnityEngine;
using System;

public class PayAnd_WEIXIN : AbstractPayPlugin {
    
	public const float ALI_DISCOUNT = 0.87F;//折扣,商品价格*0.87

	public override void Pay (int payPointNum)
	{
		// Currency is sent unscaled and unformatted, so 600 goes out as "600".
		PlatformUtil.Instance.Pay_Order (BuyInfoModel.GetItemName (BuyInfoModel.getCurrentPayInfo ())  , BuyInfoModel.getCurrentPayInfo ().GID.ToString (),string.Format("{0}",BuyInfoModel.getCurrentPayInfo().Currency),string.Empty);
	}
	// 微信支付 支付失败code含义：-2 用户取消
	public override int HandleFailedCode(string codeStr)
	{
		// Result for null, empty or unparseable codes; any other number is returned unchanged.
		int result = 0;
		if (!String.IsNullOrEmpty(codeStr)) {
			try{
				int code = int.Parse(codeStr);
				switch(code)
				{
				case -2:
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
		return Payment.UMengPaySource.CaiFuTong;
	}
}
