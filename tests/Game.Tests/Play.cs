using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the player on a fresh PlayerPrefs file, as the start program does.</summary>
public static class Play
{
	public static string Prefs;

	public static void Start(string language = "English")
	{
		Application.systemLanguage = (SystemLanguage)Enum.Parse(typeof(SystemLanguage), language);
		Prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");
		Host.Start(Prefs);
		Host.Step(0.5f);
	}

	/// <summary>Starts again on the same PlayerPrefs file, as after quitting the game.</summary>
	public static void Restart()
	{
		Host.Start(Prefs);
		Host.Step(0.5f);
	}
}
