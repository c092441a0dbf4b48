/// <summary>
/// 资源查询基类
/// </summary>
public class RequestQueryBase
{
    public int? pageOffset { get; set; }
    public int? pageSize { get; set; }
}
