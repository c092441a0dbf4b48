/*
 * Holds one level's fixed settings, passed to the constructor, together with the player's progress
 * on that level stored in PlayerPrefs. Progress keys are a constant prefix plus mId, while the
 * online-record keys are a prefix plus mGID. The progress setters only move forward: stars only
 * rise, the record time only drops, and the skill-point flags only become true. SaveRecord stores
 * race statistics, GetRecord builds an EntityRecord from them, and the static UploadSuccess writes
 * the server reply back under the record's levelId, which GetRecord fills from GID.
 */
using System;
using UnityEngine;

public class LevelInfo
{       
        const string LEVEL_UNLOCK_STARS = "LevelunlockStars";
        const string LEVEL_SKILL_POINT_OBTAINED_BY_PLAY = "LevelSkillPointObtainedByPlay";
        const string LEVEL_SKILL_POINT_OBTAINED = "LevelSkillPointObtained";
        const string LEVEL_RECORD_TIME = "LevelRecordTime";
        const string LEVEL_FAIL_TIMES = "FailTimes";		
        //动态生成 PROPERTY_NAME+gid的键值
        const string PROPERTY_N2OCOUNT = "LV_N2OCount_";
        const string PROPERTY_CRASHCOUNT = "LV_CrashCount_";
        const string PROPERTY_CARID = "LV_CarID_";
        const string PROPERTY_RECORDID = "LV_RecordID_";
        /// <summary>
        /// Stores 1 while a record waits to be uploaded. UploadSuccess resets it to 0 when the
        /// returned status is 0 or less.
        /// </summary>
        const string PROPERTY_UPLOAD = "LV_Upload";
        /// <summary>
        /// A stored value of -1 makes IsBlack true.
        /// </summary>
        const string PROPERTY_STATUS = "LV_Status";
	
	private int mId;
	private int mGID;
	private int mChapterId;
	private int mRaceTypeId;
	private int mTrackId;
	private bool bIsReverse;
	private int mRoundAmount;	
	/// <summary>
	/// Index 0 holds the three-star time limit, index 1 the two-star limit and index 2 the one-star
	/// limit. The star reward arrays below use the same order.
	/// </summary>
	private float[] mPassLimit;	
	private int mFirstPassRewardCoin;
	private int mRecordRewardCoin;
	private int mPlayRewardCoin;
	private int[] mStarRewordCoin;
	private int mFirstPassRewardSkillPoint;
	private int mRecordRewardSkillPoint;
	private int mPlayRewardSkillPoint;
	private int[] mStarRewardSkillPoint;
	/// <summary>
	/// Stays 0 when the constructor receives a null limitId.
	/// </summary>
	private int mLimitId;
	private int mLimitType;
	
	private int mTicketId;
	private ShopInfo mTicketInfo;
	
	private int mUnlockStars;		
	private bool bIsSkillPointObtained;
	private bool bIsSkillPointObtainedByPlay;
	
	/// <summary>
	/// -1 means no record yet, which is also the default when no key is stored.
	/// </summary>
	protected float mRecordTime;
	protected int mFailTime;
    private EntityRecord myRecord = null;
	
	
	public LevelInfo ()
	{
		
	}
	
