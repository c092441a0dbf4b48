/// <summary>
/// A car brand: its id, GID and the string id of its name.
/// </summary>
public class BrandInfo
{
	private int mId;
	private int mGID;
	private int mNameStringId;

	public BrandInfo(int id, int gid, int nameStringId)
	{
		mId = id;
		mGID = gid;
		mNameStringId = nameStringId;
	}
}
