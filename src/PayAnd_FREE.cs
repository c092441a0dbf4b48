/*
 * Free-item adapter: places an order with the fixed label "paypoint" and no other data, reports
 * every failure as 0, and uses the free analytics source.
 */
using UnityEngine;

public class PayAnd_FREE:AbstractPayPlugin {
    
	//免费支付商品适配
	public PayAnd_FREE()
	{
		
	}
	public override void Pay (int payPointNum)
	{
		PlatformUtil.Instance.Pay_Order("paypoint", string.Empty,string.Empty,string.Empty);
	}
	//无错误码
	public override int HandleFailedCode(string codeStr)
	{
		int result = 0;
		return result;
	}

	public override Payment.UMengPaySource GetUMengPaySource ()
	{
		return Payment.UMengPaySource.USER_Free;
	}
}
