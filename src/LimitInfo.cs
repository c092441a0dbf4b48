/// <summary>
/// A car limit of a level; Hint is the text shown when the limit has no car or class to name.
/// </summary>
public class LimitInfo
{
	private int mId;
	private int mGID;
	private int mHintStringId;

	public LimitInfo(int id, int gid, int hintStringId)
	{
		mId = id;
		mGID = gid;
		mHintStringId = hintStringId;
	}

	public int Id { get { return mId; } }

	public int GID { get { return mGID; } }

	public string Hint { get { return i18n.GetString(mHintStringId); } }
}
