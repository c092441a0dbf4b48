/// <summary>
/// Payment plugin that reports its own pay source and returns 0 for every failure code, whatever
/// text it is given.
/// </summary>
public class PayIOS_KY : AbstractPayPlugin
{
    public override int HandleFailedCode(string codeStr)
    {
        int returnCode = 0;
        return returnCode;
    }

    public override Payment.UMengPaySource GetUMengPaySource()
    {
        return Payment.UMengPaySource.USER_KY;
    }
}