	public LevelInfo(int id,int gid,int chapterId,int raceType,int trackId,float difficulty,int isReverse,int roundAmount,int tickitId,int limitType,int? limitId,float timeLimitPass3Stars
	,float timeLimitPass2Stars
	,float timeLimitPass1Star
	,int firstPassRewardCoin
	,int rewardCoin3Stars
	,int rewardCoin2Stars
	,int rewardCoin1Star
	,int recordRewardCoin
	,int playRewardCoin
	,int firstPassRewardSkillPoint
	,int rewardSkillPoint3Stars
	,int rewardSkillPoint2Stars
	,int rewardSkillPoint1Star
	,int recordRewardSkillPoint
	,int playRewardSkillPoint
	)
	{
		mId=id;
		mGID = gid;
		mChapterId=chapterId;
		mRaceTypeId=raceType;
		mTrackId=trackId;
		mRoundAmount=roundAmount;
		// Only the value 1 means reversed; any other value gives false.
		bIsReverse=isReverse==1;
		mLimitType=limitType;
		if(limitId!=null)
		mLimitId=(int)limitId;
		mTicketId=tickitId;		
		mPassLimit=new float[3];
		mPassLimit[0] = timeLimitPass3Stars;
		mPassLimit[1] = timeLimitPass2Stars;
		mPassLimit[2] = timeLimitPass1Star;		
		mFirstPassRewardCoin = firstPassRewardCoin;
		mRecordRewardCoin = recordRewardCoin;
		mPlayRewardCoin = playRewardCoin;
		mStarRewordCoin=new int[3];
		mStarRewordCoin[0]=rewardCoin3Stars;
		mStarRewordCoin[1]=rewardCoin2Stars;
		mStarRewordCoin[2]=rewardCoin1Star;
		mFirstPassRewardSkillPoint = firstPassRewardSkillPoint;
		mRecordRewardSkillPoint = recordRewardSkillPoint;
		mPlayRewardSkillPoint = playRewardSkillPoint;
		mStarRewardSkillPoint=new int[3];
		mStarRewardSkillPoint[0]=rewardSkillPoint3Stars;
		mStarRewardSkillPoint[1]=rewardSkillPoint2Stars;
		mStarRewardSkillPoint[2]=rewardSkillPoint1Star;		
		
		// Loads saved progress. Missing keys give 0 stars, record time -1, both flags false and 0
		// failures.
		mUnlockStars = PlayerPrefs.GetInt(LEVEL_UNLOCK_STARS + mId, 0);
		mRecordTime = PlayerPrefs.GetFloat(LEVEL_RECORD_TIME + mId, -1);
		bIsSkillPointObtained = PlayerPrefs.GetInt(LEVEL_SKILL_POINT_OBTAINED + mId, 0) == 1;	
		bIsSkillPointObtainedByPlay = PlayerPrefs.GetInt(LEVEL_SKILL_POINT_OBTAINED_BY_PLAY + mId, 0) == 1;
		mFailTime = PlayerPrefs.GetInt(LEVEL_FAIL_TIMES + mId, 0);		
	}
	
	
    public virtual int UnlockStars
    {
        get
        {
            return mUnlockStars;
        }

        set
        {
            // Lower or equal values are ignored and not saved. For example, with 2 stars stored,
            // setting 1 leaves 2.
            if (value > mUnlockStars)
			{			
				mUnlockStars = value;			
				PlayerPrefs.SetInt(LEVEL_UNLOCK_STARS + mId, mUnlockStars);
			}
        }
    }
	
    //得到技能点积分奖励前
    public virtual bool IsSkillPointObtained
    {
        get
        {
            return bIsSkillPointObtained;
        }

        set
        {
            // Setting false does nothing, so this flag cannot be cleared through the property.
            if (value)
            {
                PlayerPrefs.SetInt(LEVEL_SKILL_POINT_OBTAINED + mId, 1);
                bIsSkillPointObtained = value;
            }
        }
    }
	
    //得到技能点积分奖励 获得之前
    public virtual bool IsSkillPointObtainedByPlay
    {
        get
        {
            return bIsSkillPointObtainedByPlay;
        }

        set
        {
            if (value)
            {
                PlayerPrefs.SetInt(LEVEL_SKILL_POINT_OBTAINED_BY_PLAY + mId, 1);
                bIsSkillPointObtainedByPlay = value;
            }
        }
    }
	
	public int Id
	{
		get
		{
			return mId;
		}	
	}
    public int GID
    {
        get
        {
            return mGID;
        }
    }
	public int ChapterId
	{
		get
		{
			return mChapterId;
		}
	}
	
	public TrackInfo TrackInfo
	{
		get
		{
			return TrackInfoData.datas[mTrackId];
		}	
	}
	
	public ModeInfo RaceType
	{
		get
		{
			return ModeInfoData.datas[mRaceTypeId];
		}	
	}
	
