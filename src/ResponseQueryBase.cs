/// <summary>
/// Base of the server's answers: the status (0 is success), the page the answer starts at,
/// the caller's own position in the whole list and the list's length.
/// </summary>
public class ResponseQueryBase
{
    public int? status { get; set; }
    public int? pageOffset { get; set; }
    public int? myPosition { get; set; }
    public int? total { get; set; }
}
