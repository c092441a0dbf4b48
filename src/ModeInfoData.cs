/// <summary>
/// Race types, indexed by id as NewResultController reads them.
/// </summary>
public class ModeInfoData
{
	public const int MODE_RACE = 0;
	public const int MODE_TIME = 1;
	public const int MODE_OUT = 2;
	public const int _ID_MAX = 3;

	public static readonly ModeInfo[] datas = new ModeInfo[]
	{
		new ModeInfo(0, 32001, 370, 373),
		new ModeInfo(1, 32002, 371, 374),
		new ModeInfo(2, 32003, 372, 375)
	};
}
