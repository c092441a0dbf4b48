/*
 * Describes one daily sign-in reward and grants it. The constructor resolves the goods type from
 * TypeInfoData.datas. AwardHint and Obtain both scale the stored amount by the multiplier of the
 * player's current wealth level, so the hint text matches what is added. Obtain adds coins or N2O,
 * or unlocks a car by id, then toasts the hint and returns the toast's result to the caller.
 */
using UnityEngine;

/// <summary>
/// 每日签到奖励
/// </summary>
public class DailyInfo
{
    private int mId;
    private int mGID;

    private TypeInfo mGoodType;
    private int mGoodIdOrCount;

    public DailyInfo(int id, int gid, string img, int goodType, int goodIdOrCount)
    {
        mId = id;
        mGID = gid;

        // goodType is an index into TypeInfoData.datas, so it must lie within that array's bounds.
        mGoodType = TypeInfoData.datas[goodType];
        mGoodIdOrCount = goodIdOrCount;
    }

    public int Id { get { return mId; } }

    public int GID { get { return mGID; } }

    public TypeInfo AwardType { get { return mGoodType; } }

    public string AwardHint
    {
        get
        {
            int levelWealth = WealthManager.GetWealthLevel();
            float multiplesWealth = WealthLevelData.datas[levelWealth].multiples;                   //财富值加成比例
            // The cast truncates: 1000 at a multiple of 1.5 gives 1500, while 2 at 1.25 gives 2.5
            // and becomes 2.
            int countAward = (int)(mGoodIdOrCount * multiplesWealth);                               //奖励数量
            if (mGoodType.Id == (int)TypeInfoManager.TypeInfoId.BUY_MONEY)                          //玩家金币
            {
                return string.Format(i18n.GetString(450), countAward);
            }
            else if (mGoodType.Id == (int)TypeInfoManager.TypeInfoId.BUY_N2O)                  //N2O氮氧化合物
            {
                return string.Format(i18n.GetString(454), countAward);
            }
            // Any other award type, including a car, gives an empty hint.
            return string.Empty;
        }
    }

    public int AwardCountOrId 
    { 
        get 
        {
            return mGoodIdOrCount;
        } 
    }

    public string AwardImg
    {
        get
        {
            if (AwardType.Id == (int)TypeInfoManager.TypeInfoId.BUY_MONEY)
            {
                return "IconCoin";
            }
            else if (AwardType.Id == (int)TypeInfoManager.TypeInfoId.BUY_N2O)
            {
                return "IconN2O";
            }
            else if (AwardType.Id == (int)TypeInfoManager.TypeInfoId.BUY_CAR)
            {
                return string.Empty;
            }
            return string.Empty;
        }
    }

    public float Obtain()
    {
        int levelWealth = WealthManager.GetWealthLevel();
        float multiplesWealth = WealthLevelData.datas[levelWealth].multiples;                   //财富值加成比例
        int countAward = (int)(AwardCountOrId * multiplesWealth);                               //奖励数量
        if (AwardType.Id == (int)TypeInfoManager.TypeInfoId.BUY_MONEY)                          //玩家金币
        {
            GameSettings.AddCountCoin(countAward);
        }
        else if (AwardType.Id == (int)TypeInfoManager.TypeInfoId.BUY_N2O)                       //N2O氮氧化合物
        {
            GameSettings.AddCountN2O(countAward);
        }
        else if (AwardType.Id == (int)TypeInfoManager.TypeInfoId.BUY_CAR)                       //解锁赛车
        {
            // For a car the stored value is a car id, so it is passed to the lookup unscaled.
            CarInfoManager.GetCarInfoById(AwardCountOrId).UnlockCarImmediately(null);
        }
        
        // SignInController uses this return value as the delay before the sign-in panel closes.
        return ToastWidget.Toast(AwardHint);
    }
}
