/// <summary>
/// A wealth level: the coins it starts from, its name and the multiple of daily rewards it gives.
/// </summary>
public class WealthLevel
{
	private int mWealth;
	private int mNameStringId;
	public float multiples;

	public WealthLevel(int wealth, int nameStringId, float multiples)
	{
		mWealth = wealth;
		mNameStringId = nameStringId;
		this.multiples = multiples;
	}

	public int Wealth { get { return mWealth; } }

	public string GetWealthName()
	{
		return i18n.GetString(mNameStringId);
	}
}
