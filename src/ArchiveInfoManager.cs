/*
 * Tracks the player's total skill points, cached as a string and saved in PlayerPrefs, and maps
 * them to a rank in ArchiveInfoData. Init must run before any read, because SkillPoint parses the
 * cached string. Adding points can raise the rank, which unlocks the chapters up to it.
 */
using UnityEngine;

public class ArchiveInfoManager
{
	private const string CURRENT_ARCHIVEMENT_SKILL_POINT = "CurrentArchivementSkillPoint";

	private static string mSkillPoint;

	public static int SkillPoint
	{
		get
		{
			return int.Parse(ArchiveInfoManager.mSkillPoint);
		}
		set
		{
			// The total only goes up: a value at or below the current one is ignored, so a zero or
			// negative count passed to AddSkillPoint changes nothing.
			if (ArchiveInfoManager.SkillPoint < value)
			{
				ArchiveInfoManager.mSkillPoint = value.ToString();
				PlayerPrefs.SetString(CURRENT_ARCHIVEMENT_SKILL_POINT, ArchiveInfoManager.mSkillPoint);
			}
		}
	}

	public static void AddSkillPoint(int count)
	{
		Debug.Log("Add skill point : " + count);
		ArchiveInfoManager.SkillPoint = int.Parse(ArchiveInfoManager.mSkillPoint) + count;
		ArchiveInfo currentArchivement = ArchiveInfoManager.GetCurrentArchivement();
		// Below the top rank, chapters 0 through the rank id are unlocked; at rank 9 none are.
		if (currentArchivement.Id != 9)
		{
			for (int i = 0; i <= currentArchivement.Id; i++)
			{
				ChapterInfoData.datas[i].UnlockChapterImmidietly(null);
				Debug.Log("Unlock chapter : " + ChapterInfoData.datas[i].NameString);
			}
		}
	}

	public static void Init()
	{
		ArchiveInfoManager.mSkillPoint = PlayerPrefs.GetString(CURRENT_ARCHIVEMENT_SKILL_POINT, "0");
		ArchiveInfoManager.GetCurrentArchivement();
	}

	public static ArchiveInfo GetCurrentArchivement()
	{
		// Scans from the highest threshold down, e.g. 5000 points stops at index 2 (threshold
		// 4000), and reports that index to the platform before returning.
		for (int i = 9; i >= 0; i--)
		{
			if (ArchiveInfoData.datas[i].SkillPoint <= ArchiveInfoManager.SkillPoint)
			{
				PlatformUtil.Instance.Push_SetArchiveIndex(i);
				return ArchiveInfoData.datas[i];
			}
		}
		return ArchiveInfoData.datas[0];
	}

	public static ArchiveInfo GetArchivementBySkillPoint(int skillPoint)
	{
		for (int i = 9; i >= 0; i--)
		{
			if (ArchiveInfoData.datas[i].SkillPoint <= skillPoint)
			{
				return ArchiveInfoData.datas[i];
			}
		}
		return ArchiveInfoData.datas[0];
	}

	public static ArchiveInfo GetArchivementById(int id)
	{
		return ArchiveInfoData.datas[id];
	}

	public static int PassCount
	{
		get
		{
			int count = 0;
			for (int i = 9; i >= 0; i--)
			{
				if (ArchiveInfoData.datas[i].IsObtainedByExam)
				{
					count++;
				}
			}
			return count;
		}
	}
}
