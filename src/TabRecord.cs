/*
 * A ranking tab for one level. It can be filtered to a single car or show all cars, and the shown
 * level can be stepped through. Ids 0 to 53 wrap within their own range in steps of one level or
 * of six-level chapters. Ids 54 to 62 form a second range that wraps from 54 to 62. Each change
 * recomputes the neighbour labels and the car filter, then requests the first page. After a
 * successful reply, the pinned self row and the action buttons follow the level's state and the
 * player's own record.
 */
using System;
using UnityEngine;

public class TabRecord : TabContent
{
	public GameObject btnNew;
	public GameObject btnStart;
	public UILabel[] btnLevels;
	public UILabel labelCar;
    public UILabel labelChapterLeft;
    public UILabel labelChapterRight;

	public OnlineSwitchWidget switchWidget;
    public UILabel labelNewGame;
    public UILabel labelBetterGame;
    public UILabel labelNewGameTip;

    public GameObject btnChangeName;
    public UILabel labelChangeName;

    protected override void OnStart()
    {
        labelNewGame.text = i18n.GetString(323);
        labelBetterGame.text = i18n.GetString(322);
        // The tip text depends on which of the two id ranges the level is in.
        labelNewGameTip.text = i18n.GetString(localLevelID < 54 ? 324 : 325);

        labelChangeName.text = i18n.GetString(284);

        // The self row is built at the self transform and kept out of the widget scaling.
        rowSelf = tableWidget.CreateRow(self);
        rowSelf.gameObject.GetComponent<AbstractWidget>().needScale = false;

        InitLevelButtons();
    }

	private TableRow rowSelf;
	private EntityRecord recordSelf;

	/// <summary>
	/// Cached per level. It is rebuilt from the level's record when the cached record belongs to a
	/// different level GID, then given the current avatar, name and skill points.
	/// </summary>
	public EntityRecord GetSelfInfo()
	{
		LevelInfo levelInfo = LevelInfoManager.GetLevelInfoByLevelId(localLevelID);
		if (recordSelf == null || recordSelf.levelId != levelInfo.GID)
		{
			// if is null or belongs to another level
			recordSelf = levelInfo.GetRecord();
			recordSelf.icon = GameSettings.AvatarIndex;
			recordSelf.name = GameSettings.HeroName;
            recordSelf.skill = ArchiveInfoManager.SkillPoint;
		}
		return recordSelf;
	}

	public override void InvalidateData()
	{
		// Name and icon can change while the view is open, so they are copied again before the
		// refresh.
		if (recordSelf != null)
		{
			recordSelf.icon = GameSettings.AvatarIndex;
			recordSelf.name = GameSettings.HeroName;
		}
		base.InvalidateData();
	}

	public int localLevelID = 0;
	private int? requestCarGID;

	public override void RequestDatas(int? pageOffset, int? firstRow)
	{
		// Writes the car filter and level GID into the provider before the base call sends the
		// request. A null car id means no car filter.
		RaceDataProvider p = (RaceDataProvider)dataProvider;
		p.carId = requestCarGID;
		p.levelId = LevelInfoManager.GetLevelInfoByLevelId(localLevelID).GID;
		base.RequestDatas(pageOffset, firstRow);
	}

	private void RequestDatas(int? pageOffset, int? firstRow, int? carId)
	{
		this.requestCarGID = carId;
		this.RequestDatas(pageOffset, firstRow);
	}

