/*
 * Holds one car's table data and its saved progress. The constructor reads the locked state,
 * upgrade levels and selected paint from PlayerPrefs, and each change writes back at once. Stats
 * come from the UpgradeInfoData row whose first entry matches this car, indexed by the current
 * level. Purchases call BuyInfoModel.Buy with a success method that advances state and a shared
 * failure method. delUpdateUI holds the caller's callback while a purchase is pending and blocks a
 * second purchase until the first ends.
 */
using UnityEngine;

public class CarInfo 
{
	/// <summary>
	/// Car classes, as ClassInfo ids (ClassInfoData index): S is the fastest.
	/// </summary>
	public enum ClassEnum
	{
		S = 0,
		A = 1,
		B = 2,
		C = 3
	}

	/// <summary>
	/// Keys are a prefix plus the id, so CAR_LOCKED with id 3 gives "Car_Locked3". A missing key
	/// reads as 0, meaning locked, and 1 is stored once the car is unlocked.
	/// </summary>
	const string CAR_LOCKED = "Car_Locked";  
	const string CAR_CURRENT_MAXSPEED_LEVEL = "Car_Current_MaxSpeed_Level";
	const string CAR_CURRENT_ACCELE_LEVEL = "Car_Current_Accele_Level";
	const string CURRENT_SELECTED_PAINT = "Current_Selected_Paint";
	
	private int		mId;
	private int		mGID;
	private int		mNameStringId;
	
	private int		mClassType;
	private string	mAlias;

	private int		mShopInfoId;
	private int		mTryId;
	
	//Upgrade Level
	private int 	mCurrentMaxSpeedLevel;
	private int 	mCurrentAcceleLevel;

	private bool 	bIsLocked;
	private int		mCurrentSelectedPaint;
	
	private ShopInfo mShopInfo;
	
	/// <summary>
	/// Non-null only while a purchase is pending. The success handlers invoke it and then clear it;
	/// UnlockFail clears it without invoking it.
	/// </summary>
	private UIEventListener.VoidDelegate delUpdateUI;
	
	public CarInfo(int id, int gid, int nameStringId, int classType, string alias, int shopInfoId, int tryId)
	{
		mId 			= id;
		mGID 			= gid;
		mNameStringId 	= nameStringId;
		mClassType 		= classType;
		mAlias 			= alias;
		mShopInfoId		= shopInfoId;
		mTryId 			= tryId;
		
		bIsLocked = PlayerPrefs.GetInt(CAR_LOCKED+mId, 0) == 0;
		mCurrentMaxSpeedLevel = PlayerPrefs.GetInt(CAR_CURRENT_MAXSPEED_LEVEL+mId, 0);
		mCurrentAcceleLevel = PlayerPrefs.GetInt(CAR_CURRENT_ACCELE_LEVEL+mId, 0);
		mCurrentSelectedPaint = PlayerPrefs.GetInt(CURRENT_SELECTED_PAINT+mId, 0);
	}
	
	public int Id
	{
		get { return mId; }
	}
	
	public int GID
	{
		get { return mGID; }
	}
	
	
	public string CarName
	{
		get { return i18n.GetString(mNameStringId); }
	}
	
	public ClassInfo ClassType
	{
		get { return ClassInfoData.datas[mClassType]; }
	}
	
	//购买信息
		
	public ShopInfo BuyShopInfo
	{
		// Each read formats the entry's name and hint strings with this car's name and writes them
		// into its BuyInfo before returning it.
		get
		{
			mShopInfo = ShopInfoData.datas[mShopInfoId];
			mShopInfo.BuyInfo.Name = string.Format(i18n.GetString(mShopInfo.GoodNameId), CarName);
			mShopInfo.BuyInfo.Desc = string.Format(i18n.GetString(mShopInfo.HintId), CarName);
			return mShopInfo;
		}
	}
	
	
	public ShopInfo TryShopInfo
	{
		get
		{
			return ShopInfoData.datas[mTryId];
		}
	}
	
	//升级信息	
	public UpgradeInfo[] UpgradeInfos
	{
		// Scans the first CarInfoData._ID_MAX (16) upgrade rows for the one whose first entry's
		// CarId equals Id, and returns null if none matches. Every stat property below repeats
		// this scan and indexes the row by a level.
		get
		{
			for(int i = 0; i < CarInfoData._ID_MAX; ++i)
			{
				if(UpgradeInfoData.datas[i][0].CarId == Id)
				{
					return UpgradeInfoData.datas[i];
				}
			}
			
			return null;
		}
	}
	
	
	//当前升级信息
	public int CurrentMaxSpeedLevel
	{
		get { return mCurrentMaxSpeedLevel; }
	}
	
