using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The paints of every car: five each, the same palette for all; paint 0 is free.
/// </summary>
public class PaintInfoManager
{
	public const int PAINT_COUNT = 5;

	private static readonly Color[] colors1 = { new Color(0.8f, 0.1f, 0.1f), new Color(0.1f, 0.3f, 0.8f), new Color(0.95f, 0.95f, 0.95f), new Color(0.1f, 0.1f, 0.1f), new Color(1f, 0.8f, 0.1f) };
	private static readonly Color[] colors2 = { new Color(0.5f, 0.05f, 0.05f), new Color(0.05f, 0.15f, 0.5f), new Color(0.7f, 0.7f, 0.7f), new Color(0.3f, 0.3f, 0.3f), new Color(0.8f, 0.5f, 0.05f) };

	private static Dictionary<int, PaintInfo[]> paints = new Dictionary<int, PaintInfo[]>();

	public static PaintInfo[] GetPaintList(int carId)
	{
		PaintInfo[] list;
		if (!paints.TryGetValue(carId, out list))
		{
			list = new PaintInfo[PAINT_COUNT];
			for (int i = 0; i < PAINT_COUNT; i++)
			{
				list[i] = new PaintInfo(carId * PAINT_COUNT + i, carId, i, colors1[i], colors2[i]);
			}
			paints[carId] = list;
		}
		return list;
	}

	/// <summary>
	/// Ids of the unlocked paints of every car.
	/// </summary>
	public static int[] GetUnlockedPaints()
	{
		List<int> ids = new List<int>();
		for (int car = 0; car < CarInfoData._ID_MAX; car++)
		{
			foreach (PaintInfo paint in GetPaintList(car))
			{
				if (!paint.IsLocked)
				{
					ids.Add(paint.Id);
				}
			}
		}
		return ids.ToArray();
	}

	public static bool IsAllPaintUnlocked()
	{
		return GetUnlockedPaints().Length == CarInfoData._ID_MAX * PAINT_COUNT;
	}

	/// <summary>
	/// Buys GOOD_PNT_ALL; on success every paint is unlocked and onSuccess runs.
	/// </summary>
	public static void UnlockAll(AbstractController controller, UIEventListener.VoidDelegate onSuccess)
	{
		BuyInfoModel.Buy(ShopInfoData.datas[ShopInfoData.GOOD_PNT_ALL].BuyInfo, controller, delegate(string msg)
		{
			UnlockAllImmediately(msg);
			if (onSuccess != null)
			{
				onSuccess(null);
			}
		}, null);
	}

	/// <summary>
	/// Unlocks every paint of every car; a non-null msg is shown as a toast.
	/// </summary>
	public static void UnlockAllImmediately(string msg)
	{
		for (int car = 0; car < CarInfoData._ID_MAX; car++)
		{
			foreach (PaintInfo paint in GetPaintList(car))
			{
				paint.IsLocked = false;
			}
		}
		if (msg != null)
		{
			ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), msg);
		}
	}
}
