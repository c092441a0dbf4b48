/*
 * Fills the loading screen from the selected level and car in one of three layouts. Award-rank
 * races show an opponents list, award-rank races of other kinds hide most info, and regular levels
 * show either an exam badge or a rewards table. LoadingController feeds it progress through
 * RefreshProgress(int) and, once loading is done, passes its continue handler to the delegate
 * overload. That overload installs the handler as the click on container and either fires it at
 * once or starts a ten-second countdown. Update runs the countdown down and then fires the click
 * itself.
 */
using UnityEngine;

public class LoadingView : AbstractView
{
	private const string STR_ICON_RANK = "Icon";
	
	public UILabel labelTip;
	public UILabel labelLoading;
	public UILabel labelProgress;
	public AudioClip soundLoading;
	public GameObject container;
	
	public UIEventListener.VoidDelegate delClickToContinue;
	
	public UILabel labelTitle;
	public UILabel labelRule;
	public UILabel labelTrack;
	public UISprite imgCarClass;
	public UILabel labelCarNameHint;
	public UILabel labelCarName;
	public UISprite imgTrack;
	
	public GameObject panelRegular;
	public UILabel panelInfoLabelTitle;
	public UILabel panelInfoLabelRankHint;
	public UILabel panelInfoLabelStarHint;
	public UILabel panelInfoLabelCoinBenefitHint;
	public UILabel panelInfoLabelSkillPointBenefitHint;
	public GameObject panelStand1;
	public UILabel panelInfoLabelStand1;
	public UISprite panelInfoImgStand1;
	public UILabel panelInfoLabelStand1Coin;
	public UILabel panelInfoLabelStand1SkillPoint;
	public GameObject panelStand2;
	public UILabel panelInfoLabelStand2;
	public UISprite panelInfoImgStand2;
	public UILabel panelInfoLabelStand2Coin;
	public UILabel panelInfoLabelStand2SkillPoint;
	public GameObject panelStand3;
	public UILabel panelInfoLabelStand3;
	public UISprite panelInfoImgStand3;
	public UILabel panelInfoLabelStand3Coin;
	public UILabel panelInfoLabelStand3SkillPoint;
	public UILabel panelInfoLabelNewRecord;
	public UILabel panelInfoLabelNewRecordCoin;
	public UILabel panelInfoLabelNewRecordSkillPoint;
	public GameObject panelFirstPlay;
	public UILabel panelInfoLabelFirstPlay;
	public UILabel panelInfoLabelFirstPlayCoin;
	public UILabel panelInfoLabelFirstPlaySkillPoint;
	public GameObject panelFirstPlayObtained;
	public UILabel panelFirstPlayObtainedHint;
	public GameObject panelExam;
	public UILabel panelExamHint;
	public UISprite panelExamBargeBackground;
	public UISprite panelExamBargeForeground;
	public GameObject[] panelAwardItems;
	public GameObject panelAward;
	public UILabel panelNick;
	public UILabel panelLevel;
	public UILabel panelCar;
	public GameObject panelWidgetInfo;
	
	private bool waitForCountdown = false;
	/// <summary>
	/// Seconds left before Update clicks container for the player; shown truncated, so 9.7 reads as
	/// 9.
	/// </summary>
	private float countdown = 10;
    
    public UISprite spriteNewRecord;
    public UISprite spriteFirstPlay;
    public UISprite spriteFirstPlayNew;
	
	void Awake ()
	{
        spriteFirstPlay.spriteName = i18n.GetString(640);
        spriteFirstPlayNew.spriteName = i18n.GetString(640);
        spriteNewRecord.spriteName = i18n.GetString(641);
    }
	
