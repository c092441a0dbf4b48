/// <summary>
/// Query body naming a user and a match, with paging fields inherited from RequestQueryBase.
/// </summary>
public class RequestAIInfoQuery: RequestQueryBase
{
    public int? userId { get; set; }
    public int? matchId { get; set; }
    public int? protocolVer { get; set; }
}
