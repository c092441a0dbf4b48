using System.Collections.Generic;

/// <summary>
/// The prize matches the server listed, the one chosen (CurrentEntity) and its opponents.
/// </summary>
public class AwardRankManager
{
	public static AwardRankManager Instance = new AwardRankManager();

	public static EntityAwardRank CurrentEntity;

	public static ResponseAIInfoQuery CurrentAIInfo;

	public List<EntityAwardRank> matches = new List<EntityAwardRank>();

	public int selected = -1;

	/// <summary>
	/// The match chosen in the list, null when none is.
	/// </summary>
	public EntityAwardRank GetCurrentEntity()
	{
		return selected >= 0 && selected < matches.Count ? matches[selected] : null;
	}
}