	void Start ()
	{
		if(SceneConstant.isAwardRank)
		{
			if(RaceManager.IsNormal)
			{
				labelTitle.text = AwardRankManager.CurrentEntity.name;
				labelRule.text = string.Format(i18n.GetString(107),i18n.GetString(385));
				// A trackDir of 0 appends string 92, any other value string 91.
				if (AwardRankManager.CurrentEntity.trackDir.Value == 0)
					labelTrack.text = string.Format(i18n.GetString(108), AwardRankManager.CurrentEntity.GetRoadName(), AwardRankManager.CurrentEntity.trackLap.Value) + " " + i18n.GetString(92);
				else
					labelTrack.text = string.Format(i18n.GetString(108), AwardRankManager.CurrentEntity.GetRoadName(), AwardRankManager.CurrentEntity.trackLap.Value)  + " " + i18n.GetString(91);
				labelCarNameHint.text = string.Format(i18n.GetString(109), CarInfoManager.GetCurrentCarInfo().ClassType.ClassTypeName, CarInfoManager.GetCurrentCarInfo().CarName);
				imgCarClass.spriteName = STR_ICON_RANK + CarInfoManager.GetCurrentCarInfo().ClassType.ClassTypeName;
				labelCarName.text = CarInfoManager.GetCurrentCarInfo().CarName;
				panelRegular.SetActive(false);
				panelExam.SetActive(false);
				panelAward.SetActive(true);
				panelNick.text = i18n.GetString(296);
				panelLevel.text = i18n.GetString(297);
				panelCar.text = i18n.GetString(303);
				// Rows past the AI count are hidden, so with 3 AIs and 5 rows, rows 3 and 4 are
				// off. Each shown row needs at least three child labels and one child sprite, read
				// in hierarchy order: AI name, archive title looked up by skill point, car name,
				// avatar.
				for(int i = 0; i < panelAwardItems.Length; i++)
				{
					if(i >= AwardRankManager.CurrentAIInfo.aiList.Count)
					{
						panelAwardItems[i].gameObject.SetActive(false);
					}
					else
					{
						panelAwardItems[i].gameObject.SetActive(true);
						EntityAwardRankAIInfo ai = AwardRankManager.CurrentAIInfo.aiList[i];
						UILabel[] labels = panelAwardItems[i].GetComponentsInChildren<UILabel>();
						labels[0].text = ai.aiName;
						labels[1].text = ArchiveInfoManager.GetArchivementBySkillPoint((int)ai.skillPoint).ArchiveName;
						labels[2].text = CarInfoManager.GetCarInfoByGID((int)ai.carId).CarName;
						UISprite[] sprites = panelAwardItems[i].GetComponentsInChildren<UISprite>();
						sprites[0].spriteName = "Avatar_" +  ai.aiIcon;
					}
				}
				LevelInfo level = LevelInfoManager.GetSelectedLevelInfo();
				imgTrack.spriteName = level.TrackInfo.TrackPic;
			}
			else // only sppedway and drag
			{
				// Other award-rank races hide the title, track and info panels;
				// RefreshProgress(delegate) also continues them without waiting.
				labelTitle.gameObject.SetActive(false);
				imgTrack.gameObject.SetActive(false);
				panelRegular.SetActive(false);
				panelWidgetInfo.SetActive(false);
			}
		}
		else
		{
			labelTip.text = TipInfoModel.GetRandomTip();
			
			LevelInfo level = LevelInfoManager.GetSelectedLevelInfo();
			// Chapter and level are shown one-based: ChapterId 1 and Id 13 give chapter 2 and
			// level 13 % 6 + 1 = 2.
			int chapter = (level.ChapterId + 1);
			string chapterstring = chapter.ToString();
			string levelname = level.TrackInfo.TrackName;
			int levelNumInChapter = (level.Id % 6) + 1;
			
			// From chapter index 9 on, the chapter reads "L" and the level number is the offset
			// from the first exam-chapter level plus one, so the first exam level is 1. That
			// number also indexes ArchiveInfoData.datas for the title here and for the badge
			// below.
			if(level.ChapterId >= 9)
			{
				chapterstring = "L";
				levelNumInChapter = level.Id - LevelInfoManager.GetExamChapter().LevelInfos[0].Id + 1;
				levelname = string.Format(i18n.GetString(170), ArchiveInfoData.datas[levelNumInChapter].ArchiveName);
				labelRule.text = string.Format(i18n.GetString(107), i18n.GetString(384));
			}
			else
			{	
				levelname = levelname + " " + level.RaceType.ModeName;
				labelRule.text = string.Format(i18n.GetString(107), level.RaceType.Desc);
			}
			
			// String 79 takes chapter, level number and level name in that order.
			labelTitle.text = string.Format(i18n.GetString(79), chapterstring, levelNumInChapter, levelname);
			
			
			labelCarNameHint.text = string.Format(i18n.GetString(109), CarInfoManager.GetCurrentCarInfo().ClassType.ClassTypeName, CarInfoManager.GetCurrentCarInfo().CarName);
			imgCarClass.spriteName = STR_ICON_RANK + CarInfoManager.GetCurrentCarInfo().ClassType.ClassTypeName;
			labelCarName.text = CarInfoManager.GetCurrentCarInfo().CarName;
			// Only a value equal to false picks suffix 92; anything else picks 91.
			if((level.IsReverse as bool?) == false)
			{
				labelTrack.text = string.Format(i18n.GetString(108), level.TrackInfo.TrackName, level.RoundAmount) + " " + i18n.GetString(92);
			}
			else
			{
				labelTrack.text = string.Format(i18n.GetString(108), level.TrackInfo.TrackName, level.RoundAmount) + " " + i18n.GetString(91);
			}
			
			imgTrack.spriteName = level.TrackInfo.TrackPic;
			
			if(level.ChapterId >= 9)
			{
				panelRegular.SetActive(false);
				panelExam.SetActive(true);
				panelExamBargeBackground.spriteName = ArchiveInfoData.datas[levelNumInChapter].IconLarge;
				panelExamBargeForeground.spriteName = ArchiveInfoData.datas[levelNumInChapter].IconForeground;
				// The reward hint shows only while the player's current archivement Id is below
				// this exam's number; otherwise string 113 is shown.
				if(ArchiveInfoManager.GetCurrentArchivement().Id < levelNumInChapter)
				{
					panelExamHint.text = string.Format(i18n.GetString(16), 1) + string.Format(i18n.GetString(114), ArchiveInfoData.datas[levelNumInChapter].SkillPoint);
				}
				else
				{
					panelExamHint.text = i18n.GetString(113);
				}
			}
			else
			{
				panelRegular.SetActive(true);
				panelExam.SetActive(false);
				panelInfoLabelTitle.text = i18n.GetString(8);
				panelInfoLabelRankHint.text = i18n.GetString(12);
				panelInfoLabelStarHint.text = i18n.GetString(13);
				panelInfoLabelCoinBenefitHint.text = i18n.GetString(14);
				panelInfoLabelSkillPointBenefitHint.text = i18n.GetString(15);
				panelInfoLabelNewRecord.text = i18n.GetString(17);
				panelInfoLabelNewRecordCoin.text = "+" + level.RecordRewardCoin.ToString();
				panelInfoLabelNewRecordSkillPoint.text = "+" + level.RecordRewardSkillPoint;
				panelInfoLabelFirstPlay.text = i18n.GetString(18);
				panelInfoLabelFirstPlayCoin.text = "+" + level.FirstPassRewardCoin.ToString();
				panelInfoLabelFirstPlaySkillPoint.text = "+" + level.FirstPassRewardSkilPoint;
				// The star reward arrays are read at indexes 0 to 2, so each regular level needs
				// at least three entries.
				panelInfoLabelStand1Coin.text = "+" + level.StarRewardCoin[0].ToString();
				panelInfoLabelStand1SkillPoint.text = "+" + level.StarRewardSkillPoint[0];
				panelInfoLabelStand2Coin.text = "+" + level.StarRewardCoin[1].ToString();
				panelInfoLabelStand2SkillPoint.text = "+" + level.StarRewardSkillPoint[1];
				panelInfoLabelStand3Coin.text = "+" + level.StarRewardCoin[2].ToString();
				panelInfoLabelStand3SkillPoint.text = "+" + level.StarRewardSkillPoint[2];
				// Race types 0 and 2 label the stands by finishing position and type 1 by time
				// limit. Any other id leaves the stand labels as the scene set them, and drag also
				// hides the third stand.
				if(level.RaceType.Id == 0)//sprint
				{
					panelInfoLabelStand1.text = string.Format(i18n.GetString(16), 1);
					panelInfoLabelStand2.text = string.Format(i18n.GetString(16), 2);
					panelInfoLabelStand3.text = string.Format(i18n.GetString(16), 3);
				}
				if(level.RaceType.Id == 1)//speedway
				{
					panelInfoLabelStand1.text = Utils.ConvertTime2String(level.TimeLimitPassStandard[0]);
					panelInfoLabelStand2.text = Utils.ConvertTime2String(level.TimeLimitPassStandard[1]);
					panelInfoLabelStand3.text = Utils.ConvertTime2String(level.TimeLimitPassStandard[2]);
				}
				if(level.RaceType.Id == 2)//drag
				{
					panelInfoLabelStand1.text = string.Format(i18n.GetString(16), 1);
					panelInfoLabelStand2.text = string.Format(i18n.GetString(16), 2);
					panelInfoLabelStand3.text = string.Format(i18n.GetString(16), 3);
					panelStand3.gameObject.SetActive(false);
				}
				
				// Once the skill-point reward is obtained, the panel says whether it came from
				// playing (112) or passing (152).
				if(level.IsSkillPointObtained)
				{
					panelFirstPlayObtained.SetActive(true);
					panelFirstPlay.SetActive(false);
					if(level.IsSkillPointObtainedByPlay)
					{
						panelFirstPlayObtainedHint.text = i18n.GetString(112);//FIRST PLAY
					}
					else
					{
						panelFirstPlayObtainedHint.text = i18n.GetString(152);//FIRST PASS
					}
				}
				else
				{
					panelFirstPlayObtained.SetActive(false);
					panelFirstPlay.SetActive(true);
				}
			}
		}
		
	}
	
