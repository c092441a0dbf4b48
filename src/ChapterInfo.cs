/*
 * Represents one chapter and its lock state, saved in PlayerPrefs as an unlock level where -1
 * means locked and 0 to 6 tracks progress through its levels. A chapter opens either by purchase
 * through UnlockChapter, whose success callback is UnlockChapterImmidietly, or directly when rank
 * or exam progress calls UnlockChapterImmidietly(null). The pending UI callback also works as a
 * guard, so only one purchase runs at a time.
 */
using System.Collections.Generic;
using UnityEngine;

public class ChapterInfo
{
	private const string UNLOCK_CHAPTER_LEVEL_TAG = "UnlockChapterLevel";

	private int mId;

	private int mGID;

	private int mNameStringId;

	private int mHintStringId;

	private int mShopInfoId;

	private int mRankId;

	private int mChapterType;

	private ShopInfo mShopInfo;

	private int mUnlockLevel = -1;

	/// <summary>
	/// Set while a purchase is pending and cleared on success or failure; while it is non-null, a
	/// second UnlockChapter call returns at once.
	/// </summary>
	private UIEventListener.VoidDelegate delUpdateUI;

	private bool bIsLocked;

	public int Id
	{
		get
		{
			return this.mId;
		}
	}

	public int GID
	{
		get
		{
			return this.mGID;
		}
	}

	public string NameString
	{
		get
		{
			return i18n.GetString(this.mNameStringId);
		}
	}

	public string HintString
	{
		get
		{
			return i18n.GetString(this.mHintStringId);
		}
	}

	public ShopInfo UnlockChapterShopInfo
	{
		get
		{
			// Each read reloads the shop entry and overwrites its BuyInfo name and description,
			// formatting the localized templates with this chapter's name.
			this.mShopInfo = ShopInfoData.datas[this.mShopInfoId];
			this.mShopInfo.BuyInfo.Name = string.Format(i18n.GetString(this.mShopInfo.GoodNameId), this.NameString);
			this.mShopInfo.BuyInfo.Desc = string.Format(i18n.GetString(this.mShopInfo.HintId), this.NameString);
			return this.mShopInfo;
		}
	}

	public int ChapterType
	{
		get
		{
			return this.mChapterType;
		}
	}

	public int RankId
	{
		get
		{
			return this.mRankId;
		}
	}

	public List<LevelInfo> LevelInfos
	{
		get
		{
			return LevelInfoManager.GetLevelInfosByChapterId(this.mId);
		}
	}

	public int StarCount
	{
		get
		{
			int stars = 0;
			// Sums only the first six levels, so the chapter must have at least six levels.
			for (int i = 0; i < 6; i++)
			{
				stars += this.LevelInfos[i].UnlockStars;
			}
			return stars;
		}
	}

	public ChapterInfo(int id, int gid, int nameStringId, int hintStringId, int chapterType, int shopInfoId, int rankId)
	{
		this.mId = id;
		this.mGID = gid;
		this.mNameStringId = nameStringId;
		this.mHintStringId = hintStringId;
		this.mChapterType = chapterType;
		this.mShopInfoId = shopInfoId;
		this.mRankId = rankId;
		this.mUnlockLevel = PlayerPrefs.GetInt("UnlockChapterLevel" + this.mId, -1);
		this.bIsLocked = (this.mUnlockLevel == -1);
	}

	public void UnlockChapter(AbstractController parent, UIEventListener.VoidDelegate delAfterSuccess)
	{
		if (!this.bIsLocked)
		{
			return;
		}
		if (this.delUpdateUI != null)
		{
			return;
		}
		this.delUpdateUI = delAfterSuccess;
		BuyInfoModel.Buy(this.UnlockChapterShopInfo.BuyInfo, parent, new Constant.VoidStringDelegate(this.UnlockChapterImmidietly), new UIEventListener.VoidDelegate(this.UnlockFail), false);
	}

	public void UnlockChapterImmidietly(string msg)
	{
		if (!this.bIsLocked)
		{
			return;
		}
		// A null message, as passed for unlocks granted by rank or exam, shows no toast.
		if (msg != null)
		{
			ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), msg);
		}
		this.bIsLocked = false;
		this.mUnlockLevel = 0;
		PlayerPrefs.SetInt("UnlockChapterLevel" + this.mId, 0);
		GameSettings.ChapterNew = this.mId.ToString();
		Debug.Log(this.mId + "+++++++");
		Debug.Log(msg + "++++++");
		if (this.delUpdateUI != null)
		{
			this.delUpdateUI(null);
			this.delUpdateUI = null;
		}
	}

	private void UnlockFail(GameObject obj)
	{
		if (this.delUpdateUI != null)
		{
			this.delUpdateUI = null;
		}
	}

	public void UnlockNextLevel()
	{
		// Caps progress at 6; each call below that adds one and saves the new value.
		if (this.mUnlockLevel >= 6)
		{
			return;
		}
		this.mUnlockLevel++;
		PlayerPrefs.SetInt("UnlockChapterLevel" + this.mId, this.mUnlockLevel);
	}

	public int CurrentUnlockLevel
	{
		get
		{
			return this.mUnlockLevel;
		}
	}

	public bool IsLocked()
	{
		return this.bIsLocked;
	}
}
