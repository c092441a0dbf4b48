/// <summary>
/// A car brand as BrandInfoData lists it: its id, GID and the string id of its name, which nothing
/// reads, so none is kept.
/// </summary>
public class BrandInfo
{
	public BrandInfo(int id, int gid, int nameStringId)
	{
	}
}
