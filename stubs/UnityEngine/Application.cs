// Stand-in for the Unity engine (UnityEngine): Application, Time, Input, Screen, Debug, PlayerPrefs
// kept in a plain file, and Resources loading prefabs.txt blocks and text files.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public enum SystemLanguage
	{
		Chinese = 6,
		English = 10,
		ChineseSimplified = 40,
		ChineseTraditional = 41
	}

	public sealed class Application
	{
		public static string loadedLevelName { get; internal set; }

		public static int targetFrameRate { get; set; }

		public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;

		public static void LoadLevel(string name) { Engine.LoadLevel(name); }

		public static AsyncOperation LoadLevelAsync(string levelName)
		{
			if (Prefabs.Scene(levelName) == null) throw new ArgumentException("no scene named " + levelName);
			AsyncOperation op = new AsyncOperation { level = levelName };
			Engine.pendingAsync = op;
			return op;
		}

		public static void Quit() { Engine.quit = true; }
	}

	public sealed class Time
	{
		public static float deltaTime { get; private set; }
		public static float time { get; private set; }
		public static float realtimeSinceStartup { get; private set; }
		public static int frameCount { get; private set; }
		public static float timeScale { get; set; } = 1;

		internal static void Advance(float dt)
		{
			frameCount++;
			deltaTime = dt * timeScale;
			time += deltaTime;
			// Advances by the virtual frame time, unlike Unity, where this counts wall-clock
			// seconds since startup.
			realtimeSinceStartup += dt;
		}

		internal static void Reset()
		{
			deltaTime = time = realtimeSinceStartup = 0;
			frameCount = 0;
			timeScale = 1;
		}
	}

	public sealed class Screen
	{
		/// <summary>
		/// Fixed at 800 by 480 here; Unity reports the device's actual screen size.
		/// </summary>
		public static int width { get { return 800; } }
		public static int height { get { return 480; } }
	}

	public sealed class Debug
	{
		/// <summary>
		/// Goes to standard error, while Unity writes to its console and player log.
		/// </summary>
		public static void Log(object message) { Console.Error.WriteLine(message); }
	}

	public sealed class PlayerPrefs
	{
		static readonly Dictionary<string, string> values = new Dictionary<string, string>();
		static string path = "PlayerPrefs.txt";
		static bool dirty;

		internal static void Open(string file)
		{
			path = file;
			values.Clear();
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path))
			{
				int tab = line.IndexOf('\t');
				if (tab > 0) values[Unescape(line.Substring(0, tab))] = Unescape(line.Substring(tab + 1));
			}
		}

		internal static void Flush()
		{
			if (!dirty) return;
			dirty = false;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> kv in values) lines.Add(Escape(kv.Key) + "\t" + Escape(kv.Value));
			File.WriteAllLines(path, lines);
		}

		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n"); }

		static string Unescape(string s) { return s.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\"); }

		static void Set(string key, string value) { values[key] = value; dirty = true; }

		public static int GetInt(string key, int defaultValue)
		{
			string v;
			int i;
			return values.TryGetValue(key, out v) && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : defaultValue;
		}

		public static void SetInt(string key, int value) { Set(key, value.ToString(CultureInfo.InvariantCulture)); }

		public static float GetFloat(string key, float defaultValue)
		{
			string v;
			float f;
			return values.TryGetValue(key, out v) && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : defaultValue;
		}

		public static void SetFloat(string key, float value) { Set(key, value.ToString("R", CultureInfo.InvariantCulture)); }

		public static string GetString(string key, string defaultValue)
		{
			string v;
			return values.TryGetValue(key, out v) ? v : defaultValue;
		}

		public static void SetString(string key, string value) { Set(key, value ?? string.Empty); }
	}

	public sealed class Resources
	{
		internal static string Folder { get { return Path.Combine(AppContext.BaseDirectory, "Resources"); } }

		static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		public static Object Load(string path)
		{
			Object o;
			if (loaded.TryGetValue(path, out o) && Object.Alive(o)) return o;
			Prefabs.Block block = Prefabs.Prefab(path);
			if (block != null)
			{
				o = new GameObject(block.root.name, true) { block = block };
			}
			else
			{
				string file = null;
				foreach (string ext in new[] { ".txt", ".bytes", ".json", "" })
					if (File.Exists(Path.Combine(Folder, path + ext))) { file = Path.Combine(Folder, path + ext); break; }
				if (file == null) return null;
				o = new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileNameWithoutExtension(file) };
			}
			loaded[path] = o;
			return o;
		}

		public static Object[] FindObjectsOfTypeAll(Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject go in Engine.AllObjects())
			{
				if (type.IsInstanceOfType(go)) found.Add(go);
				foreach (Component c in go.components)
					if (type.IsInstanceOfType(c)) found.Add(c);
			}
			Array result = Array.CreateInstance(type, found.Count);
			for (int i = 0; i < found.Count; i++) result.SetValue(found[i], i);
			return (Object[])result;
		}

		/// <summary>
		/// Does nothing in this stub; Unity frees the asset from memory.
		/// </summary>
		public static void UnloadAsset(Object assetToUnload) { }

		/// <summary>
		/// Finished at once here, while in Unity this operation runs over several frames.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { progress = 1, isDone = true }; }
	}

	public enum KeyCode
	{
		None = 0,
		Escape = 27
	}

	public enum TouchPhase
	{
		Began = 0,
		Moved = 1,
		Stationary = 2,
		Ended = 3,
		Canceled = 4
	}

	public struct Touch
	{
		public Vector2 position { get; internal set; }
		public TouchPhase phase { get; internal set; }
		public int fingerId { get; internal set; }
	}

	public sealed class Input
	{
		internal static KeyCode keyUp;
		internal static Touch[] current = new Touch[0];
		internal static readonly Queue<Touch[]> queued = new Queue<Touch[]>();

		public static Vector3 acceleration { get; internal set; }

		public static bool multiTouchEnabled { get; set; }

		public static int touchCount { get { return current.Length; } }

		public static Touch[] touches { get { return (Touch[])current.Clone(); } }

		public static Touch GetTouch(int index) { return current[index]; }

		public static Vector3 mousePosition { get; private set; }

		public static bool GetKeyUp(KeyCode key) { return key != KeyCode.None && keyUp == key; }

		/// <summary>
		/// Mouse button 0 is read from the first touch, and every other button is never down; Unity
		/// reads the real mouse.
		/// </summary>
		public static bool GetMouseButton(int button) { return button == 0 && current.Length > 0 && current[0].phase != TouchPhase.Ended; }

		public static bool GetMouseButtonDown(int button) { return button == 0 && current.Length > 0 && current[0].phase == TouchPhase.Began; }

		public static bool GetMouseButtonUp(int button) { return button == 0 && current.Length > 0 && current[0].phase == TouchPhase.Ended; }

		internal static void BeginFrame()
		{
			current = queued.Count > 0 ? queued.Dequeue() : new Touch[0];
			if (current.Length > 0) mousePosition = current[0].position;
		}

		internal static void EndFrame() { keyUp = KeyCode.None; }

		internal static void Reset()
		{
			keyUp = KeyCode.None;
			queued.Clear();
			current = new Touch[0];
			acceleration = Vector3.zero;
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute { }

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	/// <summary>The device's Java side: a plain stand-in that does nothing.</summary>
	public class AndroidJavaClass
	{
	}

	public sealed class GUIContent
	{
		public string text;

		public GUIContent(string text) { this.text = text; }
	}

	public class TextEditor
	{
		public GUIContent content;

		public void OnFocus() { }

		/// <summary>
		/// Empty: Unity's TextEditor.Copy puts the selected text on the system clipboard, so
		/// nothing is copied here.
		/// </summary>
		public void Copy() { }
	}
}
