/// <summary>
/// A track: its name, picture and the length of one lap in metres.
/// </summary>
public class TrackInfo
{
	private int mId;
	private int mGID;
	private int mNameStringId;
	private string mTrackPic;
	private float mLength;

	public TrackInfo(int id, int gid, int nameStringId, string trackPic, float length)
	{
		mId = id;
		mGID = gid;
		mNameStringId = nameStringId;
		mTrackPic = trackPic;
		mLength = length;
	}

	public int Id { get { return mId; } }

	public int GID { get { return mGID; } }

	public string TrackName { get { return i18n.GetString(mNameStringId); } }

	public string TrackPic { get { return mTrackPic; } }

	public float Length { get { return mLength; } }
}
