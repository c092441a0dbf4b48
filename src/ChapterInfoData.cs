/// <summary>
/// Static table of ten chapters indexed by id: nine normal chapters whose rank id matches their
/// index, and one exam chapter at index 9 with rank 0. The shop ids run from 53 to 62 in order.
/// </summary>
public class ChapterInfoData
{
	public const int CPT_TYPE_NORMAL = 0;

	public const int CPT_TYPE_EXAM = 1;

	/// <summary>
	/// Chapter ids, which are also the indexes into datas.
	/// </summary>
	public const int CPT_1 = 0;

	public const int CPT_2 = 1;

	public const int CPT_3 = 2;

	public const int CPT_4 = 3;

	public const int CPT_5 = 4;

	public const int CPT_6 = 5;

	public const int CPT_7 = 6;

	public const int CPT_8 = 7;

	public const int CPT_9 = 8;

	public const int CPT_EXAM = 9;

	public const int _ID_MAX = 10;

	public static readonly ChapterInfo[] datas = new ChapterInfo[]
	{
		new ChapterInfo(0, 10001, 350, 360, 0, 53, 0),
		new ChapterInfo(1, 10002, 351, 361, 0, 54, 1),
		new ChapterInfo(2, 10003, 352, 362, 0, 55, 2),
		new ChapterInfo(3, 10004, 353, 363, 0, 56, 3),
		new ChapterInfo(4, 10005, 354, 364, 0, 57, 4),
		new ChapterInfo(5, 10006, 355, 365, 0, 58, 5),
		new ChapterInfo(6, 10007, 356, 366, 0, 59, 6),
		new ChapterInfo(7, 10008, 357, 367, 0, 60, 7),
		new ChapterInfo(8, 10009, 358, 368, 0, 61, 8),
		new ChapterInfo(9, 10010, 359, 369, 1, 62, 0)
	};
}
