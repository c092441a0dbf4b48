/*
 * Holds the fixed table of seven sign-in rewards, one per day of the cycle. Each DAY constant
 * equals its entry's index, so SignInController can read datas[signInCount] directly.
 */
using UnityEngine;

/// <summary>
/// 签到奖励 数据表
/// </summary>
public class DailyInfoData
{
    public const int DAY_1 = 0; // 签到0天
    public const int DAY_2 = 1; // 签到1天
    public const int DAY_3 = 2; // 签到2天
    public const int DAY_4 = 3; // 签到3天
    public const int DAY_5 = 4; // 签到4天
    public const int DAY_6 = 5; // 签到5天
    public const int DAY_7 = 6; // 签到6天

    /// <summary>
    /// Number of entries in datas; SignInView loops up to this value.
    /// </summary>
    public const int _ID_MAX = 7;

    public static readonly DailyInfo[] datas = 
	{
        new DailyInfo(DAY_1,60001,"PIC_NA",1,1000),
        new DailyInfo(DAY_2,60002,"PIC_NA",3,2),
        new DailyInfo(DAY_3,60003,"PIC_NA",1,4000),
        new DailyInfo(DAY_4,60004,"PIC_NA",3,4),
        new DailyInfo(DAY_5,60005,"PIC_NA",1,8000),
        new DailyInfo(DAY_6,60006,"PIC_NA",3,6),
        new DailyInfo(DAY_7,60007,"PIC_NA",1,20000),
    };
}
