using System.Collections.Generic;

/// <summary>
/// The prize matches.
/// </summary>
public class ResponseAwardRankQuery : ResponseQueryBase
{
    public List<EntityAwardRank> matchList { get; set; }
}
