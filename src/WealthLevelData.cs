/// <summary>
/// Ten wealth levels in ascending order of the wealth they start from.
/// </summary>
public class WealthLevelData
{
	public const int _ID_MAX = 10;

	public static readonly WealthLevel[] datas = new WealthLevel[]
	{
		new WealthLevel(0, 541, 1.0f),
		new WealthLevel(20000, 542, 1.1f),
		new WealthLevel(50000, 543, 1.2f),
		new WealthLevel(100000, 544, 1.3f),
		new WealthLevel(200000, 545, 1.4f),
		new WealthLevel(400000, 546, 1.5f),
		new WealthLevel(700000, 547, 1.6f),
		new WealthLevel(1000000, 548, 1.7f),
		new WealthLevel(1500000, 549, 1.8f),
		new WealthLevel(2000000, 550, 2.0f)
	};
}
