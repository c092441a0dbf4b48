/// <summary>
/// Query body naming a user and a match, with inherited paging fields.
/// </summary>
public class RequestMatchRank : RequestQueryBase
{
    public int? userId { get; set; }
    public int? matchId { get; set; }
    public int? protocolVer { get; set; }
}
