/*
 * Holds one award match's settings and award list, with helpers over them. It converts begin and
 * end milliseconds to DateTime values and looks up track, limit and class entries in static tables
 * by GID. It also decides whether entry is free and reorders the award list. Per-match flags and
 * counters live in PlayerPrefs under keys made of a match id, a space and an InterfaceEnum member
 * name, so the instance helpers and the static helpers share one key space for the same id.
 */
using System.Collections.Generic;
using UnityEngine;

public class EntityAwardRank 
{
    public enum ChallengeState
    {
        MATCH_STATE_UNBEGIN = 0,        // 未开始
        MATCH_STATE_ING = 1,            // 正在进行
        MATCH_STATE_REVIEW = 2,         // 正在审核
        MATCH_STATE_AWARD = 3,          // 待颁奖
        MATCH_STATE_OVER =4,            // 比赛结束
    };

    /// <summary>
    /// String concatenation writes member names, not values, into the PlayerPrefs keys, so renaming
    /// a member loses the data saved under it.
    /// </summary>
    public enum InterfaceEnum
    { 
        writeAwardInfo = 0,
        writeRecode = 1,
        writeCarGid = 2,                //上次报名车的id
        writeN20Count = 3,
        writeCrashCount = 4,
    };
    public int? matchId { get; set; }
    public string name { get; set; } 
    /// <summary>
    /// begin and end are milliseconds counted from the 1970 base used by GetMatchBegin and
    /// GetMatchEnd, which throw InvalidOperationException through .Value when these are null.
    /// </summary>
    public long? begin { get; set; }
    public long? end { get; set; }
    public int? costType { get; set; }
    public int? costValue { get; set; }
    public int? skillPoint { get; set; }
    public int? trackId { get; set; }  
    public int? trackLap { get; set; }
    public int? trackDir { get; set; }
    public int? carLimitType { get; set; }
    public int? carLimitValue { get; set; }
    public int? state { get; set; }
    /// <summary>
    /// May be null. The count and indexer helpers allow that, but isUserHasAward, GetHightestAward
    /// and RefershAwardList dereference it.
    /// </summary>
    public List<EntityAwardRankResult> awardList;

    public int GetEntityAwardRankResultNum()
    {
        return (awardList != null) ? awardList.Count : 0 ;
    }

    // 整理一下 输出列表
    public void SortAwardList()
    {
        // The entry at index swaps with each later entry while it has isUser true, or with a later
        // user entry of lower non-zero matchNo when both are users. Tracing [A, U, B]: U moves one
        // step per swap, giving [A, B, U], so a single user entry ends last and the others keep
        // their order. A null matchNo makes the comparison false.
        for (int index = 0; index < GetEntityAwardRankResultNum(); index++ )
        {
             for( int n=index;n<GetEntityAwardRankResultNum();n++)
             {
                 if ( (awardList[index].matchNo > awardList[n].matchNo && awardList[n].matchNo != 0
                       && awardList[n].isUser.HasValue && awardList[n].isUser.Value
                       && awardList[index].isUser.HasValue && awardList[index].isUser.Value)
                     || (awardList[index].isUser.HasValue && awardList[index].isUser.Value) )
                 {
                     EntityAwardRankResult temp = awardList[index];
                     awardList[index] = awardList[n];
                     awardList[n] = temp;
                 }
             }
        }
    }

    public EntityAwardRankResult GetEntityAwardRankResult(int index)
    {
        // Returns null instead of throwing when the list is null or the index is outside
        // 0..Count-1.
        if (awardList != null && index >= 0 && awardList.Count > index)
        {
            return awardList[index];
        }

        return null;
    }

    public System.DateTime GetMatchBegin()
    {
        // UTC时间
        System.DateTime utc = new System.DateTime(1970, 1, 1);

        // 当地时间
        System.TimeSpan span = System.TimeSpan.FromMilliseconds(begin.Value) + System.TimeSpan.FromHours(8);
        // Adds a fixed 8-hour offset, whatever the device time zone. For example, begin of
        // 3,600,000 ms gives 09:00 on the base day; GetMatchEnd repeats this for end.
        System.DateTime local = utc + span;

        return local;
    }

    public System.DateTime GetMatchEnd()
    {
        // UTC时间
        System.DateTime utc = new System.DateTime(1970, 1, 1);

        // 当地时间
        System.TimeSpan span = System.TimeSpan.FromMilliseconds(end.Value) + System.TimeSpan.FromHours(8);
        System.DateTime local = utc + span;

        return local;
    }

    public string GetRoadName()
    {
        // Returns an empty string, not null, when no track matches; GetRoadImageName behaves the
        // same.
        TrackInfo trackInfo = GetTrackInfo();
        if (trackInfo != null)
        {
            return trackInfo.TrackName;
        }
        else
        {
            return string.Empty;
        }
    }

