/// <summary>
/// 用户信息实体
/// 所有body域为json字符串格式
/// header和body是和获取服务器API响应字段相对应的
/// 所有非字符串转换需要做Int32转换
/// </summary>
public class EntityUserInfo
{
    /// <summary>
    /// All numeric fields are nullable ints, so a field missing from the data stays null rather
    /// than zero. Code reading skill, coin or n2o must check HasValue.
    /// </summary>
    public int? id { get; set; }
    public string name { get; set; }
    public int? icon { get; set; }
    /// <summary>
    /// These strings stay null when absent; this class neither checks nor formats them.
    /// </summary>
    public string imei { get; set; }
    public string imsi { get; set; }
    public string phonenum { get; set; }
    public string psw { get; set; }
    public int? skill { get; set; }
    public int? star { get; set; }
    public int? exam { get; set; }
    public int? car { get; set; }
    public int? coin { get; set; }
    public int? n2o { get; set; }
    public int? paint { get; set; }
    public int? wealth { get; set; }
    public int? smsPay { get; set; }
    public int? thirdPay { get; set; }

}
