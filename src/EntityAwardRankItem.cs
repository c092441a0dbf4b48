/// <summary>
/// Property bag for one ranked run: user, car, matchTime, and n2o and crash counts, plus a replay
/// file location and its expected size.
/// </summary>
public class EntityAwardRankItem
{
    public int? userId { get; set; }
    public string userName { get; set; }
    public int? userIcon { get; set; }
    public int? skillPoint { get; set; }
    public int? carId { get; set; }
    public int? matchTime { get; set; }
    public int? n2oCount { get; set; }

    public int? crashCount { get; set; }

    // 回顾文件下载地址
    public string replayFile { get; set; }

    // 回顾文件大小，用于校验文件下载是否完整
    public int? replaySize { get; set; }
}
