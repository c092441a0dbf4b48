/// <summary>
/// Car classes; the index equals the id and CarInfo.ClassEnum: S is the fastest, C the slowest.
/// </summary>
public class ClassInfoData
{
	public const int _ID_MAX = 4;

	public static readonly ClassInfo[] datas = new ClassInfo[]
	{
		new ClassInfo(0, 31001, "S"),
		new ClassInfo(1, 31002, "A"),
		new ClassInfo(2, 31003, "B"),
		new ClassInfo(3, 31004, "C")
	};
}
