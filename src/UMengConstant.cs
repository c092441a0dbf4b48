/*
 * Sends analytics events and level progress to PlatformUtil, and most methods pass their arguments
 * on unchanged. The CheckFirst methods gate an event on a flag in PlayerPrefs, so a given check
 * reaches OnEvent only while its flag is unset. The level variants add the level GID to the key
 * but send one shared event id, so each level is counted separately under the same event.
 */
using UnityEngine;

/// <summary>
/// Analytics events, sent to the platform. Each CheckFirst* event is sent once per install,
/// remembered in PlayerPrefs as "UMengFirst" + event id.
/// </summary>
public static class UMengConstant
{
	/// <summary>
	/// The name serves as both the key and the event id, and the label is left empty.
	/// </summary>
	private static void CheckFirst(string eventId)
	{
		CheckFirst(eventId, eventId, string.Empty);
	}

	private static void CheckFirst(string key, string eventId, string label)
	{
		// The flag is stored before OnEvent runs, so if sending fails the flag still stays set and
		// that event is not tried again.
		if (PlayerPrefs.GetInt("UMengFirst" + key, 0) == 0)
		{
			PlayerPrefs.SetInt("UMengFirst" + key, 1);
			OnEvent(eventId, label);
		}
	}

	public static void CheckFirstMainView() { CheckFirst("FirstMainView"); }
	public static void CheckFirstVisitMainView() { CheckFirst("FirstVisitMainView"); }
	public static void CheckFirstCheckin() { CheckFirst("FirstCheckin"); }
	public static void CheckFirstPersonalView() { CheckFirst("FirstPersonalView"); }
	public static void CheckFirstRankView() { CheckFirst("FirstRankView"); }
	public static void CheckFirstHelpView() { CheckFirst("FirstHelpView"); }
	public static void CheckFirstSettingView() { CheckFirst("FirstSettingView"); }
	public static void CheckFirstLevelView() { CheckFirst("FirstLevelView"); }
	public static void CheckFirstExamView() { CheckFirst("FirstExamView"); }
	public static void CheckFirstGarageView() { CheckFirst("FirstGarageView"); }
	public static void CheckFirstClickLevel() { CheckFirst("FirstClickLevel"); }
	public static void CheckFirstClickCar() { CheckFirst("FirstClickCar"); }
	public static void CheckFirstIntoLevel() { CheckFirst("FirstIntoLevel"); }
	public static void CheckFirstIntoCar() { CheckFirst("FirstIntoCar"); }
	public static void CheckFirstCarUpView() { CheckFirst("FirstCarUpView"); }
	public static void CheckFirstSwitch() { CheckFirst("FirstSwitch"); }
	public static void CheckFirstClickLoading() { CheckFirst("FirstClickLoading"); }
	public static void CheckFirstIntoLoading() { CheckFirst("FirstIntoLoading"); }
	public static void CheckFirstClickStart() { CheckFirst("FirstClickStart"); }
	public static void CheckFirstPause() { CheckFirst("FirstPause"); }
	public static void CheckFirstSwitchControl() { CheckFirst("FirstSwitchControl"); }
	public static void CheckFirstSwitchView() { CheckFirst("FirstSwitchView"); }
	public static void CheckFirstUseN2O() { CheckFirst("FirstUseN2O"); }

	/// <summary>
	/// For levelGid 12 the key is "FirstEndRace12", and the event "FirstEndRace" is sent with label
	/// "12".
	/// </summary>
	public static void CheckFirstEndRace(int levelGid) { CheckFirst("FirstEndRace" + levelGid, "FirstEndRace", levelGid.ToString()); }

	public static void CheckPassEventFirstPlay(int levelGid) { CheckFirst("FirstPlay" + levelGid, "FirstPlay", levelGid.ToString()); }

	/// <summary>
	/// The label joins the GID and failCount with an underscore, so 7 and "3" give "7_3". failCount
	/// is not part of the key, so only a level's first pass is sent, whatever its count.
	/// </summary>
	public static void CheckPassEventFirstPass(int levelGid, string failCount) { CheckFirst("FirstPass" + levelGid, "FirstPass", levelGid + "_" + failCount); }

	public static void OnEvent(string eventId, string label)
	{
		PlatformUtil.OnEvent(eventId, label);
	}

	public static void StartLevel(string level)
	{
		PlatformUtil.StartLevel(level);
	}

	public static void FailLevel(string level)
	{
		PlatformUtil.FailLevel(level);
	}

	public static void FinishLevel(string level)
	{
		PlatformUtil.FinishLevel(level);
	}

	public static void SetPlayerLevel(int level)
	{
		PlatformUtil.SetPlayerLevel(level);
	}

	public static void Buy(string item, int number, int price)
	{
		PlatformUtil.Buy(item, number, price);
	}

	public static string GetConfigParams(string key, bool appendChannel)
	{
		return PlatformUtil.GetConfigParams(key, appendChannel);
	}

	/// <summary>
	/// Frame rates rounded to whole frames, as "min_avg".
	/// </summary>
	public static string FormatFPS(float minimumFPS, float averageFPS)
	{
		// The int cast truncates toward zero, so 29.9 and 58.6 give "29_58".
		return string.Format("{0}_{1}", (int)minimumFPS, (int)averageFPS);
	}
}
