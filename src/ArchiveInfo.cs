/*
 * Holds one rank (medal) with its skill point threshold and N2O bonus, and remembers in
 * PlayerPrefs whether the rank was earned by exam. ObtainByExam saves that flag, raises the
 * manager's skill points to at least this rank's threshold, and unlocks every chapter from 0 up to
 * this rank's id.
 */
using UnityEngine;

public class ArchiveInfo
{
	private const string OBTAIN_ARCHIVE_BY_EXAM = "ObtainArchiveByExam";

	private int mId;

	private int mGID;

	private int mNameStringId;

	private string mIcon;

	private int mSkillPoint;

	private bool bIsObtainedByExam;

	private int mN2OAddon;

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

	public string ArchiveName
	{
		get
		{
			return i18n.GetString(this.mNameStringId);
		}
	}

	public string Icon
	{
		get
		{
			return this.mIcon;
		}
	}

	public string IconForeground
	{
		get
		{
			return this.mIcon + "_foreground";
		}
	}

	public string IconLarge
	{
		get
		{
			// Ranks with id 4 or above all use the icon of entry 4 in ArchiveInfoData as their
			// large icon.
			if (this.mId >= 4)
			{
				return ArchiveInfoData.datas[4].Icon;
			}
			return this.Icon;
		}
	}

	public int SkillPoint
	{
		get
		{
			return this.mSkillPoint;
		}
	}

	public bool IsObtainedByExam
	{
		get
		{
			return this.bIsObtainedByExam;
		}
	}

	public int N2OAddon
	{
		get
		{
			return this.mN2OAddon;
		}
	}

	public ArchiveInfo(int id, int gid, int nameStringId, string icon, int skillPoint, int n2oAddon)
	{
		this.mId = id;
		this.mGID = gid;
		this.mNameStringId = nameStringId;
		this.mIcon = icon;
		this.mSkillPoint = skillPoint;
		// The key is the tag followed by the id, e.g. ObtainArchiveByExam3 for id 3; a missing key
		// reads as 0, which means not obtained.
		this.bIsObtainedByExam = (PlayerPrefs.GetInt(OBTAIN_ARCHIVE_BY_EXAM + this.mId, 0) == 1);
		this.mN2OAddon = n2oAddon;
	}

	public void ObtainByExam()
	{
		this.bIsObtainedByExam = true;
		PlayerPrefs.SetInt(OBTAIN_ARCHIVE_BY_EXAM + this.mId, 1);
		if (ArchiveInfoManager.SkillPoint < this.mSkillPoint)
		{
			ArchiveInfoManager.SkillPoint = this.mSkillPoint;
		}
		for (int i = 0; i < this.Id + 1; i++)
		{
			ChapterInfoData.datas[i].UnlockChapterImmidietly(null);
		}
	}
}