	public int RoundAmount
	{
		get
		{
			return mRoundAmount;
		}
	}
	
	
    /// <summary>
    /// Returns the internal array itself, so any change a caller makes alters this level's limits.
    /// </summary>
    public float[] TimeLimitPassStandard
	{
		get
		{
			return mPassLimit;
		}
	}
	
	public int FirstPassRewardCoin
	{
		get
		{
			return mFirstPassRewardCoin;
		}
	}
	
	public int RecordRewardCoin
	{
		get
		{
			return mRecordRewardCoin;
		}
	}
	
	public int PlayRewardCoin
	{
		get
		{
			return mPlayRewardCoin;
		}
	}
	
	
	public int[] StarRewardCoin
	{
		get
		{
			return mStarRewordCoin;
		}
	}
	
	public int FirstPassRewardSkilPoint
	{
		get
		{
			return mFirstPassRewardSkillPoint;
		}
	}

	
	public int RecordRewardSkillPoint
	{
		get
		{
			return mRecordRewardSkillPoint;
		}
	}

    public int PlayRewardSkillPoint
	{
		get
		{
			return mPlayRewardSkillPoint;
		}
	}
	
	public int[] StarRewardSkillPoint
	{
		get
		{
			return mStarRewardSkillPoint;
		}
	}
	
	public ShopInfo TicketInfo
	{
		get{
			mTicketInfo=ShopInfoData.datas[mTicketId];
			// For chapter 9 the archive id is mId-54+1, so mId 60 gives archive 7. The ticket's
			// name and description are then formatted with that archive's name.
			if(ChapterId==9)
			{
				int archiveId=(mId-54)+1;			
				mTicketInfo.BuyInfo.Name =string.Format(i18n.GetString(mTicketInfo.GoodNameId),ArchiveInfoData.datas[archiveId].ArchiveName);
				mTicketInfo.BuyInfo.Desc=string.Format(i18n.GetString(mTicketInfo.HintId),ArchiveInfoData.datas[archiveId].ArchiveName);
			}
			return mTicketInfo;
		}
	}
	
	public LimitInfo LimitType
	{
		get
		{
			return LimitInfoData.datas[mLimitType];
		}	
	}
	
	public int LimitId
	{
		get
		{
			return mLimitId;
		}	
	}	
	
	public bool IsReverse
	{
		get
		{
			return bIsReverse;
		}
	}
	
	public int FailTimes
	{
		get
		{
			return mFailTime;
		}	
	}
	
	public int CurrentMostCoin
	{
		get
		{
			if(ChapterId==ChapterInfoData.CPT_EXAM)
			{
				return 0;
			}
			else
			if(UnlockStars!=0)
			{
				return StarRewardCoin[0]+RecordRewardCoin;
			}
				
			return StarRewardCoin[0]+RecordRewardCoin+FirstPassRewardCoin;
		}	
	}
	
	public int CurrentMostSkillPoint
	{
		get
		{
			if(ChapterId==ChapterInfoData.CPT_EXAM)
			{
				// Level Id 56 maps to archive 3. If the current achievement id is already 3 or
				// higher, no skill points remain.
				if(Id-54+1<=(int)ArchiveInfoManager.GetCurrentArchivement().Id)
				{				
					return 0;
				}
				else
				{
					return ArchiveInfoData.datas[(Id-54)+1].SkillPoint;
				}
			}
			else
			if(UnlockStars!=0 ||IsSkillPointObtained)
			{
				return StarRewardSkillPoint[0]+RecordRewardSkillPoint;
			}
				
			return StarRewardSkillPoint[0]+RecordRewardSkillPoint+FirstPassRewardSkilPoint;
		}	
	}
	
	
	/// <summary>
	/// Each failure is written to PlayerPrefs immediately.
	/// </summary>
	public void Fail()
	{
		mFailTime++;
		PlayerPrefs.SetInt(LEVEL_FAIL_TIMES + mId, mFailTime);
	}
	
