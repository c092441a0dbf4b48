/// <summary>
/// Asks the server whether SMS payment is supported for this player's SIM and pay plugins.
/// </summary>
public class RequestSmsSupport
{
    public int? activePluginId { get; set; }
    public int? pluginId { get; set; }
    public string imsi { get; set; }
    public int? protocolVer { get; set; }
}
