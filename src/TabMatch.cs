using UnityEngine;

/// <summary>
/// The ranking of the chosen prize match, with its start button (open while the match runs) and its
/// get-award button (once the match is being awarded and the player has an award).
/// </summary>
public class TabMatch : TabContent
{
	public LabelButtonWidget btnStart;
	public LabelButtonWidget btnGetAward;
	public UILabel labelMatch;

	protected override void OnStart()
	{
		EntityAwardRank match = AwardRankManager.CurrentEntity;
		labelMatch.text = match.name;
		bool running = match.state == (int)EntityAwardRank.ChallengeState.MATCH_STATE_ING;
		RefershStartButton(i18n.GetString(running ? 172 : 200 + (match.state.HasValue ? match.state.Value : 0)), running);
		btnGetAward.SetLabel(i18n.GetString(206));
		btnGetAward.gameObject.SetActive(match.state >= (int)EntityAwardRank.ChallengeState.MATCH_STATE_AWARD && match.awardList != null && match.isUserHasAward() && !match.GetPrefabValue(EntityAwardRank.InterfaceEnum.writeAwardInfo));
	}

	public void RefershStartButton(string text, bool enabled)
	{
		btnStart.SetLabel(text);
		btnStart.GetComponent<Collider>().enabled = enabled;
		if (!enabled && text == i18n.GetString(207))
		{
			btnGetAward.gameObject.SetActive(false);
		}
	}
}