	public float RecordTime
	{
		get
		{
			return mRecordTime;
		}
		set
		{
			// A time is accepted when no record exists (-1), or when it is positive and strictly
			// below a positive record. With a record of 65.2, a new 63.4 is stored, while 70 or 0
			// is ignored.
			if ((value < mRecordTime && value > 0 && mRecordTime > 0) || mRecordTime == -1)
			{
				mRecordTime = value;
				PlayerPrefs.SetFloat(LEVEL_RECORD_TIME + mId, mRecordTime);
			}	
		}	
	}
	
	
	
    /// <summary>
    /// Marks the record as pending upload and stores the car GID, crash count and N2O count under
    /// GID keys. The time itself is stored through RecordTime.
    /// </summary>
    public void SaveRecord(RaceRegister hero)
    {
        SetProperty(PROPERTY_UPLOAD, 1);
        SetProperty(PROPERTY_CARID, hero.vehicle.carInfo.GID);
        SetProperty(PROPERTY_CRASHCOUNT, hero.TotalCrashRoadCount);
        SetProperty(PROPERTY_N2OCOUNT, hero.TotalN2OFireCount);
    }
	
	//最好记录
	/// <summary>
	/// 获取这个关卡当前的最好纪录
	/// requirement:PROPERTY_RECORDID PROPERTY_CARID  mRecordTime PROPERTY_N2OCOUNT PROPERTY_CRASHCOUNT 
	/// </summary>
	/// <returns></returns>
    public EntityRecord GetRecord()
    {
        // One EntityRecord is reused per level, so each call overwrites the fields of the object
        // returned earlier.
        if (myRecord == null)
        {
            myRecord = new EntityRecord();
        }
        myRecord.id = GetProperty(PROPERTY_RECORDID);
        // A stored 0, which is also the default for a missing key, becomes null so that no id is
        // sent.
        if (myRecord.id == 0 && myRecord.id != null)
        {
            myRecord.id = null;
        }
        myRecord.uid = OnlineSettings.GetIntProperty("OL_USERID");
        myRecord.levelId = GID;
        myRecord.cid = GetProperty(PROPERTY_CARID);
        if (myRecord.cid == 0 && myRecord.cid != null)
        {
            myRecord.cid = null;
        }
        // Seconds become hundredths: 63.456 rounds to 6346.
        myRecord.t = (int)Math.Round(RecordTime * 100);
        myRecord.n2o = GetProperty(PROPERTY_N2OCOUNT);
		myRecord.crash = GetProperty(PROPERTY_CRASHCOUNT);
        return myRecord;
    }

    private int GetProperty(string name)
    {
        return GetProperty(name, mGID);
    }

    /// <summary>
    /// The key is the name followed by the number in decimal, for example "LV_CarID_" and 1203 give
    /// "LV_CarID_1203". A missing key reads as 0.
    /// </summary>
    private static int GetProperty(string name, int append)
    {
        return PlayerPrefs.GetInt(name + append, 0);
    }

    private void SetProperty(string name, int v)
    {
        SetProperty(name, mGID, v);
    }

    private static void SetProperty(string name, int append, int v)
    {
        PlayerPrefs.SetInt(name + append, v);
    }

    //更新记录至缓存
    public static void UploadSuccess(EntityRecord @record, ResponseRecordUpdate response)
    {
        // The race id is stored only when the reply includes one.
        if (response.raceId != null)
        {
            SetProperty(PROPERTY_RECORDID, (int)@record.levelId, (int)response.raceId);
        }
        SetProperty(PROPERTY_STATUS, (int)@record.levelId, (int)response.status);

        // A status of 0 or less clears the pending-upload flag. A positive status leaves
        // NeedUploaded true.
        if (response.status != null && response.status <= 0)
        {
            SetProperty(PROPERTY_UPLOAD, (int)@record.levelId, 0);
        }
    }

    public bool IsBlack()
    {
        return GetProperty(PROPERTY_STATUS) == -1;
    }

    public bool NeedUploaded()
    {
        return GetProperty(PROPERTY_UPLOAD) == 1;
    }
	
}
