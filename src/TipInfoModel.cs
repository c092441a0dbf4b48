using UnityEngine;

public class TipInfoModel
{
	
	/// <summary>
	/// This always returns an empty string, so the loading tip label shows no text.
	/// </summary>
	public static string GetRandomTip()
	{
		return string.Empty;
	}
}
