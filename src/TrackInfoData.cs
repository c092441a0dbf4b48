/// <summary>
/// Tracks; the GID is the track id the game's server uses for prize matches.
/// </summary>
public class TrackInfoData
{
	public static readonly TrackInfo[] datas = new TrackInfo[]
	{
		new TrackInfo(0, 1, 376, "Track_01", 2400),
		new TrackInfo(1, 2, 377, "Track_02", 2800),
		new TrackInfo(2, 3, 378, "Track_03", 3200),
		new TrackInfo(3, 4, 379, "Track_04", 3600),
		new TrackInfo(4, 5, 380, "Track_05", 4000),
		new TrackInfo(5, 6, 382, "Track_06", 5200)
	};
}
