/// <summary>
/// The real-money part of a purchase: the current BuyInfo is sent to the active pay plugin as its
/// pay point; a good with no pay point fails at once.
/// </summary>
public partial class BuyInfoModel
{
	private static void Pay()
	{
		int payPoint = PaymentSettings.GetPayPointFromBuyID(buyInfo.Id);
		if (payPoint == -1 || !Payment.PayPlugin.IsValidPayPoint(payPoint))
		{
			BuyConfirmResult(false, 0);
			return;
		}
		Payment.StartPay();
		Payment.PayPlugin.Pay(payPoint);
	}
}
