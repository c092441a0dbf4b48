/// <summary>
/// Sends the player's profile; the server answers with the player's entry, its id included.
/// </summary>
public class RequestUserUpdate : RequestQueryBase
{
    public EntityUserInfo user { get; set; }
    public int? protocolVer { get; set; }
}
