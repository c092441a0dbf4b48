/// <summary>
/// One award-list row. EntityAwardRank sorts rows by matchNo and isUser and reads award and
/// awardType from them.
/// </summary>
public class EntityAwardRankResult
{
    public string userName { get; set; }
    public int? matchNo { get; set; }
    public int? matchTime { get; set; }
    public int? awardType { get; set; }
    public string award { get; set; }
    public int? awardGid { get; set; }
    public int? awardNum { get; set; }
    public bool? isUser { get; set; }
}
