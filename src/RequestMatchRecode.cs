/// <summary>
/// A prize match result: time in hundredths of a second, car GID, nitro fired and road-side crashes.
/// </summary>
public class RequestMatchRecode : RequestQueryBase
{
    public int? userId { get; set; }
    public string userName { get; set; }
    public int? userIcon { get; set; }
    public int? skillPoint { get; set; }
    public int? matchId { get; set; }
    public int? carId { get; set; }
    public int? matchTime { get; set; }
    public int? n2oCount { get; set; }
    public int? crashCount { get; set; }
}
