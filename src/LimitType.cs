/// <summary>
/// Kinds of car limit; the values are LimitInfo ids.
/// </summary>
public class LimitType
{
	public enum LimitEnum
	{
		NO_LIMIT = 0,
		LIMIT_CAR = 1,
		LIMIT_CLASS = 2,
		LIMIT_CAR_SELECTABLE = 3,
		LIMIT_CLASS_SELECTABLE = 4,
		AUDI_R8 = 5,
		AUDI_R8_SELECTABLE = 6
	}
}
