using UnityEngine;

/// <summary>
/// One paint of one car: its two metal colours and its lock, kept in PlayerPrefs as
/// "Paint_Unlocked" + car id + "_" + paint index. Paint 0 is always unlocked.
/// </summary>
public class PaintInfo
{
	const string PAINT_UNLOCKED = "Paint_Unlocked";

	private int mId;
	private int mCarId;
	private int mIndex;
	private Color mMatelColor1;
	private Color mMatelColor2;

	public PaintInfo(int id, int carId, int index, Color matelColor1, Color matelColor2)
	{
		mId = id;
		mCarId = carId;
		mIndex = index;
		mMatelColor1 = matelColor1;
		mMatelColor2 = matelColor2;
	}

	public int Id { get { return mId; } }

	public Color MatelColor1 { get { return mMatelColor1; } }

	public Color MatelColor2 { get { return mMatelColor2; } }

	/// <summary>
	/// The coin good that unlocks this paint: ShopInfoData GOOD_PNT_0 to GOOD_PNT_4 by index.
	/// </summary>
	public ShopInfo BuyShopInfo { get { return ShopInfoData.datas[ShopInfoData.GOOD_PNT_0 + mIndex]; } }

	public bool IsLocked
	{
		get { return mIndex != 0 && PlayerPrefs.GetInt(PAINT_UNLOCKED + mCarId + "_" + mIndex, 0) == 0; }
		set { PlayerPrefs.SetInt(PAINT_UNLOCKED + mCarId + "_" + mIndex, value ? 0 : 1); }
	}
}
