/// <summary>
/// Finds the AI row whose first entry has the given level id; returns null for ids outside 0..62 or
/// when no row matches.
/// </summary>
public class AIInfoManager
{
	public static AIInfo[] GetAIInfosByLevelId(int levelId)
	{
		if (levelId < 0 || levelId >= 63)
		{
			return null;
		}
		for (int i = 0; i < AIInfoData.datas.Length; i++)
		{
			if (AIInfoData.datas[i][0].LevelId == levelId)
			{
				return AIInfoData.datas[i];
			}
		}
		return null;
	}
}
