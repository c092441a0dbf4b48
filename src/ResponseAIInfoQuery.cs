using System.Collections.Generic;

/// <summary>
/// The opponents of a prize match.
/// </summary>
public class ResponseAIInfoQuery : ResponseQueryBase
{
    public List<EntityAwardRankAIInfo> aiList { get; set; }
}
