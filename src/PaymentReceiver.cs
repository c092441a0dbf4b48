using UnityEngine;

/// <summary>
/// Takes the platform's pay result ("onPayResult": "success", or the failure code) for the pending
/// order and hands it to BuyInfoModel, the failure mapped by the active plugin.
/// </summary>
public class PaymentReceiver : MonoBehaviour
{
	void onPayResult(string result)
	{
		Payment.EndPay();
		if (result == "success")
		{
			BuyInfoModel.PayConfirmResult(true, 0);
		}
		else
		{
			BuyInfoModel.PayConfirmResult(false, Payment.PayPlugin.HandleFailedCode(result));
		}
	}
}
