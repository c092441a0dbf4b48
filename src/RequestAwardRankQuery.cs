/// <summary>
/// Query body keyed by user and channel, with inherited paging fields.
/// </summary>
public class RequestAwardRankQuery : RequestQueryBase
{
    public int? userId { get; set; }
    public int? wmChannel { get; set; }
    public int? protocolVer { get; set; }
}
