using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: NoGameErrors]

/// <summary>Drives the game as the start program does: a fresh PlayerPrefs file, taps and time.</summary>
public static class Play
{
	public static string Prefs;

	/// <summary>Starts the game on a fresh PlayerPrefs file, pointed at the game server given as the
	/// start program does, and lets the preload open the menu.</summary>
	public static void Start(string language = "English", string server = null)
	{
		ResetStatics();
		Application.systemLanguage = (SystemLanguage)Enum.Parse(typeof(SystemLanguage), language);
		Prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");
		Host.Start(Prefs);
		if (server != null)
		{
			PlayerPrefs.SetString("OL_SERVER", server);
		}
		Host.Step(0.5f);
	}

	/// <summary>
	/// The game's static state that a new process would start without. The data tables (CarInfoData
	/// and the like) keep what they read from PlayerPrefs when first used, for the whole test run, so
	/// each test that changes a car, level or chapter uses one of its own.
	/// </summary>
	static void ResetStatics()
	{
		Set(typeof(MainController), "isShowed", false);
		Set(typeof(MainController), "isFirstIn", true);
		Set(typeof(Payment), "paying", false);
		Set(typeof(AbstractController), "lastBackFrame", -1);
		SceneConstant.isAwardRank = false;
		AdVedioCallBack.WatchAdNum = 0;
		Time.timeScale = 1f;
	}

	public static void Set(Type type, string field, object value)
	{
		type.GetField(field, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).SetValue(null, value);
	}

	/// <summary>Starts again on the same PlayerPrefs file, as after quitting the game.</summary>
	public static void Restart()
	{
		Assert.Empty(Host.Errors);
		Host.Start(Prefs);
		Host.Step(0.5f);
	}

	public static void Tap(string name, float wait = 0.2f)
	{
		Assert.True(Host.Click(name), "nothing to tap named " + name + " on:\n" + Host.Screen());
		Host.Step(wait);
	}

	public static bool Shows(string text)
	{
		return Host.Screen().Contains(text);
	}

	/// <summary>From a fresh start through the career, the garage and the loading screen to the
	/// countdown of the first level's race.</summary>
	public static void ToRace()
	{
		ToMenu();
		Tap("btnOffline", 1f);
		Tap("itemLevels[0]", 1f);
		Tap("btnMain", 1f);
		Tap("btnCancel", 0.5f);
		Tap("container", 2f);
		Assert.Equal("RaceScene", Application.loadedLevelName);
	}

	/// <summary>From the menu through the garage, in the car given, to the countdown of a level's
	/// race (a career level or an exam).</summary>
	public static void RaceLevel(int levelId, int carId)
	{
		LevelInfoManager.SetSelectedLevelInfo(levelId);
		CarInfoManager.ChangeCarById(carId);
		CarController.entry = levelId >= 54 ? 2 : 1;
		CarView.entry = 0;
		SceneConstant.ShowCommonScene(1);
		Host.Step(1f);
		Tap("btnMain", 1f);
		Tap("btnCancel", 0.5f);
		Tap("container", 2f);
		Assert.Equal("RaceScene", Application.loadedLevelName);
	}

	/// <summary>Lets the race run until the results show.</summary>
	public static NewResultController ToResults()
	{
		for (int i = 0; i < 300 && GameObject.FindObjectOfType(typeof(NewResultController)) == null; i++)
		{
			Host.Step(1f);
		}
		Host.Step(5f);
		return (NewResultController)GameObject.FindObjectOfType(typeof(NewResultController));
	}

	/// <summary>From a fresh start to the main menu with today's sign-in taken.</summary>
	public static void ToMenu(string language = "English", string server = null)
	{
		Start(language, server);
		Tap("btnSignIn", 2f);
	}

}

/// <summary>The device platform with an online config value of its own.</summary>
public class ConfigPlatform : PlatformEditor, PlatformInterface
{
	readonly string config;

	public ConfigPlatform(string config) { this.config = config; }

	string PlatformInterface.UMeng_GetConfigParams(string key) { return config; }
}

/// <summary>Fails every test in which the game threw: the engine stand-in keeps what the game's
/// messages and coroutines throw in Host.Errors.</summary>
public class NoGameErrorsAttribute : Xunit.Sdk.BeforeAfterTestAttribute
{
	public override void After(System.Reflection.MethodInfo methodUnderTest)
	{
		Assert.Empty(Host.Errors);
	}
}
