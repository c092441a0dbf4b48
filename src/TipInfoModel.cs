using UnityEngine;

public class TipInfoModel
{
	
	private static System.Random random = new System.Random();

	/// <summary>
	/// One of the tips of TipInfoData, chosen at random.
	/// </summary>
	public static string GetRandomTip()
	{
		return i18n.GetString(TipInfoData.datas[random.Next(TipInfoData.datas.Length)].TipId);
	}
}
