/// <summary>
/// Goods types by id, as TypeInfoData numbers them.
/// </summary>
public class TypeInfoManager
{
	public enum TypeInfoId
	{
		BUY_MONEY = TypeInfoData.T_COIN,
		BUY_CAR = TypeInfoData.T_CAR,
		BUY_N2O = TypeInfoData.T_N2O,
		// Gifts are bought as this type; the dialog that sells them grants their goods.
		ADD_MONEY = TypeInfoData.T_GIFT
	}
}
