/// <summary>
/// Property bag for an AI entry: name, icon, car id, level and paint, n2o and crash counts, and
/// skill, all nullable.
/// </summary>
public class EntityAwardRankAIInfo
{
    public string aiName { get; set; }
    public int? aiIcon { get; set; }
    public int? carId { get; set; }
    public int? carLevel { get; set; }
    public int? carPaint { get; set; }
    public int? n2oCount { get; set; }
    public int? crashCount { get; set; }
    public int? skillPoint { get; set; }
}
