/// <summary>
/// A car class; ClassTypeName is the class letter, also used in sprite names such as "IconS".
/// </summary>
public class ClassInfo
{
	private int mId;
	private int mGID;
	private string mClassTypeName;

	public ClassInfo(int id, int gid, string classTypeName)
	{
		mId = id;
		mGID = gid;
		mClassTypeName = classTypeName;
	}

	public int Id { get { return mId; } }

	public int GID { get { return mGID; } }

	public string ClassTypeName { get { return mClassTypeName; } }
}
