/// <summary>
/// Formatting helpers.
/// </summary>
public static class Utils
{
	/// <summary>
	/// Seconds as m:ss.ff, for example 83.456 as 1:23.46; no time (0 or less) as --:--.--.
	/// </summary>
	public static string ConvertTime2String(float time)
	{
		if (time <= 0)
		{
			return "--:--.--";
		}
		int hundredths = (int)System.Math.Round(time * 100);
		return string.Format("{0}:{1:00}.{2:00}", hundredths / 6000, hundredths / 100 % 60, hundredths % 100);
	}
}
