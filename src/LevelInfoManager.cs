using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The career levels and exams: lookups, the selected level, locks and exam tickets. A bought
/// ticket is kept in PlayerPrefs as "ExamBuyed" + level id until the exam is raced.
/// </summary>
public class LevelInfoManager
{
	const string EXAM_BUYED = "ExamBuyed";

	private static int selectedLevelId;

	/// <summary>
	/// Stars earned over all career levels.
	/// </summary>
	public static int StarCount
	{
		get
		{
			int stars = 0;
			foreach (LevelInfo level in LevelInfoData.datas)
			{
				stars += level.UnlockStars;
			}
			return stars;
		}
	}

	public static LevelInfo GetLevelInfoByLevelId(int levelId)
	{
		return LevelInfoData.datas[levelId];
	}

	public static List<LevelInfo> GetLevelInfosByChapterId(int chapterId)
	{
		List<LevelInfo> levels = new List<LevelInfo>();
		foreach (LevelInfo level in LevelInfoData.datas)
		{
			if (level.ChapterId == chapterId)
			{
				levels.Add(level);
			}
		}
		return levels;
	}

	public static ChapterInfo GetExamChapter()
	{
		return ChapterInfoData.datas[ChapterInfoData.CPT_EXAM];
	}

	/// <summary>
	/// The selected career level or exam; during a prize match, the match's level.
	/// </summary>
	public static LevelInfo GetSelectedLevelInfo()
	{
		if (SceneConstant.isAwardRank && RaceGhostManager.currentLevelInfo is LevelInfoMatch)
		{
			return RaceGhostManager.currentLevelInfo;
		}
		return LevelInfoData.datas[selectedLevelId];
	}

	public static void SetSelectedLevelInfo(int levelId)
	{
		selectedLevelId = levelId;
	}

	/// <summary>
	/// A career level is locked while its chapter is, or until the levels before it are passed; an
	/// exam is locked until the exam before it has been passed.
	/// </summary>
	public static bool IsLevelLocked(int chapterId, int levelId)
	{
		ChapterInfo chapter = ChapterInfoData.datas[chapterId];
		int index = levelId - chapter.LevelInfos[0].Id;
		if (chapterId == ChapterInfoData.CPT_EXAM)
		{
			return index > 0 && !ArchiveInfoData.datas[index].IsObtainedByExam;
		}
		return chapter.IsLocked() || index > chapter.CurrentUnlockLevel;
	}

	public static void UnlockNextLevel(int chapterId)
	{
		ChapterInfoData.datas[chapterId].UnlockNextLevel();
	}

	public static bool IsExamBuyed(int levelId)
	{
		return PlayerPrefs.GetInt(EXAM_BUYED + levelId, 0) == 1;
	}

	public static void BuyExam(int levelId)
	{
		PlayerPrefs.SetInt(EXAM_BUYED + levelId, 1);
	}

	/// <summary>
	/// Racing an exam uses its ticket up.
	/// </summary>
	public static void UseExam(int levelId)
	{
		PlayerPrefs.SetInt(EXAM_BUYED + levelId, 0);
	}
}
