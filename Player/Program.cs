// The start: does the host's part of the player. It loads the first scene of prefabs.txt, turns the
// commands it reads (one a line, from standard input or the file given) into taps, keys, tilt,
// touches and time, and prints what changed on the screen after each.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

static class Program
{
	/// <summary>
	/// The screen lines as last printed. Show(false) prints only the difference from them, and it
	/// starts empty, so the first print lists every line with "+".
	/// </summary>
	static string[] shown = new string[0];
	static GameServer server;

	static int Main(string[] args)
	{
		string prefs = "PlayerPrefs.txt";
		TextReader input = Console.In;
		for (int i = 0; i < args.Length; i++)
		{
			// "--lang" and "--prefs" each take the next argument. Any other argument is read as
			// the command file, and the last one given is used.
			if (args[i] == "--lang") Application.systemLanguage = (SystemLanguage)Enum.Parse(typeof(SystemLanguage), args[++i], true);
			else if (args[i] == "--prefs") prefs = args[++i];
			else input = new StreamReader(args[i]);
		}
		server = new GameServer().Start();
		Host.Start(prefs);
		// The game's server setting points at the stand-in.
		PlayerPrefs.SetString("OL_SERVER", server.Url);
		// Half a second of game time runs before the screen is printed for the first time.
		Host.Step(0.5f);
		Show(false);
		string line;
		bool stopped = false;
		while (!Host.Quit && !stopped && (line = input.ReadLine()) != null)
		{
			// Empty words are dropped, so runs of spaces make no empty arguments. Blank lines and
			// lines starting with # are skipped without an echo.
			string[] w = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0 || w[0].StartsWith("#")) continue;
			Console.WriteLine("> " + line.Trim());
			try
			{
				// A failing command, such as one with a bad number, prints its message and the
				// loop goes on. Only "quit" stops the loop.
				stopped = !Run(w);
			}
			catch (Exception e)
			{
				Console.WriteLine("! " + e.Message);
			}
		}
		Host.Step(0);
		Console.WriteLine(Host.Quit ? "(the game quit)" : stopped ? "(stopped)" : "(end of input)");
		server.Dispose();
		return 0;
	}

	static bool Run(string[] w)
	{
		switch (w[0])
		{
			case "screen":
				Show(true);
				return true;
			case "click":
				// A name may hold spaces: every word after "click" is part of it.
				if (!Host.Click(string.Join(" ", w.Skip(1)))) Console.WriteLine("! nothing to tap named " + string.Join(" ", w.Skip(1)));
				Host.Step(0.2f);
				break;
			case "type":
				if (w.Length < 2 || !Host.Type(w[1], string.Join(" ", w.Skip(2)))) Console.WriteLine("! no text field named " + (w.Length > 1 ? w[1] : ""));
				Host.Step(0.2f);
				break;
			case "back":
				Host.Key(KeyCode.Escape);
				Host.Step(0.2f);
				break;
			case "wait":
				Host.Step(float.Parse(w[1], System.Globalization.CultureInfo.InvariantCulture));
				break;
			case "tilt":
				Host.Tilt(float.Parse(w[1], System.Globalization.CultureInfo.InvariantCulture));
				Host.Step(0.1f);
				break;
			case "touch":
				float[] n = w.Skip(1).Select(s => float.Parse(s, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
				// Two numbers tap one point for 0.1 s and a third gives the time. Four numbers
				// drag from the first point to the second in 0.3 s, and a fifth gives the time.
				if (n.Length == 2) Host.Touch(n[0], n[1], n[0], n[1], 0.1f);
				else if (n.Length == 3) Host.Touch(n[0], n[1], n[0], n[1], n[2]);
				else Host.Touch(n[0], n[1], n[2], n[3], n.Length > 4 ? n[4] : 0.3f);
				Host.Step(0.2f);
				break;
			case "hold":
				float[] h = w.Skip(1).Select(s => float.Parse(s, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
				// "hold 1.5 10 20 30 40" holds for 1.5 s over (10,20) and (30,40). An odd last
				// number is dropped.
				Host.Hold(h[0], Enumerable.Range(0, (h.Length - 1) / 2).Select(i => new Vector2(h[1 + 2 * i], h[2 + 2 * i])).ToArray());
				Host.Step(0.2f);
				break;
			case "server":
				server.Running = w.Length < 2 || w[1] != "off";
				Console.WriteLine("  (the game server stand-in is " + (server.Running ? "on" : "off") + ")");
				return true;
			case "quit":
				return false;
			default:
				Console.WriteLine("! commands: screen, click NAME, type FIELD TEXT, back, wait SECONDS, tilt X, touch X Y [X2 Y2] [SECONDS], hold SECONDS X Y [X Y ...], server on|off, quit");
				return true;
		}
		// Only commands that reach this line print what changed. "screen" and "server" return
		// before it.
		Show(false);
		return true;
	}

	/// <summary>Prints the whole screen, or only the lines that came (+) and went (-) since the last print.</summary>
	static void Show(bool all)
	{
		string[] now = Host.Screen().Split('\n').Where(s => s.Length > 0).ToArray();
		if (all)
		{
			foreach (string s in now) Console.WriteLine("  " + s);
		}
		else
		{
			List<string> before = shown.ToList();
			// Matches are removed one at a time, so repeated lines count. A line shown twice
			// before and three times now prints one "+".
			foreach (string s in now) if (!before.Remove(s)) Console.WriteLine("+ " + s);
			List<string> after = now.ToList();
			foreach (string s in shown) if (!after.Remove(s)) Console.WriteLine("- " + s);
		}
		shown = now;
	}
}
