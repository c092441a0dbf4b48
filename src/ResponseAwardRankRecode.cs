using System.Collections.Generic;

/// <summary>
/// The server's answer to a match record, or to an award request: the match's awards as they stand,
/// and where to send the replay file, if it wants one.
/// </summary>
public class ResponseAwardRankRecode : ResponseQueryBase
{
    public List<EntityAwardRankResult> awardList { get; set; }
    public string recordPath { get; set; }
}
