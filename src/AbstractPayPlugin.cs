/// <summary>
/// A pay plugin: sends an order for a pay point (an index into PaymentSettings' tables) to the
/// platform and maps the platform's result codes. The defaults suit a plugin with nothing special.
/// </summary>
public class AbstractPayPlugin
{
	public virtual void Pay(int payPointNum)
	{
	}

	/// <summary>
	/// True when a success code means the order is void (already bought elsewhere).
	/// </summary>
	public virtual bool HandleSuccessCode(string code)
	{
		return false;
	}

	/// <summary>
	/// The platform's failure code as a number; Payment.PAY_RESULT_CODE_USER_CANCEL for a cancel.
	/// </summary>
	public virtual int HandleFailedCode(string codeStr)
	{
		int code;
		return int.TryParse(codeStr, out code) ? code : 0;
	}

	public virtual Payment.UMengPaySource GetUMengPaySource()
	{
		return Payment.UMengPaySource.USER_Free;
	}

	public virtual bool IsValidPayPoint(int payPointNum)
	{
		return true;
	}

	/// <summary>
	/// Grants orders paid while the game was not running.
	/// </summary>
	public virtual void DealWithMissOrder()
	{
	}

	/// <summary>
	/// Reads the store's product prices.
	/// </summary>
	public virtual void DealWithProductInfo()
	{
	}
}