	protected override void AfterRequestCallback(int error)
	{
		if (error != 0)
			return;
		
		LevelInfo levelInfo = LevelInfoManager.GetLevelInfoByLevelId(localLevelID);
		if (levelInfo.IsBlack())
		{
			btnStart.SetActive(false);
			btnNew.SetActive(false);
			btnChangeName.SetActive(false);
			rowSelf.Clear();
		}
		else
		{
			// A record id means the player has a result on this level. The pinned row then shows
			// it at myPosition, and the start and rename buttons appear. Otherwise only the
			// new-game button appears.
			EntityRecord info = GetSelfInfo();
			if (info.id != null)
			{
				// The highlight color is set only while the self row is formatted, then cleared so
				// the ordinary rows do not pick it up.
				this.provider.HiliColor = "[FFFF00]";
				rowSelf.SetRowData(provider.SetRowData(provider.GetResponse().myPosition.Value, info));
				this.provider.HiliColor = null;
				btnStart.SetActive(true);
				btnNew.SetActive(false);
				btnChangeName.SetActive(true);
			}
			else
			{
				btnStart.SetActive(false);
				btnNew.SetActive(true);
				btnChangeName.SetActive(false);
				rowSelf.Clear();
			}
		}
	}

	public RaceDataProvider provider
	{
		get
		{
			return (RaceDataProvider)dataProvider;
		}
	}

	public override void OnBottomBarClicked()
	{
		base.OnBottomBarClicked();
	}
	
	public void StartGame()
	{
		LevelInfo currentLevelInfo = LevelInfoManager.GetLevelInfoByLevelId(localLevelID);
		// Chapter 9 levels need to be bought first, and other levels need to be unlocked. In
		// either case it opens the matching scene at this level's page instead of the car
		// selection.
		if (currentLevelInfo.ChapterId == 9)
		{
			if (!LevelInfoManager.IsExamBuyed(currentLevelInfo.Id))
			{
				// For ids 54 to 62, this gives a zero-based page: 54 becomes 0 and 62 becomes 8.
				GameSettings.IndexExamPage = localLevelID - 54;
				SceneConstant.ShowCommonScene(2);
				return;
			}
		}
		else
		{
			if (LevelInfoManager.IsLevelLocked(currentLevelInfo.ChapterId, currentLevelInfo.Id))
			{
				GameSettings.IndexLevelPage = currentLevelInfo.ChapterId;
				SceneConstant.ShowCommonScene((int)FightModeEnum.OFFLINE);
				return;
			}
		}
		LevelInfoManager.SetSelectedLevelInfo(localLevelID);
		CarController.entry = (int)CarController.EntryEnum.main;
		SceneConstant.ShowCommonScene((int)FightModeEnum.CAR_LIB);
	}

	private void InitLevelButtons()
	{
		if (localLevelID >= 54)
		{			
			btnLevels[1].text = FormatLevelName(localLevelID, 319);
			// The neighbours wrap inside their range. For example, 54 has left neighbour 62, 62
			// has right neighbour 54, and 0 has left neighbour 53.
			btnLevels[0].text = FormatLevelName(localLevelID == 54 ? 62 : localLevelID - 1, 317);
			btnLevels[2].text = FormatLevelName(localLevelID == 62 ? 54 : localLevelID + 1, 318);
		}
		else
		{
			btnLevels[1].text = FormatLevelName(localLevelID, 315);
			btnLevels[0].text = FormatLevelName(localLevelID != 0 ? localLevelID - 1 : 53, 313);
			btnLevels[2].text = FormatLevelName(localLevelID != 53 ? localLevelID + 1 : 0, 314);
		}
		
		if (labelCar != null)
		{
			labelCar.text = CarInfoManager.GetCarInfoById(FindCarID(localLevelID)).CarName;
		}

        if (labelChapterLeft != null)
        {
            labelChapterLeft.text = String.Format(i18n.GetString(311), GetChapterLeft());
            labelChapterRight.text = String.Format(i18n.GetString(312), GetChapterRight());
        }

		// Every level change resets the filter to that level's car, and the switch is set to its
		// right button to match.
		requestCarGID = CarInfoManager.GetCarInfoById(FindCarID(localLevelID)).GID;
		switchWidget.SetLeftButtonSelected(false);
	}

