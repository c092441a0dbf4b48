/// <summary>
/// Payment plugin that orders a pay point through the platform layer using its
/// PaymentSettings.PayPointInfo_XM entry, rejects entries equal to "NA", and maps both cancel codes
/// to one result.
/// </summary>
public class PayAnd_XIAOMI : AbstractPayPlugin
{
    //添加小米支付错误码
    public const int MI_XIAOMI_PAYMENT_ERROR_CANCEL = -12;
    public const int MI_XIAOMI_PAYMENT_ERROR_PAY_CANCEL = -18004;    
	
	public override void Pay (int payPointNum)
	{
		PlatformUtil.Instance.Pay_Order( PaymentSettings.PayPointInfo_XM[payPointNum],string.Empty,string.Empty,string.Empty);
	}

	public override int HandleFailedCode (string codeStr)
	{
		int returnCode = 0;
		if (!string.IsNullOrEmpty (codeStr)) {
			// 增加米大师支付，返回取消的错误码
			try {
				// Non-numeric text makes int.Parse throw; the empty catch then falls through to
				// return 0, as null or empty text does. For example, "-18004" gives -100000000 and
				// "7" gives 7.
				int tmpCode = int.Parse(codeStr);
				if(tmpCode == MI_XIAOMI_PAYMENT_ERROR_CANCEL || tmpCode == MI_XIAOMI_PAYMENT_ERROR_PAY_CANCEL)
				{
					return -100000000;
				}

				return tmpCode;
			} catch (System.Exception e) {}
		}
		return returnCode;
	}

	public override Payment.UMengPaySource GetUMengPaySource ()
	{
		return Payment.UMengPaySource.USER_XIAOMI;
	}

	public override bool IsValidPayPoint (int payPointNum)
	{
		return !PaymentSettings.PayPointInfo_XM [payPointNum].Equals ("NA");
	}
	
}
