/// <summary>
/// One upgrade level of one car: its max speed (km/h), acceleration (as shown) and real
/// acceleration (m/s²), and the coin goods that buy it: each stat alone, or both at once.
/// </summary>
public class UpgradeInfo
{
	private int mCarId;
	private int mMaxSpeed;
	private int mAccele;
	private float mRealAccele;
	private int mShopInfoId;
	private BuyInfo mUpgradeBuyInfo;

	public UpgradeInfo(int carId, int maxSpeed, int accele, float realAccele, int shopInfoId)
	{
		mCarId = carId;
		mMaxSpeed = maxSpeed;
		mAccele = accele;
		mRealAccele = realAccele;
		mShopInfoId = shopInfoId;
	}

	public int CarId { get { return mCarId; } }

	public int MaxSpeed { get { return mMaxSpeed; } }

	public int Accele { get { return mAccele; } }

	public float RealAccele { get { return mRealAccele; } }

	public ShopInfo MaxSpeedShopInfo { get { return ShopInfoData.datas[mShopInfoId]; } }

	public ShopInfo AcceleShopInfo { get { return ShopInfoData.datas[mShopInfoId]; } }

	/// <summary>
	/// Both stats of this level at once, for the price of the two.
	/// </summary>
	public BuyInfo UpgradeBuyInfo
	{
		get
		{
			if (mUpgradeBuyInfo == null)
			{
				BuyInfo single = MaxSpeedShopInfo.BuyInfo;
				mUpgradeBuyInfo = new BuyInfo(single.Id, single.GID, single.Name, single.TypeCurrency, single.Currency * 2, single.TypeItem, single.Item, null, single.DescId);
				mUpgradeBuyInfo.Desc = single.Desc;
			}
			return mUpgradeBuyInfo;
		}
	}
}
