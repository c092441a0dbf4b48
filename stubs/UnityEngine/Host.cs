// Stand-in for the Unity engine (UnityEngine): the host's side of the player, used by the start
// program and the tests. It loads the first scene, turns taps, keys, tilt and touches into input,
// runs frames of virtual time and reads the screen back as text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
	public static class Host
	{
		/// <summary>Resets the player, opens the PlayerPrefs file and loads the first scene of prefabs.txt.</summary>
		public static void Start(string prefsPath)
		{
			PlayerPrefs.Flush();
			Engine.Reset();
			PlayerPrefs.Open(prefsPath);
			Input.acceleration = new Vector3(0, 0, -1);
			Engine.LoadLevelNow(Prefabs.FirstScene());
		}

		public static bool Quit { get { return Engine.quit; } }

		/// <summary>Exceptions thrown by the game's messages and coroutines, in order.</summary>
		public static List<Exception> Errors { get { return Engine.errors; } }

		public static void Step(float seconds)
		{
			int frames = Math.Max(1, (int)Math.Round(seconds / Engine.FrameTime));
			for (int i = 0; i < frames && !Engine.quit; i++) Engine.Frame();
		}

		/// <summary>Taps the active object of that name (or path ending): press, release and click.</summary>
		public static bool Click(string name)
		{
			// Of several, the newest: what opened last is on top.
			GameObject go = Tappable().Where(g => Matches(g, name)).OrderBy(g => g.instanceId).LastOrDefault();
			if (go == null) return false;
			Engine.inFrame = true;
			Engine.Send(go, "OnPress", true);
			Engine.Send(go, "OnPress", false);
			Engine.Send(go, "OnClick", Engine.NoArg);
			Engine.inFrame = false;
			Engine.Frame();
			return true;
		}

		/// <summary>Types text into the active text field of that name (its "value"), then submits it.</summary>
		public static bool Type(string name, string text)
		{
			GameObject go = Find(name);
			Component field = go == null ? null : go.components.FirstOrDefault(c => c.GetType().GetProperty("value") is PropertyInfo p && p.PropertyType == typeof(string) && p.CanWrite);
			if (field == null) return false;
			field.GetType().GetProperty("value").SetValue(field, text);
			Engine.Send(go, "OnSubmit", text);
			Engine.Frame();
			return true;
		}

		/// <summary>Releases a key during one frame.</summary>
		public static void Key(KeyCode key)
		{
			Input.keyUp = key;
			Engine.Frame();
		}

		public static void Tilt(float x) { Input.acceleration = new Vector3(x, 0, -1); }

		/// <summary>One finger down at (x1, y1), moving to (x2, y2) over the seconds given, then up.</summary>
		public static void Touch(float x1, float y1, float x2, float y2, float seconds)
		{
			int frames = Math.Max(2, (int)Math.Round(seconds / Engine.FrameTime));
			Vector2 last = new Vector2(x1, y1);
			for (int i = 0; i < frames; i++)
			{
				float t = (float)i / (frames - 1);
				Vector2 p = new Vector2(x1 + (x2 - x1) * t, y1 + (y2 - y1) * t);
				TouchPhase phase = i == 0 ? TouchPhase.Began : i == frames - 1 ? TouchPhase.Ended : p == last ? TouchPhase.Stationary : TouchPhase.Moved;
				Input.queued.Enqueue(new[] { new UnityEngine.Touch { position = p, phase = phase, fingerId = 0 } });
				last = p;
			}
			Step(frames * Engine.FrameTime);
		}

		/// <summary>Fingers held still at the points given (each its own finger) for the seconds given, then lifted.</summary>
		public static void Hold(float seconds, params Vector2[] fingers)
		{
			int frames = Math.Max(2, (int)Math.Round(seconds / Engine.FrameTime));
			for (int i = 0; i < frames; i++)
			{
				TouchPhase phase = i == 0 ? TouchPhase.Began : i == frames - 1 ? TouchPhase.Ended : TouchPhase.Stationary;
				Input.queued.Enqueue(fingers.Select((p, f) => new UnityEngine.Touch { position = p, phase = phase, fingerId = f }).ToArray());
			}
			Step(frames * Engine.FrameTime);
		}

		public static GameObject Find(string name)
		{
			return Engine.AllObjects().Where(g => g.activeInHierarchy && Matches(g, name)).OrderBy(g => g.instanceId).LastOrDefault();
		}

		/// <summary>The active labels' texts, sprite names as &lt;name&gt; and tappable objects as [name].</summary>
		public static string Screen()
		{
			StringBuilder sb = new StringBuilder();
			foreach (GameObject go in Engine.AllObjects())
			{
				if (!Visible(go)) continue;
				if (IsTappable(go)) sb.Append('[').Append(go.name).Append("]\n");
				foreach (Component c in go.components)
				{
					Behaviour b = c as Behaviour;
					if (b == null || !b.enabled || Member(c, "alpha") is float && (float)Member(c, "alpha") <= 0.01f) continue;
					string type = c.GetType().Name;
					string text = type == "UILabel" ? Member(c, "text") as string : null;
					string sprite = type == "UISprite" ? Member(c, "spriteName") as string : null;
					if (!string.IsNullOrEmpty(text)) sb.Append(text.Replace("\n", " / ")).Append('\n');
					if (!string.IsNullOrEmpty(sprite)) sb.Append('<').Append(sprite).Append(">\n");
				}
			}
			return sb.ToString();
		}

		static object Member(Component c, string name)
		{
			PropertyInfo p = c.GetType().GetProperty(name);
			if (p != null) return p.GetValue(c);
			FieldInfo f = c.GetType().GetField(name);
			return f != null ? f.GetValue(c) : null;
		}

		static bool Matches(GameObject go, string name)
		{
			if (go.name == name) return true;
			string[] parts = name.Split('/');
			Transform t = go.transform;
			for (int i = parts.Length - 1; i >= 0; i--, t = t.parent)
				if (t == null || t.name != parts[i]) return false;
			return true;
		}

		static IEnumerable<GameObject> Tappable()
		{
			return Engine.AllObjects().Where(g => Visible(g) && IsTappable(g));
		}

		/// <summary>
		/// Active and on the screen: an object moved (by its positions and anchor offsets) 1000 units
		/// or more away is off it, with everything under it.
		/// </summary>
		static bool Visible(GameObject go)
		{
			if (!go.activeInHierarchy) return false;
			Vector2 offset = Vector2.zero;
			for (Transform t = go.transform; t != null; t = t.parent)
			{
				offset += (Vector2)t.localPosition;
				Component anchor = t.gameObject.components.FirstOrDefault(c => c.GetType().Name == "UIAnchor");
				if (anchor != null && Member(anchor, "pixelOffset") is Vector2) offset += (Vector2)Member(anchor, "pixelOffset");
			}
			return Mathf.Abs(offset.x) < 1000 && Mathf.Abs(offset.y) < 1000;
		}

		static bool IsTappable(GameObject go)
		{
			Collider collider = go.GetComponent<Collider>();
			if (collider != null && !collider.enabled) return false;
			foreach (Component c in go.components)
			{
				Behaviour b = c as Behaviour;
				if (b == null || !b.enabled) continue;
				if (c.GetType().Name == "UIEventListener")
				{
					if (Member(c, "onClick") != null) return true;
				}
				else
				{
					for (System.Type t = c.GetType(); t != null; t = t.BaseType)
						if (t.GetMethod("OnClick", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, System.Type.EmptyTypes, null) != null) return true;
				}
			}
			return false;
		}
	}
}
