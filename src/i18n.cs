/*
 * Maps string ids to display text from the table, which is parsed once on the first lookup and
 * kept for the rest of the run; CurrentLanguage reports the system language, but GetString never
 * reads it.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The string table: Resources/strings.txt, one "id&lt;TAB&gt;text" a line (\n stands for a line break).
/// </summary>
public static class i18n
{
	public enum LANGUAGE_ENUM
	{
		CHINESE = 0,
		ENGLISH = 1
	}

	// String ids of the settings and pause screens.
	public const int NEW_BACKGROUND_MUSIC = 650;
	public const int NEW_CONFIRM = 651;
	public const int NEW_GRAVITY = 652;
	public const int NEW_GRAVITY_OFF = 653;
	public const int NEW_GRAVITY_ON = 654;
	public const int NEW_MUSIC = 655;
	public const int NEW_OFF = 656;
	public const int NEW_ON = 657;
	public const int NEW_PAYWAY = 658;
	public const int NEW_PAYWAY_ALI = 659;
	public const int NEW_PAYWAY_KDD = 660;
	public const int NEW_PAYWAY_MM = 661;
	public const int NEW_PAYWAY_UNIONPAY = 662;
	public const int NEW_PAYWAY_WEIXIN = 663;
	public const int NEW_SIGHT = 664;
	public const int NEW_SIGHT_FIRST = 665;
	public const int NEW_SIGHT_OTHER = 666;
	public const int NEW_SOUND = 667;
	public const int NEW_TITLE_SETTING = 668;
	public const int NEW_MAINMENU = 669;
	public const int NEW_RESTART = 670;
	public const int NEW_RESUME = 671;

	private static Dictionary<int, string> strings;

	public static LANGUAGE_ENUM CurrentLanguage
	{
		get
		{
			SystemLanguage language = Application.systemLanguage;
			// Every Chinese variant counts as Chinese, and any other system language falls back to
			// English.
			bool chinese = language == SystemLanguage.Chinese || language == SystemLanguage.ChineseSimplified || language == SystemLanguage.ChineseTraditional;
			return chinese ? LANGUAGE_ENUM.CHINESE : LANGUAGE_ENUM.ENGLISH;
		}
	}

	public static string GetString(int id)
	{
		if (strings == null)
		{
			strings = new Dictionary<int, string>();
			TextAsset table = (TextAsset)Resources.Load("strings");
			foreach (string line in table.text.Split('\n'))
			{
				int tab = line.IndexOf('\t');
				// A line with no tab, or with the tab at its very start, is skipped; an id that is
				// not a number makes int.Parse throw.
				if (tab > 0)
				{
					strings[int.Parse(line.Substring(0, tab))] = line.Substring(tab + 1).TrimEnd('\r').Replace("\\n", "\n");
				}
			}
		}
		string text;
		if (strings.TryGetValue(id, out text))
		{
			return text;
		}
		// An unknown id is logged and shown as empty text.
		Debug.Log("i18n: no string " + id);
		return string.Empty;
	}
}
