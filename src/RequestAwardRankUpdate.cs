/// <summary>
/// 玩家领取奖励
/// </summary>
public class RequestAwardRankUpdate : RequestQueryBase
{
    /// <summary>
    /// Sends a user update and an award-rank query in one request.
    /// </summary>
    public RequestUserUpdate userUpdateReq { get; set; }
    public RequestAwardRankQuery matchQueryReq { get; set; }
}