    public string GetRoadImageName()
    {
        TrackInfo trackInfo = GetTrackInfo();
        if (trackInfo != null)
        {
            return trackInfo.TrackPic;
        }
        else
        {
            return string.Empty;
        }
    }

    public TrackInfo GetTrackInfo()
    {
        //比赛分为单圈和多圈，比如TailCircuit是单圈，后台比赛id = 1000006 对应 GID=6（对应 TrackInfoData 的 Value="CarConfig" Name="TrackInfoData"）
        for (int index = 0; index < TrackInfoData.datas.Length; index++)
        {
            // A linear scan returns the first non-null entry whose GID equals trackId, or null
            // when none matches.
            TrackInfo track = TrackInfoData.datas[index];
            if (track != null)
            {
                if (track.GID == trackId)
                {
                    return track;
                }
            }
        }
        return null;
    }

    public bool GetPrefabValue(InterfaceEnum index)
    {
        // matchId 12 with writeAwardInfo reads "12 writeAwardInfo". A missing key returns the
        // 65535 default, so both a missing key and a stored 0 read as false, and any other stored
        // value reads as true.
        int value = PlayerPrefs.GetInt(this.matchId + " " + index, 65535);
        if (value == 65535 || value == 0) return false;
        else return true;
    }

    public void SetPrefabValue(InterfaceEnum index,int value)
    {
        PlayerPrefs.SetInt(this.matchId + " " + index,value);
    }

    public static void SetUserRecode(int mid,float value)
    {
        // Builds the same key form from mid, so SetUserRecode(12, …) writes "12 writeRecode".
        // Missing keys read -1 for the record and the car gid, and 0 for the n2o and crash counts.
        PlayerPrefs.SetFloat(mid + " " + InterfaceEnum.writeRecode, value);
    }

    public static float GetUserRecode(int mid)
    {
        return PlayerPrefs.GetFloat(mid + " " + InterfaceEnum.writeRecode, -1);
    }

    public static void SetUserCarGid(int mid,int gid)
    {
        PlayerPrefs.SetInt(mid + " " + InterfaceEnum.writeCarGid, gid);
    }

    public static int GetUserCarGid(int mid)
    {
        return PlayerPrefs.GetInt(mid + " " + InterfaceEnum.writeCarGid, -1);
    }

    public static void SetUserN2oCount(int mid, int count)
    {
        PlayerPrefs.SetInt(mid + " " + InterfaceEnum.writeN20Count, count);
    }

    public static int GetUserN2oCount(int mid)
    {
        return PlayerPrefs.GetInt(mid + " " + InterfaceEnum.writeN20Count, 0);
    }

    public static void SetUserCrashCount(int mid, int count)
    {
        PlayerPrefs.SetInt(mid + " " + InterfaceEnum.writeCrashCount, count);
    }

    public static int GetUserCrashCount(int mid)
    {
        return PlayerPrefs.GetInt(mid + " " + InterfaceEnum.writeCrashCount, 0);
    }

    public bool isUserHasAward()
    {
        // Only the first non-null entry with isUser true decides; a nonzero or null awardType
        // counts as an award. Returns false when no user entry exists.
        for (int index = 0; index < awardList.Count; index++)
        {
            if (awardList[index] != null &&
                awardList[index].isUser != null &&
                awardList[index].isUser == true)
            {
                return awardList[index].awardType != 0 || awardList[index].awardType == null;
            }
        }

        return false;
    }

    // 是否免费参赛
    public bool isMatchFree()
    {
        // Entry is free when the skill need is met, for example skillPoint 5 against a current
        // archivement Id of 7, or when costType or costValue is 0. A null cost field never equals
        // 0.
        if (skillPoint != null && ArchiveInfoManager.GetCurrentArchivement().Id >= skillPoint)
        {
            return true;
        }

        if(costType == 0 || costValue == 0)
        { 
            return true;
        }

        return false;
    }

    public string GetHightestAward()
    {
        // awardList must be non-null and non-empty.
        return awardList[0].award;
    }

    public void RefershAwardList(List<EntityAwardRankResult> al)
    {
        // Refills the same list object, so other holders of the reference see the new entries.
        // Passing awardList itself clears it and copies nothing.
        awardList.Clear();
        for (int index = 0; index < al.Count; index++)
        {
            awardList.Add(al[index]);
        }
    }

    public int GetLimitTypeId()
    {
        // This method and GetLimitClassId map carLimitType and carLimitValue GIDs to table Ids,
        // returning 0 when nothing matches.
        for (int index = 0; index < LimitInfoData.datas.Length; index++)
        {
            if (LimitInfoData.datas[index].GID == carLimitType)
            {
                return LimitInfoData.datas[index].Id;
            }
        }

        return 0;
    }

    public int GetLimitClassId()
    {
        for (int index = 0; index < ClassInfoData.datas.Length; index++)
        {
            if (ClassInfoData.datas[index].GID == carLimitValue)
            {
                return ClassInfoData.datas[index].Id;
            }
        }

        return 0;
    }
}
