/// <summary>
/// Car limits, indexed by LimitType.LimitEnum.
/// </summary>
public class LimitInfoData
{
	public static readonly LimitInfo[] datas = new LimitInfo[]
	{
		new LimitInfo(0, 33001, 381),
		new LimitInfo(1, 33002, 386),
		new LimitInfo(2, 33003, 387),
		new LimitInfo(3, 33004, 388),
		new LimitInfo(4, 33005, 389),
		new LimitInfo(5, 33006, 390),
		new LimitInfo(6, 33007, 391)
	};
}
