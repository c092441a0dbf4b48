/// <summary>
/// The server's answer to a record upload: the race id it stored the record under.
/// </summary>
public class ResponseRecordUpdate : ResponseQueryBase
{
    public int? raceId { get; set; }
}
