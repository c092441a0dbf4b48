using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The garage's current car (kept in PlayerPrefs) and lookups over CarInfoData.
/// </summary>
public class CarInfoManager
{
	const string CURRENT_CAR_ID = "CurrentCarId";

	/// <summary>
	/// A car that fits the prize match: the car its limit names (carLimitValue a car GID); under a
	/// class limit (a class GID) the current car if its class is that one or lower, else the first
	/// car of that class; with no limit the current car.
	/// </summary>
	public static int AwardRankFitCarIndex
	{
		get
		{
			EntityAwardRank entity = AwardRankManager.CurrentEntity;
			if (entity == null || entity.carLimitValue == null)
			{
				return CurrentCarId();
			}
			CarInfo car = GetCarInfoByGID(entity.carLimitValue.Value);
			if (car != null)
			{
				return car.Id;
			}
			int classId = entity.GetLimitClassId();
			return GetCurrentCarInfo().ClassType.Id >= classId ? CurrentCarId() : GetCurrentCarClassListInfo(classId)[0].Id;
		}
	}

	public static int CurrentCarId()
	{
		return PlayerPrefs.GetInt(CURRENT_CAR_ID, 0);
	}

	public static CarInfo GetCurrentCarInfo()
	{
		return CarInfoData.datas[CurrentCarId()];
	}

	/// <summary>
	/// Steps through the cars, wrapping at either end.
	/// </summary>
	public static void ChangeCar(int delta)
	{
		int id = (CurrentCarId() + delta) % CarInfoData._ID_MAX;
		ChangeCarById(id < 0 ? id + CarInfoData._ID_MAX : id);
	}

	public static void ChangeCarById(int id)
	{
		PlayerPrefs.SetInt(CURRENT_CAR_ID, id);
	}

	/// <summary>
	/// classId counts from C (0) up to S (3), as the class buttons pass it; the first car of that
	/// class is chosen, unless the current car already is of it.
	/// </summary>
	public static void ChangeCarByClassId(int classId)
	{
		int classInfoId = ClassInfoData._ID_MAX - 1 - classId;
		if (GetCurrentCarInfo().ClassType.Id == classInfoId)
		{
			return;
		}
		List<CarInfo> cars = GetCurrentCarClassListInfo(classInfoId);
		if (cars.Count > 0)
		{
			ChangeCarById(cars[0].Id);
		}
	}

	public static CarInfo GetCarInfoById(int id)
	{
		return CarInfoData.datas[id];
	}

	public static CarInfo GetCarInfoByGID(int gid)
	{
		foreach (CarInfo car in CarInfoData.datas)
		{
			if (car.GID == gid)
			{
				return car;
			}
		}
		return null;
	}

	/// <summary>
	/// The cars of one class (a ClassInfo id), in id order.
	/// </summary>
	public static List<CarInfo> GetCurrentCarClassListInfo(int classId)
	{
		List<CarInfo> cars = new List<CarInfo>();
		foreach (CarInfo car in CarInfoData.datas)
		{
			if (car.ClassType.Id == classId)
			{
				cars.Add(car);
			}
		}
		return cars;
	}

	public static int[] GetUnlockCars()
	{
		List<int> ids = new List<int>();
		foreach (CarInfo car in CarInfoData.datas)
		{
			if (!car.IsLocked)
			{
				ids.Add(car.Id);
			}
		}
		return ids.ToArray();
	}
}
