using UnityEngine;

/// <summary>
/// The player's achievements: each of ArchiveInfoData with the skill points it needs, the ones
/// reached marked, and the player's skill points.
/// </summary>
public class ArchiveDialogController : AbstractController
{
	public UILabel labelSkillPoint;
	public UILabel[] labelArchive;
	public ImageButtonWidget btnClose;

	private UIEventListener.VoidDelegate delClose;

	public void Init(UIEventListener.VoidDelegate close)
	{
		delClose = close;
		btnClose.SetDelegate(Close);
		int skillPoint = ArchiveInfoManager.SkillPoint;
		labelSkillPoint.text = string.Format(i18n.GetString(551), skillPoint, ArchiveInfoManager.GetCurrentArchivement().ArchiveName);
		for (int i = 0; i < labelArchive.Length && i < ArchiveInfoData._ID_MAX; i++)
		{
			ArchiveInfo archive = ArchiveInfoData.datas[i];
			string format = i18n.GetString(archive.SkillPoint <= skillPoint ? 552 : 553);
			labelArchive[i].text = string.Format(format, archive.ArchiveName, archive.SkillPoint);
		}
	}

	private void Close(GameObject button)
	{
		if (delClose != null)
		{
			delClose(button);
		}
		else
		{
			Remove();
		}
	}

	public override void Back(GameObject button)
	{
		Close(button);
	}
}