	void Update ()
	{
		if(waitForCountdown)
		{
			// waitForCountdown is never cleared, so after zero the click fires on every frame.
			countdown -= Time.deltaTime;
			if(countdown <= 0)
			{
				UIEventListener.Get(container).onClick(null);
			}
			else
			{
				labelProgress.text = i18n.GetString(111)+" ("+(int)countdown+")";
			}
		}
	}
	
	public void RefreshProgress(int progress)
	{
		// A progress of 45 shows as "LOADING... 45%".
		labelProgress.text = "LOADING... " + progress + "%";
	}
	
	public TweenColor tween;
	public void RefreshProgress(UIEventListener.VoidDelegate delClickToContinue)
	{
		tween.from = new Color(1,1,1);
		// Replaces any earlier click handler on container, so clicking it or the countdown
		// reaching zero calls this one.
		UIEventListener.Get(container).onClick = delClickToContinue;
		// Non-normal award-rank races continue at once with a null button; all others wait for a
		// click or the countdown.
		if(SceneConstant.isAwardRank && !RaceManager.IsNormal)
		{
			UIEventListener.Get(container).onClick(null);
		}
		else
		{
			// Starts the countdown from its initial 10 seconds, so the label first reads string
			// 111 followed by 10.
			labelProgress.text = i18n.GetString(111)+" "+(int)countdown;
			waitForCountdown = true;
		}
	}
}
