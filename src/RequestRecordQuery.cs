/// <summary>
/// Asks for a page of one level's records, of all cars or of one (a car GID).
/// </summary>
public class RequestRecordQuery : RequestQueryBase
{
    public int? userId { get; set; }
    public int? levelId { get; set; }
    public int? carId { get; set; }
}
