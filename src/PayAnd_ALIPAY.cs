/*
 * Alipay checkout: builds an order from the current purchase at a discounted price, maps Alipay
 * failure codes to the user-cancel result, and reports the Alipay analytics source.
 */
using System;

public class PayAnd_ALIPAY:AbstractPayPlugin
{
	public const float ALI_DISCOUNT = 0.87F;//折扣,商品价格*0.87

	public PayAnd_ALIPAY()
	{
	}

	public override void Pay(int payPointNum)
	{
		// The price is Currency/100 times ALI_DISCOUNT, formatted to two decimals, so a Currency
		// of 1000 is sent as "8.70". The 8.7f put into the item label is a separate literal and
		// does not change when ALI_DISCOUNT changes.
		PlatformUtil.Instance.Pay_Order (BuyInfoModel.GetItemName(BuyInfoModel.getCurrentPayInfo ())+string.Format(i18n.GetString(328),8.7f) , BuyInfoModel.getCurrentPayInfo ().GID.ToString (),string.Format("{0:F2}",BuyInfoModel.getCurrentPayInfo().Currency/100*ALI_DISCOUNT),string.Empty);
	}
	// 支付宝 支付失败code含义：6001 交易取消
	public override int HandleFailedCode(string codeStr)
	{
		// Stays 0 for a null, empty or non-numeric code, because the parse exception is swallowed.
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
