/// <summary>
/// The player's wealth (the coins held) and its level.
/// </summary>
public class WealthManager
{
	public static int Wealth
	{
		get { return GameSettings.CountCoin; }
	}

	public static int GetWealthLevel()
	{
		return GetWealthLevelId(Wealth);
	}

	public static WealthLevel GetWealthLevel(int wealth)
	{
		return WealthLevelData.datas[GetWealthLevelId(wealth)];
	}

	private static int GetWealthLevelId(int wealth)
	{
		for (int i = WealthLevelData._ID_MAX - 1; i > 0; i--)
		{
			if (WealthLevelData.datas[i].Wealth <= wealth)
			{
				return i;
			}
		}
		return 0;
	}
}
