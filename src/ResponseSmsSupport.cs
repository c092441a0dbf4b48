/// <summary>
/// The server's answer: whether SMS payment is supported.
/// </summary>
public class ResponseSmsSupport : ResponseQueryBase
{
    public bool support { get; set; }
}
