/// <summary>
/// Pay channels that the shop screens treat specially, as Payment.CurrentPayWay values.
/// </summary>
public enum PayChannelType
{
	Intouch = Payment.PayPluginId.Intouch
}
