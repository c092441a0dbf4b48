/*
 * Wraps one shop entry built from positional data-table values and derives from it the BuyInfo
 * used for purchasing. Both constructors fill the fields and then call Init, which creates that
 * BuyInfo and sets its name and description from localized strings. Type ids are kept as integers
 * and resolved through TypeInfoData.datas each time a type property is read. IsGot persists a
 * per-GID flag in PlayerPrefs.
 */
using System;

public class ShopInfo
{
    private int mId;
    private int mGID;
    private int mNameStringId;
    private string mShopType;
    private string mPlatform;
    private bool bCanBuyMulti;

    private int mPharseType;
    private int mPharseCurrency;
    
    private int mGoodType;
    private int mGoodAmountOrId;
    private int mGoodType2;
    private int mGoodAmountOrId2;
    private Nullable<float> mDiscount;
    private int mHintStringId;
    private int mDescStringId;

    private BuyInfo mBuyInfo;

    /// <summary>
    /// 只读buybaginfo模型json初始化
    /// </summary>
    /// <param name="g_dataId">id</param>
    /// <param name="g_id">gid</param>
    /// <param name="g_h">img</param>
    /// <param name="g_needType">pharseType</param>
    /// <param name="g_needCount">pharseCurrency</param>
    /// <param name="g_i">hintId</param>
    public ShopInfo(int g_dataId, int g_id, int g_name, string g_iconKey, string g_itemKey, int g_count, int g_needType, int g_needCount,
                        Nullable<float> g_discount, int g_tickType, int g_tickNum, Nullable<int> g_coin, Nullable<int> g_coupons, Nullable<int> g_e, Nullable<int> g_f,
                    int g_g, string g_h, int g_i, int g_j)
    {
        mId = g_dataId;
        mGID = g_id;
        mNameStringId = g_name;
        mShopType = g_iconKey;
        mPlatform = g_itemKey;
        // Multiple purchases are allowed only when g_count is exactly 1.
        bCanBuyMulti = (g_count == 1);

        mPharseType = g_needType;
        mPharseCurrency = g_needCount;

        mDiscount = g_discount;
        
        mGoodType = g_tickType;
        mGoodAmountOrId = g_tickNum;
        // Missing secondary goods values default to 0.
        mGoodType2 = g_coin.HasValue ? g_coin.Value : 0;
        mGoodAmountOrId2 = g_coupons.HasValue ? g_coupons.Value : 0;

		mDescStringId = g_g;
        // The stored hint id comes from g_j (successHintId); g_i (hintId) is not used.
        mHintStringId = g_j;

		Init();
    }

    /// <summary>
    /// Copies through the source's properties, so the type ids are read back from the Id of the
    /// resolved TypeInfo objects. Init then builds a new BuyInfo instead of sharing the source's.
    /// </summary>
    public ShopInfo(ShopInfo info)
    {
        mId = info.Id;
        mGID = info.GID;
        mNameStringId = info.GoodNameId;
        mShopType = info.ShopType;
        mPlatform = info.Platform;
        bCanBuyMulti = info.bCanBuyMulti;

        mPharseType = info.PharseType.Id;
        mPharseCurrency = info.PharseCurrency;

        mDiscount = info.Discount;
        
        mGoodType = info.GoodType.Id;
        mGoodAmountOrId = info.GoodAmountOrId;

        mHintStringId = info.HintId;
		mDescStringId = info.DescId;

        Init();
    }

    private void Init()
    {
        // For gift shops the goods type passed to BuyInfo is replaced by ADD_MONEY; other shop
        // types keep mGoodType. ShopType must already be set, which is why Init runs last in both
        // constructors.
        mBuyInfo = new BuyInfo(mId, mGID, string.Empty, mPharseType, mPharseCurrency,
                                    (!ShopType.Equals(ShopInfoManager.ShopType.SHOP_GIFT.ToString())) ? mGoodType : (int)TypeInfoManager.TypeInfoId.ADD_MONEY,
                                    mGoodAmountOrId, null, mHintStringId);
        mBuyInfo.Name = i18n.GetString(mNameStringId);
        // The description uses the hint string id, not mDescStringId.
        mBuyInfo.Desc = i18n.GetString(mHintStringId);
    }
    
    public BuyInfo BuyInfo { get { return mBuyInfo; } }

    public int Id { get { return mId; } }

    public int GID { get { return mGID; } }

    public string ShopType { get { return mShopType; } }

    public string Platform { get { return mPlatform; } }

    public int GoodNameId { get { return mNameStringId; } }

    public bool CanBuyMulti { get { return bCanBuyMulti; } }

    public int HintId
    {
        get
        {
            return mHintStringId;
        }
    }

	public int DescId
	{
		get
		{
			return mDescStringId;
		}
	}

    /// <summary>
    /// These properties index TypeInfoData.datas on every read, so an out-of-range id fails here
    /// rather than at construction.
    /// </summary>
    public TypeInfo PharseType { get { return TypeInfoData.datas[mPharseType]; } }

    public int PharseCurrency { get { return mPharseCurrency; } }

    public TypeInfo GoodType { get { return TypeInfoData.datas[mGoodType]; } }

    public int GoodAmountOrId { get { return mGoodAmountOrId; } }

    public TypeInfo GoodType2 { get { return TypeInfoData.datas[mGoodType2]; } }

    public int GoodAmountOrId2 { get { return mGoodAmountOrId2; } }

    public Nullable<float> Discount { get { return mDiscount; } }

    private string GetKeyName()
    {
        return "is_gift_got" + mGID;
    }

    public bool IsGot
    {
        get
        {
            // A missing key reads as -1, so an item counts as got only after IsGot has been set to
            // true. The key is per GID (GID 50001 uses "is_gift_got50001"), so entries sharing a
            // GID share the flag.
            return (UnityEngine.PlayerPrefs.GetInt(GetKeyName(),-1) == 1);
        }
        set
        {
            UnityEngine.PlayerPrefs.SetInt(GetKeyName(), (value) ? 1 : -1);
        }
    }
}
