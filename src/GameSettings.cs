using System;
using UnityEngine;

/// <summary>
/// The player's settings and stock, each kept in PlayerPrefs under its own key.
/// </summary>
public static class GameSettings
{
	public const int START_COINS = 5000;
	public const int START_N2O = 5;

	public static bool isLoaded;

	/// <summary>
	/// Turned on once the accelerometer has reported anything; not kept.
	/// </summary>
	public static bool GravitySensorEnable;

	public static string HeroName
	{
		get { return PlayerPrefs.GetString("HeroName", PlatformUtil.GetDefaultHeroName()); }
		set { PlayerPrefs.SetString("HeroName", value); }
	}

	public static int AvatarIndex
	{
		get { return PlayerPrefs.GetInt("AvatarIndex", 0); }
		set { PlayerPrefs.SetInt("AvatarIndex", value); }
	}

	/// <summary>
	/// The hero's head in a race is the avatar.
	/// </summary>
	public static int HeroHead
	{
		get { return AvatarIndex; }
	}

	public static int CountCoin
	{
		get { return PlayerPrefs.GetInt("CountCoin", START_COINS); }
		set { PlayerPrefs.SetInt("CountCoin", value); }
	}

	public static int CountN2O
	{
		get { return PlayerPrefs.GetInt("CountN2O", START_N2O); }
		set { PlayerPrefs.SetInt("CountN2O", value); }
	}

	public static void AddCountCoin(int n)
	{
		CountCoin += n;
	}

	/// <summary>
	/// Takes n coins when there are that many, else takes nothing and returns false.
	/// </summary>
	public static bool SubCountCoin(int n)
	{
		if (CountCoin < n)
		{
			return false;
		}
		CountCoin -= n;
		return true;
	}

	public static void AddCountN2O(int n)
	{
		CountN2O += n;
	}

	/// <summary>
	/// Music and sound: 1 on, 0 off.
	/// </summary>
	public static int MusicSwitch
	{
		get { return PlayerPrefs.GetInt("MusicSwitch", 1); }
		set { PlayerPrefs.SetInt("MusicSwitch", value); }
	}

	public static int SoundSwitch
	{
		get { return PlayerPrefs.GetInt("SoundSwitch", 1); }
		set { PlayerPrefs.SetInt("SoundSwitch", value); }
	}

	/// <summary>
	/// 0 steers by tilting (gravity sensor), 1 by the screen buttons.
	/// </summary>
	public static int ControlWay
	{
		get { return PlayerPrefs.GetInt("ControlWay", 1); }
		set { PlayerPrefs.SetInt("ControlWay", value); }
	}

	/// <summary>
	/// 0 near (first person), 1 far.
	/// </summary>
	public static int DriveView
	{
		get { return PlayerPrefs.GetInt("DriveView", 1); }
		set { PlayerPrefs.SetInt("DriveView", value); }
	}

	/// <summary>
	/// 1 pays through the third-party plugin, 0 through the saved pay way.
	/// </summary>
	public static int PayWay
	{
		get { return PlayerPrefs.GetInt("PayWay", 0); }
		set { PlayerPrefs.SetInt("PayWay", value); }
	}

	public static int FirstPay
	{
		get { return PlayerPrefs.GetInt("FirstPay", 1); }
		set { PlayerPrefs.SetInt("FirstPay", value); }
	}

	public static int IsFirstGame
	{
		get { return PlayerPrefs.GetInt("IsFirstGame", 1); }
		set { PlayerPrefs.SetInt("IsFirstGame", value); }
	}

	public static int IsRated
	{
		get { return PlayerPrefs.GetInt("IsRated", 0); }
		set { PlayerPrefs.SetInt("IsRated", value); }
	}

	public static string FirstLaunchTime
	{
		get { return PlayerPrefs.GetString("FirstLaunchTime", string.Empty); }
		set { PlayerPrefs.SetString("FirstLaunchTime", value); }
	}

	/// <summary>
	/// The day of the last sign-in, as DateTime.ToString writes it; a day long past until then.
	/// </summary>
	public static string SignInDataTime
	{
		get { return PlayerPrefs.GetString("SignInDataTime", new DateTime(2000, 1, 1).ToString()); }
		set { PlayerPrefs.SetString("SignInDataTime", value); }
	}

