/// <summary>
/// An opponent driver: the name (string 560 + id) and the avatar shown for it.
/// </summary>
public class RoleInfo
{
	private int mId;

	public RoleInfo(int id)
	{
		mId = id;
	}

	public string Name { get { return i18n.GetString(560 + mId); } }

	public int Head { get { return mId % 8; } }
}
