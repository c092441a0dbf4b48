/// <summary>
/// Payment plugin that orders a pay point by passing its PaymentSettings.PayPointInfo_APPSTORE
/// entry to the platform layer's Pay_Order, and turns store failure codes into plugin results.
/// </summary>
public class PayIOS_Appstore : AbstractPayPlugin
{
	public override void Pay (int payPointNum)
	{
		PlatformUtil.Instance.Pay_Order(PaymentSettings.PayPointInfo_APPSTORE[payPointNum],string.Empty,string.Empty,string.Empty);
	}
	
	public override int HandleFailedCode (string codeStr)
	{
		int returnCode = 0;
		if (!string.IsNullOrEmpty (codeStr)) {
			try {
				int tmpCode = int.Parse(codeStr);
				// 2 equals ErrorCodeEnum.PaymentCancelled, since the values count up from Unknown
				// = 0. So a cancelled purchase yields -100000000 instead of its raw code.
				if(tmpCode == 2)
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
		return Payment.UMengPaySource.AppStore;
	}
	
	public enum ErrorCodeEnum
	{
		Unknown = 0,
		ClientInvalid,
		PaymentCancelled,
		PaymentInvalid,
		PaymentNotAllowed,
		StoreProductNotAvailable
	}
}
