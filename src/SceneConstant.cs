using UnityEngine;

/// <summary>
/// The common scene holds the career (0), garage (1), exam (2) and prize-match (3) screens.
/// ShowCommonScene loads it in one mode; ReplaceScene moves between its screens without reloading.
/// </summary>
public static class SceneConstant
{
	public const string COMMON_SCENE = "CommonScene";

	public enum EFFECTINDEX
	{
		DIRECTION = 0
	}

	public static CommonController CommonController;

	/// <summary>
	/// The screen the garage returns to, -1 when it was opened on its own.
	/// </summary>
	public static int SceneLast = -1;

	public static bool isAwardRank;

	/// <summary>
	/// The screen CommonController opens when the common scene has loaded.
	/// </summary>
	public static int ModeToShow;

	public static void ShowCommonScene(int mode)
	{
		ModeToShow = mode;
		SceneLast = -1;
		Application.LoadLevel(COMMON_SCENE);
	}

	/// <summary>
	/// Hides the current screen and opens screen toScene, remembering fromScene for the garage's
	/// way back. The garage is destroyed instead, as it sets itself up for CarView.entry only when
	/// it is built.
	/// </summary>
	public static void ReplaceScene(AbstractController current, int? fromScene, int toScene)
	{
		SceneLast = fromScene.HasValue ? fromScene.Value : -1;
		current.PopView();
		if (current is CarController)
		{
			Object.Destroy(current.gameObject);
		}
		else
		{
			current.gameObject.SetActive(false);
		}
		CommonController.ShowView(toScene);
	}

	/// <summary>
	/// An exam goes on to the garage to choose the car; the effect is not shown.
	/// </summary>
	public static void ReplaceScene(AbstractController current, int? fromScene, EFFECTINDEX effect)
	{
		ReplaceScene(current, fromScene, (int)FightModeEnum.CAR_LIB);
	}
}