    private int GetChapterLeft()
    {
        // The chapter is id / 6, and the 1-based number of the previous chapter is returned,
        // wrapping from 0 to 9. For example, id 3 gives chapter 0, which wraps to 8 and returns 9.
        int index = localLevelID / 6;
        if (--index < 0)
            index = 8;
        return index + 1;
    }

    private int GetChapterRight()
    {
        int index = localLevelID / 6;
        // For example, id 50 gives chapter 8; the next one exceeds 8, wraps to 0, and returns 1.
        if (++index > 8)
            index = 0;
        return index + 1;
    }
	
	private string FormatLevelName(int levelId, int str)
	{
		LevelInfo info = LevelInfoManager.GetLevelInfoByLevelId(levelId);
		if (levelId >= 54)
		{
			int index = levelId - 54;
			// Ids from 54 read archive entries from index 1 up, so id 54 uses datas[1].
			ArchiveInfo archive = ArchiveInfoData.datas[index + 1];
			return String.Format(i18n.GetString(str), index + 1, archive.ArchiveName);
		}
		else
		{
			// For example, id 13 shows its chapter number plus one and level 13 % 6 + 1 = 2.
			return String.Format(i18n.GetString(str), info.ChapterId + 1, levelId % 6 + 1);
		}
	}

	/// <summary>
	/// Returns a car Id. A stored record car is a GID and is converted through GetCarInfoByGID.
	/// Without a record, a limit type of 1 uses LimitId directly, and any other type takes the
	/// first car of the class that LimitId selects.
	/// </summary>
	private int FindCarID(int levelId)
	{
		LevelInfo info = LevelInfoManager.GetLevelInfoByLevelId(levelId);
		EntityRecord record = info.GetRecord();
		int? cid = record.cid;
		if (cid == null)
		{
			if (info.LimitType.Id == 1)
			{
				cid = info.LimitId;
			}
			else
			{
				var list = CarInfoManager.GetCurrentCarClassListInfo(info.LimitId);
				cid = list[0].Id;
			}
		}
		else
		{
			cid = CarInfoManager.GetCarInfoByGID(cid.Value).Id;
		}
		
		return cid.Value;
	}
	
	public void OnLevelLeft()
	{
		if (localLevelID >= 54)
		{
			if (--localLevelID < 54)
			{
				localLevelID = 62;
			}
		}
		else
		{
			if (--localLevelID < 0)
			{
		  		localLevelID = 53;
			}
		}
		this.InitLevelButtons();
        RequestDatas(null, null);
	}

    public void OnLevelTotal()
    {
        // Drops the car filter only when one is set, so repeated clicks do not re-request.
        if (requestCarGID != null)
        {
            RequestDatas(null, null, null);
        }
    }
	
	public void OnLevelCar()
	{
		if (requestCarGID == null)
		{
			RequestDatas(null, null, CarInfoManager.GetCarInfoById(FindCarID(localLevelID)).GID);
		}
	}
	
	public void OnLevelRight()
	{
		if (localLevelID >= 54)
		{
			if (++localLevelID > 62)
			{
				localLevelID = 54;
			}
		}
		else
		{
			if (++localLevelID > 53)
			{
				localLevelID = 0;
			}
		}
		this.InitLevelButtons();
        RequestDatas(null, null);
	}

    public void OnChapterLeft()
    {
        int chapter = localLevelID / 6;
        if (--chapter < 0)
        {
            chapter = 8;
        }
        // Jumps to the first level of the neighbouring chapter. For example, id 54 gives chapter
        // 9, then 8, then id 48.
        localLevelID = chapter * 6;
        this.InitLevelButtons();
        RequestDatas(null, null);
    }

    public void OnChapterRight()
    {
        int chapter = localLevelID / 6;
        if (++chapter > 8)
        {
            chapter = 0;
        }
        // For example, id 54 gives chapter 9, which exceeds 8 and wraps to 0, then id 0.
        localLevelID = chapter * 6;
        this.InitLevelButtons();
        RequestDatas(null, null);
    }
}