	public int CurrentMaxSpeed
	{
		get { return UpgradeInfos[mCurrentMaxSpeedLevel].MaxSpeed; }
	}
	
	public int CurrentAcceleLevel
	{
		get { return mCurrentAcceleLevel; }
	}
	
	public int CurrentAccele
	{
		get { return UpgradeInfos[mCurrentAcceleLevel].Accele; }
	}
	
	public float CurrentRealAccele
	{
		get { return UpgradeInfos[mCurrentAcceleLevel].RealAccele; }
	}
	
	
	//基础最大速度
	public int BaseMaxSpeed
	{
		get { return UpgradeInfos[0].MaxSpeed; }
	}
	
	//最大速度
	public int MaxMaxSpeed
	{
		get { return UpgradeInfos[UpgradeInfos.Length-1].MaxSpeed; }
	}
	
	public float BaseAccele
	{
		get { return UpgradeInfos[0].Accele; }
	}
	
	public float MaxAccele
	{
		get { return UpgradeInfos[UpgradeInfos.Length-1].Accele; }
	}
	
	public float BaseRealAccele
	{
		get { return UpgradeInfos[0].RealAccele; }
	}
	
	public float MaxRealAccele
	{
		get { return UpgradeInfos[UpgradeInfos.Length-1].RealAccele; }
	}
	
	public bool IsLocked
	{
		// The getter returns false whatever bIsLocked holds. The setter still stores the flag and
		// writes 1 when unlocking.
		get
		{ 
			/// 25092	全解锁不需要计费
			return false; 
		}
		set
		{
			bIsLocked = value;
			if(!bIsLocked)
			{
				PlayerPrefs.SetInt(CAR_LOCKED+mId, 1);
			}
		}
	}
	
	public string Alias
	{
		get { return mAlias; }
	}
	
	//Paints
	
	public PaintInfo[] PaintArray
	{
		get { return PaintInfoManager.GetPaintList(mId); }
	}
	
	public PaintInfo ChangePaint(int paintIndex)
	{
		// An index out of range resets the choice to paint 0 and saves it. With 3 paints, index 5
		// or -1 selects and returns paint 0.
		if(paintIndex >= PaintArray.Length || paintIndex < 0)
		{
			mCurrentSelectedPaint = 0;
			PlayerPrefs.SetInt(CURRENT_SELECTED_PAINT+mId, 0);
							
			return PaintArray[0];
		}
		
		mCurrentSelectedPaint = paintIndex;
		PlayerPrefs.SetInt(CURRENT_SELECTED_PAINT+mId, paintIndex);
		return PaintArray[paintIndex];
	}
	
	public PaintInfo GetCurrentSelectedPaint()
	{
		// The saved index is used without a range check, so it relies on ChangePaint keeping it
		// inside PaintArray.
		return PaintArray[mCurrentSelectedPaint];
	}
	
	public int GetCurrentSelectedPaintIndex()
	{
		return mCurrentSelectedPaint;
	}
	
	//解锁汽车
	public void UnlockCar(AbstractController parent, UIEventListener.VoidDelegate delAfterSuccess)
	{
		// While another purchase is pending, this returns at once; the new callback is dropped,
		// not queued.
		if(delUpdateUI != null)
		{
			return;
		}
		delUpdateUI = delAfterSuccess;
		BuyInfoModel.Buy(BuyShopInfo.BuyInfo, parent, UnlockCarImmediately, UnlockFail, false);
	}
	