	/// <summary>
	/// Days of play whose sign-in reward is still to be taken.
	/// </summary>
	public static int LoginDayCount
	{
		get { return PlayerPrefs.GetInt("LoginDayCount", 0); }
		set { PlayerPrefs.SetInt("LoginDayCount", value); }
	}

	public static int CountSignIn
	{
		get { return PlayerPrefs.GetInt("CountSignIn", 0); }
		set { PlayerPrefs.SetInt("CountSignIn", value); }
	}

	public static int CountSigninContinue
	{
		get { return PlayerPrefs.GetInt("CountSigninContinue", 0); }
		set { PlayerPrefs.SetInt("CountSigninContinue", value); }
	}

	/// <summary>
	/// The sign-in's reminder check box: 1 ticked, -1 not.
	/// </summary>
	public static int DailyCheckinAutoAlert
	{
		get { return PlayerPrefs.GetInt("DailyCheckinAutoAlert", 1); }
		set { PlayerPrefs.SetInt("DailyCheckinAutoAlert", value); }
	}

	/// <summary>
	/// The id of a newly opened chapter the career screen has still to announce; empty when none.
	/// </summary>
	public static string ChapterNew
	{
		get { return PlayerPrefs.GetString("ChapterNew", string.Empty); }
		set { PlayerPrefs.SetString("ChapterNew", value); }
	}

	public static int IndexLevelPage
	{
		get { return PlayerPrefs.GetInt("IndexLevelPage", 0); }
		set { PlayerPrefs.SetInt("IndexLevelPage", Mathf.Clamp(value, 0, ChapterInfoData.CPT_9)); }
	}

	public static void AddIndexLevelPage()
	{
		IndexLevelPage++;
	}

	public static void SubIndexLevelPage()
	{
		IndexLevelPage--;
	}

	public static int IndexExamPage
	{
		get { return PlayerPrefs.GetInt("IndexExamPage", 0); }
		set { PlayerPrefs.SetInt("IndexExamPage", Mathf.Clamp(value, 0, LevelInfoManager.GetExamChapter().LevelInfos.Count - 1)); }
	}

	public static void AddIndexExamPage()
	{
		IndexExamPage++;
	}

	public static void SubIndexExamPage()
	{
		IndexExamPage--;
	}

	/// <summary>
	/// The GID of the last career level raced.
	/// </summary>
	public static int MaxRaceLevelPassed
	{
		get { return PlayerPrefs.GetInt("MaxRaceLevelPassed", 0); }
		set { PlayerPrefs.SetInt("MaxRaceLevelPassed", value); }
	}

	/// <summary>
	/// 1 once the prize-match contact dialog has been shown.
	/// </summary>
	public static int HasPopup
	{
		get { return PlayerPrefs.GetInt("HasPopup", 0); }
		set { PlayerPrefs.SetInt("HasPopup", value); }
	}

	public static string RealName
	{
		get { return PlayerPrefs.GetString("RealName", string.Empty); }
		set { PlayerPrefs.SetString("RealName", value); }
	}

	public static string PhoneNumber
	{
		get { return PlayerPrefs.GetString("PhoneNumber", string.Empty); }
		set { PlayerPrefs.SetString("PhoneNumber", value); }
	}

	public static void CheckGravitySensor()
	{
		if (!GravitySensorEnable && Input.acceleration != Vector3.zero)
		{
			GravitySensorEnable = true;
		}
	}

	/// <summary>
	/// Loads what the managers need before any screen reads it: the skill points (which also open
	/// the chapters the achievement reached), and counts a new day of play for the sign-in; then
	/// the pay plugin reads the store's prices and grants the orders paid while the game was away.
	/// </summary>
	public static void LoadData()
	{
		ArchiveInfoManager.Init();
		ArchiveInfoManager.AddSkillPoint(0);
		if ((DateTime.Now.Date - DateTime.Parse(SignInDataTime)).Days > 0 && LoginDayCount <= 0)
		{
			LoginDayCount = 1;
		}
		isLoaded = true;
		Payment.PayPlugin.DealWithProductInfo();
		Payment.PayPlugin.DealWithMissOrder();
	}
}
