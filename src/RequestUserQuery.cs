/// <summary>
/// Asks for a page of the players' ranking: queryType 1 by skill points, 2 by wealth.
/// </summary>
public class RequestUserQuery : RequestQueryBase
{
    public int? queryType { get; set; }
    public int? userId { get; set; }
}
