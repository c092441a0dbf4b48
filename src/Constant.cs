using UnityEngine;

/// <summary>
/// Screen ratios against the 800 x 480 design size, the scene the loading screen opens, the shared
/// delegate types and the expiry check.
/// </summary>
public class Constant
{
	public delegate void VoidVoidDelegate();
	public delegate void VoidStringDelegate(string s);
	public delegate void VoidObjectDelegate(object o);

	public const float DESIGN_WIDTH = 800f;
	public const float DESIGN_HEIGHT = 480f;

	public static float ratioWidth = Screen.width / DESIGN_WIDTH;
	public static float ratioHeight = Screen.height / DESIGN_HEIGHT;
	/// <summary>
	/// How much the aspect differs from the design's.
	/// </summary>
	public static float ratioChanged = ratioWidth / ratioHeight;

	public static string SceneName2Load = "RaceScene";

	/// <summary>
	/// True once today is past the demo date the online settings give; false when they give none.
	/// </summary>
	public static bool IsDeadTime()
	{
		System.DateTime? deadline = PlatformUtil.GetOnlineDemoTime();
		return deadline.HasValue && System.DateTime.Now.Date > deadline.Value.Date;
	}
}
