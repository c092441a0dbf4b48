using System.Collections.Generic;

/// <summary>
/// A page of a prize match's ranking.
/// </summary>
public class ResponseMatchRank : ResponseQueryBase
{
    public List<EntityAwardRankItem> itemList { get; set; }
}
