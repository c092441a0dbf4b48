// Stand-in for the Unity engine (UnityEngine): the player loop on virtual time (1/30 s a frame),
// messages called by name through reflection, coroutines, Invoke, destruction and scene loading.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Engine
	{
		public const float FrameTime = 1f / 30f;
		public static readonly object NoArg = new object();
		public static readonly List<GameObject> roots = new List<GameObject>();
		public static readonly List<Invocation> invokes = new List<Invocation>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<Object> toDestroy = new List<Object>();
		public static readonly List<KeyValuePair<Object, float>> delayed = new List<KeyValuePair<Object, float>>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		public static string pendingLevel;
		public static AsyncOperation pendingAsync;
		public static bool inFrame;
		public static bool quit;
		public static readonly List<Exception> errors = new List<Exception>();

		public class Invocation
		{
			public MonoBehaviour target;
			public string method;
			public float time;
		}

		public static IEnumerable<GameObject> AllObjects()
		{
			List<GameObject> all = new List<GameObject>();
			foreach (GameObject r in roots.ToArray()) Walk(r, all);
			return all;
		}

		static void Walk(GameObject go, List<GameObject> all)
		{
			if (go.destroyed) return;
			all.Add(go);
			foreach (Transform t in go.transform.children.ToArray()) Walk(t.gameObject, all);
		}

		public static Component AddComponentRaw(GameObject go, Type type)
		{
			if (type.IsAbstract) throw new ArgumentException("cannot add abstract component " + type.Name);
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = go;
			go.components.Add(c);
			return c;
		}

		/// <summary>Awake, then OnEnable, for a component of an object that is active.</summary>
		public static void Awaken(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null || mb.awoken || mb.destroyed) return;
			mb.awoken = true;
			Call(mb, "Awake");
			if (mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy) Call(mb, "OnEnable");
		}

		public static void Activate(GameObject go)
		{
			if (go.destroyed || !go.activeInHierarchy) return;
			foreach (Component c in go.components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || mb.destroyed) continue;
				if (!mb.awoken) Awaken(mb);
				else if (mb.enabled) Call(mb, "OnEnable");
			}
			foreach (Transform t in go.transform.children.ToArray())
				if (t.gameObject.activeSelf) Activate(t.gameObject);
		}

		public static void Deactivate(GameObject go)
		{
			foreach (Transform t in go.transform.children.ToArray())
				if (t.gameObject.activeSelf) Deactivate(t.gameObject);
			foreach (Component c in go.components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || !mb.awoken || mb.destroyed) continue;
				coroutines.RemoveAll(co => co.owner == mb);
				if (mb.enabled) Call(mb, "OnDisable");
			}
		}

		public static Object Instantiate(Object original)
		{
			GameObject go = original as GameObject;
			if (go == null) go = (original as Component)?.gameObject;
			if (go == null) throw new ArgumentException("Instantiate: not a game object");
			// Unity clones any object or component, but this stub copies only prefabs loaded
			// through Resources and throws for anything else.
			if (go.block == null) throw new ArgumentException("Instantiate: only prefabs loaded through Resources are copied");
			GameObject copy = Prefabs.Build(go.block);
			if (original is Component) return copy.GetComponent(original.GetType());
			return copy;
		}

		public static void Destroy(Object obj, bool immediate)
		{
			if (!Object.Alive(obj)) return;
			if (!immediate && inFrame) { if (!toDestroy.Contains(obj)) toDestroy.Add(obj); return; }
			GameObject go = obj as GameObject;
			if (go != null)
			{
				if (go.activeInHierarchy) Deactivate(go);
				MarkDestroyed(go);
				if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
				roots.Remove(go);
				return;
			}
			Component c = obj as Component;
			if (c != null)
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && mb.awoken && mb.enabled && mb.gameObject.activeInHierarchy) Call(mb, "OnDisable");
				if (mb != null && mb.awoken) Call(mb, "OnDestroy");
				c.destroyed = true;
				c.gameObject.components.Remove(c);
				Forget(c);
				return;
			}
			obj.destroyed = true;
		}

		static void MarkDestroyed(GameObject go)
		{
			foreach (Transform t in go.transform.children.ToArray()) MarkDestroyed(t.gameObject);
			foreach (Component c in go.components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && mb.awoken) Call(mb, "OnDestroy");
				c.destroyed = true;
				Forget(c);
			}
			go.destroyed = true;
		}

		static void Forget(Component c)
		{
			coroutines.RemoveAll(co => co.owner == c);
			invokes.RemoveAll(i => i.target == c);
		}

		// ---- messages ----

		static MethodInfo Find(Type type, string name, int args)
		{
			string key = type.FullName + "." + name + "/" + args;
			MethodInfo m;
			if (methods.TryGetValue(key, out m)) return m;
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (mi.Name == name && mi.GetParameters().Length == args) { m = mi; break; }
				if (m != null) break;
			}
			methods[key] = m;
			return m;
		}

		public static bool Call(MonoBehaviour target, string name) { return Call(target, name, NoArg); }

		public static bool Call(MonoBehaviour target, string name, object arg)
		{
			MethodInfo m = arg != NoArg ? Find(target.GetType(), name, 1) : null;
			object[] args = m != null ? new object[] { arg } : null;
			if (m == null) m = Find(target.GetType(), name, 0);
			if (m == null) return false;
			try
			{
				object result = m.Invoke(target, args);
				IEnumerator routine = result as IEnumerator;
				if (routine != null) StartCoroutine(target, routine);
			}
			catch (TargetInvocationException e) { Report(e.InnerException); }
			return true;
		}

		public static void Report(Exception e)
		{
			errors.Add(e);
			Console.Error.WriteLine("Exception: " + e);
		}

		public static void Send(GameObject go, string name, object arg)
		{
			foreach (Component c in go.components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && !mb.destroyed) Call(mb, name, arg);
			}
		}

		// ---- coroutines ----

		public static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = owner, routine = routine };
			coroutines.Add(co);
			Step(co);
			return co;
		}

		static void Step(Coroutine co)
		{
			bool more;
			try { more = co.routine.MoveNext(); }
			catch (Exception e) { Report(e); more = false; }
			if (!more) { co.done = true; coroutines.Remove(co); return; }
			co.lastStep = Time.frameCount;
			co.wait = co.routine.Current;
			WaitForSeconds ws = co.wait as WaitForSeconds;
			if (ws != null) co.resumeAt = Time.time + ws.seconds;
		}

		static bool Ready(Coroutine co, bool endOfFrame)
		{
			object w = co.wait;
			if (w is WaitForEndOfFrame) return endOfFrame;
			if (endOfFrame) return false;
			if (w is WaitForSeconds) return Time.time >= co.resumeAt;
			AsyncOperation op = w as AsyncOperation;
			if (op != null) return op.isDone;
			WWW www = w as WWW;
			// Blocks the whole frame until the request finishes, whereas in Unity the coroutine
			// waits across frames while the game keeps running.
			if (www != null) { www.Wait(); return true; }
			Coroutine inner = w as Coroutine;
			if (inner != null) return inner.done;
			return true;
		}

		static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine co in coroutines.ToArray())
				if (!co.done && Object.Alive(co.owner) && (endOfFrame || co.lastStep != Time.frameCount) && Ready(co, endOfFrame))
					Step(co);
		}

		// ---- the frame ----

		public static void Frame()
		{
			if (quit) return;
			inFrame = true;
			Time.Advance(FrameTime);
			Input.BeginFrame();
			List<MonoBehaviour> live = LiveBehaviours();
			foreach (MonoBehaviour mb in live)
				if (!mb.started && Runs(mb)) { mb.started = true; Call(mb, "Start"); }
			foreach (MonoBehaviour mb in live)
				if (mb.started && Runs(mb)) Call(mb, "Update");
			foreach (Invocation i in invokes.ToArray())
			{
				if (i.time > Time.time || !invokes.Contains(i)) continue;
				invokes.Remove(i);
				if (Object.Alive(i.target)) Call(i.target, i.method);
			}
			RunCoroutines(false);
			if (pendingAsync != null) pendingAsync.Tick();
			foreach (MonoBehaviour mb in LiveBehaviours())
				if (mb.started && Runs(mb)) Call(mb, "LateUpdate");
			RunCoroutines(true);
			inFrame = false;
			foreach (KeyValuePair<Object, float> d in delayed.ToArray())
				if (d.Value <= Time.time) { delayed.Remove(d); toDestroy.Add(d.Key); }
			foreach (Object o in toDestroy.ToArray()) Destroy(o, true);
			toDestroy.Clear();
			if (pendingLevel != null)
			{
				string level = pendingLevel;
				pendingLevel = null;
				LoadLevelNow(level);
			}
			Input.EndFrame();
			// Changed prefs reach the file at the end of every frame; Unity writes them only on
			// quit or on PlayerPrefs.Save.
			PlayerPrefs.Flush();
		}

		static bool Runs(MonoBehaviour mb)
		{
			return !mb.destroyed && mb.enabled && mb.awoken && mb.gameObject.activeInHierarchy;
		}

		static List<MonoBehaviour> LiveBehaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in AllObjects())
				foreach (Component c in go.components)
					if (c is MonoBehaviour) list.Add((MonoBehaviour)c);
			return list;
		}

		public static void LoadLevel(string name)
		{
			if (inFrame) pendingLevel = name;
			else LoadLevelNow(name);
		}

		public static void LoadLevelNow(string name)
		{
			Prefabs.Block block = Prefabs.Scene(name);
			if (block == null) throw new ArgumentException("no scene named " + name + " in prefabs.txt");
			foreach (GameObject go in roots.ToArray())
				if (!go.keepOnLoad) Destroy(go, true);
			Application.loadedLevelName = name;
			Prefabs.Build(block);
		}

		public static void Reset()
		{
			foreach (GameObject go in roots.ToArray()) Destroy(go, true);
			roots.Clear();
			invokes.Clear();
			coroutines.Clear();
			toDestroy.Clear();
			delayed.Clear();
			errors.Clear();
			pendingLevel = null;
			pendingAsync = null;
			quit = false;
			Time.Reset();
			Input.Reset();
		}
	}

	public class YieldInstruction
	{
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal object wait;
		internal float resumeAt;
		internal bool done;
		internal int lastStep;
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}

	public class AsyncOperation : YieldInstruction
	{
		internal string level;
		bool mActivation = true;

		public float progress { get; internal set; }

		public bool isDone { get; internal set; }

		public bool allowSceneActivation { get { return mActivation; } set { mActivation = value; } }

		internal void Tick()
		{
			if (isDone) return;
			// Progress moves by a fixed 0.3 a frame whatever the scene, so it reads 0.3, 0.6 and
			// then 0.9. On the next tick with activation allowed, the level is handed to the end
			// of that frame. Unity instead loads in the background at its own pace.
			if (progress < 0.9f) progress = Math.Min(0.9f, progress + 0.3f);
			else if (allowSceneActivation)
			{
				Engine.pendingAsync = null;
				Engine.pendingLevel = level;
				progress = 1;
				isDone = true;
			}
		}
	}
}
