/*
 * Payment plugin that settles an order at once: it sends "success" to the onPayResult handler of
 * the object tagged ObjPay, if one exists, without contacting any store.
 */
using UnityEngine;

public class Pay_Editor : AbstractPayPlugin
{

    public override void Pay(int payPointNum)
    {
        GameObject onPayGameObject = GameObject.FindGameObjectWithTag("ObjPay");
        if (onPayGameObject)
        {
          onPayGameObject.SendMessage("onPayResult", "success");
        }
    }

    public override int HandleFailedCode(string codeStr)
    {
        // Null, empty or non-numeric text makes int.Parse throw here, because no fallback is
        // applied.
        int returnCode = int.Parse(codeStr);
        return returnCode;
    }

    public override Payment.UMengPaySource GetUMengPaySource()
    {
        return Payment.UMengPaySource.USER_Editor;
    }
}
