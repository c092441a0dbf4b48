using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The prize matches: for each its name, state, time, entry, skill needed, track, laps and
/// direction, car limit and first award; a tap chooses it.
/// </summary>
public class AwardRankView : AbstractView
{
	/// <summary>
	/// True from a match's start until its screen is back, which then shows that match again.
	/// </summary>
	public static bool FromAwardRank;

	public NewTitleBarInfoWidget titleBar;
	public LabelButtonWidget[] matchItems;
	public GameObject waiting;

	public void ShowMatches(List<EntityAwardRank> matches, UIEventListener.VoidDelegate[] select)
	{
		for (int i = 0; i < matchItems.Length; i++)
		{
			matchItems[i].gameObject.SetActive(i < matches.Count);
			if (i < matches.Count)
			{
				matchItems[i].SetLabel(Describe(matches[i]));
				matchItems[i].SetDelegate(select[i]);
			}
		}
	}

	private static string Describe(EntityAwardRank match)
	{
		string cost = match.isMatchFree() ? i18n.GetString(196) : string.Format(i18n.GetString(195), match.costValue);
		string skill = match.skillPoint == null ? string.Empty : ArchiveInfoData.datas[System.Math.Min(match.skillPoint.Value, ArchiveInfoData._ID_MAX - 1)].ArchiveName;
		string limit = LimitInfoData.datas[match.GetLimitTypeId()].Hint;
		string award = match.GetEntityAwardRankResultNum() > 0 ? match.GetHightestAward() : string.Empty;
		return string.Format(i18n.GetString(197), match.name, i18n.GetString(200 + (match.state.HasValue ? match.state.Value : 0)),
			match.GetMatchBegin().ToString("MM-dd HH:mm"), match.GetMatchEnd().ToString("MM-dd HH:mm"), cost, skill,
			match.GetRoadName(), match.trackLap, i18n.GetString(match.trackDir == 0 ? 92 : 91), limit, award);
	}
}
