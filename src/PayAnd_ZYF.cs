/// <summary>
/// Payment plugin whose failure handler turns code 3 into -100000000, passes other numeric codes
/// through, and returns 0 for null, empty or non-numeric text.
/// </summary>
public class PayAnd_ZYF : AbstractPayPlugin
{
    public override void Pay (int payPointNum)
	{
	}

	public override int HandleFailedCode (string codeStr)
	{
		int returnCode = 0;
		if (!string.IsNullOrEmpty (codeStr)) {
			try {
				int tmpCode = int.Parse(codeStr);
				if(tmpCode == 3)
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
		return Payment.UMengPaySource.USER_ZYF;
	}
}
