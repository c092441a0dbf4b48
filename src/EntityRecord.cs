/// <summary>
/// 用户纪录实体
/// 所有body域为json字符串格式
/// header和body是和获取服务器API响应字段相对应的
/// 所有非字符串转换需要做Int32转换
/// </summary>
public class EntityRecord
{
    /// <summary>
    /// Every field is nullable, so absent values stay null rather than zero. Readers must check
    /// HasValue before using a value; t is kept as given.
    /// </summary>
    public int? id { get; set; }
    public int? uid { get; set; }
    public string name { get; set; }
    public int? icon { get; set; }
    public int? skill{ get; set; }
    public int? levelId { get; set; }
    public int? cid { get; set; }
    public int? t { get; set; }

    public int? n2o { get; set; }
    public int? crash { get; set; }
}