	/// <summary>
	/// A null msg skips the toast. The car is marked unlocked in memory and in PlayerPrefs before
	/// the stored callback runs and is cleared.
	/// </summary>
	public void UnlockCarImmediately(string msg)
	{
		if(msg != null)
			ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), msg);
		bIsLocked = false;
		PlayerPrefs.SetInt(CAR_LOCKED+mId, 1);
		if(delUpdateUI != null)
		{
			delUpdateUI(null);
			delUpdateUI = null;
		}
	}

	
	//升级汽车
	
	public int UpgradeCarCurrency
	{
		get
		{
			// Returns the cost of the next step, taken from entry level+1, or -1 at the last
			// level. With 5 entries, level 2 costs entry 3's price and level 4 gives -1.
			if(mCurrentMaxSpeedLevel < UpgradeInfos.Length-1)
			{
				return UpgradeInfos[mCurrentMaxSpeedLevel+1].UpgradeBuyInfo.Currency;
			}
			else
			{
				return -1;
			}
		}
	}
	
	public void UpgradeCar(AbstractController parent, UIEventListener.VoidDelegate delAfterSuccess)
	{
		// Only the max-speed level is checked here, yet UpgradeImmediately raises both the
		// max-speed and acceleration levels by one.
		if(mCurrentMaxSpeedLevel < UpgradeInfos.Length-1)
		{
			if(delUpdateUI != null)
			{
				return;
			}
			delUpdateUI = delAfterSuccess;
			BuyInfoModel.Buy(UpgradeInfos[mCurrentMaxSpeedLevel+1].UpgradeBuyInfo, parent, UpgradeImmediately, UnlockFail, false);
		}
	}

	
	public void UpgradeImmediately(string msg)
	{
		Debug.Log("Upgrade Success!");
		ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), msg);
		UMengConstant.CheckFirstCarUpView();
		
		mCurrentMaxSpeedLevel++;
		PlayerPrefs.SetInt(CAR_CURRENT_MAXSPEED_LEVEL+mId, mCurrentMaxSpeedLevel);
		mCurrentAcceleLevel++;
		PlayerPrefs.SetInt(CAR_CURRENT_ACCELE_LEVEL+mId, mCurrentAcceleLevel);
		if(delUpdateUI != null)
		{
			delUpdateUI(null);
			delUpdateUI = null;
		}
	}
	
	//升级汽车最大速度
	
	public int UpgradeCarMaxSpeedCurrency
	{
		get
		{
			if(mCurrentMaxSpeedLevel < UpgradeInfos.Length-1)
			{
				return UpgradeInfos[mCurrentMaxSpeedLevel+1].MaxSpeedShopInfo.BuyInfo.Currency;
			}
			else
			{
				return -1;
			}
		}
	}
	
	public void UpgradeCarMaxSpeed(AbstractController parent, UIEventListener.VoidDelegate delAfterSuccess)
	{
		// Only mCurrentMaxSpeedLevel moves on this path, so it can get ahead of the acceleration
		// level.
		if(mCurrentMaxSpeedLevel < UpgradeInfos.Length-1)
		{
			if(delUpdateUI != null)
			{
				return;
			}
			
			delUpdateUI = delAfterSuccess;
			
			BuyInfoModel.Buy(
				UpgradeInfos[mCurrentMaxSpeedLevel+1].MaxSpeedShopInfo.BuyInfo,
				parent,
				UpgradeMaxSpeedImmediately,
				UnlockFail,
				false);
		}
	}
	
	public void UpgradeMaxSpeedImmediately(string msg)
	{
		mCurrentMaxSpeedLevel++;
		PlayerPrefs.SetInt(CAR_CURRENT_MAXSPEED_LEVEL+mId, mCurrentMaxSpeedLevel);
		if(delUpdateUI != null)
		{
			delUpdateUI(null);
			delUpdateUI = null;
		}
	}
	
	//升级汽车加速
	
	public int UpgradeCarAcceleCurrency
	{
		get
		{
			if(mCurrentAcceleLevel < UpgradeInfos.Length-1)
			{
				return UpgradeInfos[mCurrentAcceleLevel+1].AcceleShopInfo.BuyInfo.Currency;
			}
			else
			{
				return -1;
			}
		}
	}
	
	public void UpgradeCarAccele(AbstractController parent, UIEventListener.VoidDelegate delAfterSuccess)
	{
		// Mirrors UpgradeCarMaxSpeed for acceleration: it is bounded by its own level and priced
		// from AcceleShopInfo.
		if(mCurrentAcceleLevel < UpgradeInfos.Length-1)
		{
			if(delUpdateUI != null)
			{
				return;
			}
			delUpdateUI = delAfterSuccess;
			
			BuyInfoModel.Buy(
				UpgradeInfos[mCurrentAcceleLevel+1].AcceleShopInfo.BuyInfo, 
				parent, 
				UpgradeAcceleImmediately, 
				UnlockFail,
				false);
		}
	}
	
	public void UpgradeAcceleImmediately(string msg)
	{
		mCurrentAcceleLevel++;
		PlayerPrefs.SetInt(CAR_CURRENT_ACCELE_LEVEL+mId, mCurrentAcceleLevel);
		
		if(delUpdateUI != null)
		{
			Debug.Log("demo ++++++");
			delUpdateUI(null);
			delUpdateUI = null;
		}
	}
	
	
	
	/// <summary>
	/// Clears the pending callback without calling it, so a new purchase can start.
	/// </summary>
	private void UnlockFail(GameObject obj)
	{
		if(delUpdateUI != null)
		{
			delUpdateUI = null;
		}
	}
	
}
