using UnityEngine;

/// <summary>
/// A two-line panel: a level's goals, or who went out of an elimination race.
/// </summary>
public class AwardHintWidget : MonoBehaviour
{
	public UILabel labelItem1;
	public UILabel labelItem2;

	/// <summary>
	/// The goals of the level by race type: the places or times that pass it.
	/// </summary>
	public void SetContent(LevelInfo level)
	{
		switch (level.RaceType.Id)
		{
		case ModeInfoData.MODE_TIME:
			labelItem1.text = string.Format(i18n.GetString(115), Utils.ConvertTime2String(level.TimeLimitPassStandard[0]));
			labelItem2.text = string.Format(i18n.GetString(116), Utils.ConvertTime2String(level.TimeLimitPassStandard[2]));
			break;
		case ModeInfoData.MODE_OUT:
			labelItem1.text = i18n.GetString(117);
			labelItem2.text = i18n.GetString(118);
			break;
		default:
			labelItem1.text = i18n.GetString(level.ChapterId == ChapterInfoData.CPT_EXAM ? 119 : 120);
			labelItem2.text = i18n.GetString(121);
			break;
		}
	}
}
