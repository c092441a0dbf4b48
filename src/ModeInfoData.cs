/// <summary>
/// Race types, indexed by id as NewResultController reads them.
/// </summary>
public class ModeInfoData
{
	public const int MODE_TIME = 1;
	public const int MODE_OUT = 2;

	public static readonly ModeInfo[] datas = new ModeInfo[]
	{
		new ModeInfo(0, 370, 373),
		new ModeInfo(1, 371, 374),
		new ModeInfo(2, 372, 375)
	};
}
