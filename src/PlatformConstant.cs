/// <summary>
/// Holds the main-channel ids that PlatformUtil.IsUCChannel matches exactly; every entry begins
/// with the "MM_" prefix, which that method checks first.
/// </summary>
public static class PlatformConstant
{
    //米大师支付渠道列表
    public static readonly string[] UCChannelArray = {
        "MM_2200018292", "MM_2200123965", "MM_2200129408", "MM_2200128198",
        "MM_2200130971", "MM_2200127997", "MM_2200130729", "MM_2200130751",
        "MM_2200130773", "MM_2200127652", "MM_2200127629", "MM_2200126107",
        "MM_2200130839"
    };
}
