// Stand-in for the Unity engine (UnityEngine): scenes and prefabs, read from Resources/prefabs.txt.
// A block is built into game objects and components; null serialized fields are bound to the child
// of the same name, or to a blank placeholder; Awake runs once the whole block is built.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	internal static class Prefabs
	{
		internal class Node
		{
			public string name;
			public string tag;
			public List<string> types = new List<string>();
			public List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
			// The index in types of the component each value follows, -1 before the first.
			public List<int> owners = new List<int>();
			public List<Node> children = new List<Node>();
		}

		internal class Block
		{
			public string kind;
			public string name;
			public Node root;
			public List<Node> roots = new List<Node>();
		}

		static Dictionary<string, Block> blocks;
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
		internal static string firstScene;

		static void Read()
		{
			if (blocks != null) return;
			blocks = new Dictionary<string, Block>();
			string file = Path.Combine(Resources.Folder, "prefabs.txt");
			Block block = null;
			List<Node> stack = new List<Node>();
			foreach (string raw in File.ReadAllLines(file))
			{
				string line = raw.TrimEnd();
				if (line.Trim().Length == 0 || line.TrimStart().StartsWith("//")) continue;
				if (line.StartsWith("scene ") || line.StartsWith("prefab "))
				{
					int sp = line.IndexOf(' ');
					block = new Block { kind = line.Substring(0, sp), name = line.Substring(sp + 1).Trim() };
					blocks[block.kind + " " + block.name] = block;
					if (block.kind == "scene" && firstScene == null) firstScene = block.name;
					stack.Clear();
					continue;
				}
				int depth = (line.Length - line.TrimStart().Length) / 2;
				Node node = Parse(line.Trim());
				if (depth == 0) { block.roots.Add(node); if (block.root == null) block.root = node; }
				else stack[depth - 1].children.Add(node);
				if (stack.Count > depth) stack.RemoveRange(depth, stack.Count - depth);
				stack.Add(node);
			}
		}

		static Node Parse(string line)
		{
			Node node = new Node();
			string[] tokens = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			node.name = tokens[0];
			for (int i = 1; i < tokens.Length; i++)
			{
				string tok = tokens[i];
				int eq = tok.IndexOf('=');
				if (tok == ":") continue;
				if (tok.StartsWith("#")) node.tag = tok.Substring(1);
				else if (eq > 0)
				{
					node.values.Add(new KeyValuePair<string, string>(tok.Substring(0, eq), tok.Substring(eq + 1)));
					node.owners.Add(node.types.Count - 1);
				}
				else node.types.Add(tok);
			}
			return node;
		}

		public static string FirstScene()
		{
			Read();
			return firstScene;
		}

		public static Block Scene(string name)
		{
			Read();
			Block b;
			return blocks.TryGetValue("scene " + name, out b) ? b : null;
		}

		public static Block Prefab(string path)
		{
			Read();
			Block b;
			return blocks.TryGetValue("prefab " + path, out b) ? b : null;
		}

		internal static Type TypeOf(string name)
		{
			Type t;
			if (types.TryGetValue(name, out t)) return t;
			// The player's scripts and libraries: the assemblies beside the player.
			foreach (string dll in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
			{
				try { Assembly.Load(AssemblyName.GetAssemblyName(dll)); } catch (Exception) { }
			}
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				t = a.GetType(name) ?? a.GetType("UnityEngine." + name);
				if (t != null) break;
			}
			if (t == null) throw new ArgumentException("prefabs.txt names an unknown type " + name);
			types[name] = t;
			return t;
		}

		/// <summary>Builds a block; a scene's several roots, or the one root of a prefab.</summary>
		public static GameObject Build(Block block)
		{
			List<GameObject> built = new List<GameObject>();
			foreach (Node n in block.roots) built.Add(Create(n, null));
			foreach (GameObject go in built) Bind(go);
			foreach (GameObject go in built) Engine.Activate(go);
			return built[0];
		}

		static GameObject Create(Node node, Transform parent)
		{
			GameObject go = new GameObject(node.name);
			if (node.tag != null) go.tag = node.tag;
			if (parent != null) go.transform.parent = parent;
			go.activeSelfFlag = false;
			List<Component> added = node.types.Select(type => Engine.AddComponentRaw(go, TypeOf(type))).ToList();
			for (int i = 0; i < node.values.Count; i++)
				SetValue(go, node.values[i].Key, node.values[i].Value, node.owners[i] < 0 ? null : added[node.owners[i]]);
			foreach (Node child in node.children) Create(child, go.transform);
			if (!node.values.Any(kv => kv.Key == "active" && kv.Value == "false")) go.activeSelfFlag = true;
			return go;
		}

		/// <summary>Sets a value on the component it follows if that has the field, else on the first that has.</summary>
		static void SetValue(GameObject go, string key, string value, Component owner)
		{
			if (key == "active") return;
			if (key == "x" || key == "y" || key == "z")
			{
				Vector3 p = go.transform.localPosition;
				float f = float.Parse(value, CultureInfo.InvariantCulture);
				go.transform.localPosition = new Vector3(key == "x" ? f : p.x, key == "y" ? f : p.y, key == "z" ? f : p.z);
				return;
			}
			foreach (Component c in owner == null ? go.components : new[] { owner }.Concat(go.components))
			{
				FieldInfo f = c.GetType().GetField(key, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (f != null && (value == "null" || IsObjectType(f.FieldType) && !f.FieldType.IsArray))
				{
					if (!SerializedFields(c.GetType()).Any(s => s.Name == key)) continue;
					refs.GetOrCreateValue(c)[key] = value == "null" ? null : value;
					return;
				}
				if (f != null) { f.SetValue(c, Convert(value, f.FieldType)); return; }
				PropertyInfo p = c.GetType().GetProperty(key, BindingFlags.Instance | BindingFlags.Public);
				if (p != null && p.CanWrite) { p.SetValue(c, Convert(value, p.PropertyType)); return; }
			}
			throw new ArgumentException("prefabs.txt: no field " + key + " on " + go.name);
		}

		static object Convert(string value, Type type)
		{
			if (value == "null") return null;
			if (type == typeof(string)) return value;
			if (type == typeof(bool)) return value == "true";
			if (type.IsEnum) return Enum.Parse(type, value);
			if (type == typeof(Vector2) || type == typeof(Vector3))
			{
				float[] f = value.Split(',').Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
				Vector3 v = new Vector3(f[0], f[1], f.Length > 2 ? f[2] : 0);
				return type == typeof(Vector2) ? (object)(Vector2)v : v;
			}
			if (type.IsArray && typeof(Object).IsAssignableFrom(type.GetElementType()))
			{
				Array a = Array.CreateInstance(type.GetElementType(), int.Parse(value));
				for (int i = 0; i < a.Length; i++) a.SetValue(Activator.CreateInstance(type.GetElementType()), i);
				return a;
			}
			Type u = Nullable.GetUnderlyingType(type) ?? type;
			return System.Convert.ChangeType(value, u, CultureInfo.InvariantCulture);
		}

		// ---- binding serialized fields ----

		static void Bind(GameObject go)
		{
			foreach (Component c in go.components.ToArray())
				BindFields(c, new HashSet<Type> { c.GetType() });
			foreach (Transform child in go.transform.children.ToArray())
				Bind(child.gameObject);
		}

		static IEnumerable<FieldInfo> SerializedFields(Type type)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					bool serialized = f.IsPublic ? !f.IsDefined(typeof(NonSerializedAttribute), false) : f.IsDefined(typeof(SerializeField), false);
					// Fields marked HideInInspector are left out here, while Unity still
					// serializes them and only hides them from the Inspector.
					if (serialized && !f.IsDefined(typeof(HideInInspector), false) && !f.IsInitOnly) yield return f;
				}
		}

		static bool IsObjectType(Type t) { return typeof(Object).IsAssignableFrom(t); }

		static void BindFields(Component c, HashSet<Type> path)
		{
			foreach (FieldInfo f in SerializedFields(c.GetType()))
			{
				if (f.GetValue(c) != null) continue;
				Type ft = f.FieldType;
				string named;
				if (Named(c, f, out named))
				{
					GameObject root = c.gameObject.transform.root.gameObject;
					GameObject target = named == null ? null : root.name == named ? root : FindChild(root, named);
					if (target != null) f.SetValue(c, Resolve(target, ft, path));
					continue;
				}
				if (ft.IsArray && IsObjectType(ft.GetElementType()))
				{
					Type et = ft.GetElementType();
					List<object> items = new List<object>();
					for (int i = 0; ; i++)
					{
						GameObject child = FindChild(c.gameObject, f.Name + "[" + i + "]");
						if (child == null) break;
						items.Add(Resolve(child, et, path));
					}
					Array a = Array.CreateInstance(et, items.Count);
					for (int i = 0; i < items.Count; i++) a.SetValue(items[i], i);
					f.SetValue(c, a);
				}
				else if (IsObjectType(ft))
				{
					GameObject child = FindChild(c.gameObject, f.Name);
					// A serialized object field with no child of its name gets a fresh placeholder
					// object here, while Unity leaves an unassigned reference null.
					object value = child != null ? Resolve(child, ft, path) : Placeholder(c.gameObject, f.Name, ft, path);
					if (value != null) f.SetValue(c, value);
				}
			}
		}

		/// <summary>Fields that prefabs.txt keeps null (field=null): no placeholder is bound to them.</summary>
		static readonly ConditionalWeakTable<Component, Dictionary<string, string>> refs = new ConditionalWeakTable<Component, Dictionary<string, string>>();

		/// <summary>The object prefabs.txt names for a field (field=name), null for field=null.</summary>
		static bool Named(Component c, FieldInfo f, out string name)
		{
			Dictionary<string, string> map;
			name = null;
			return refs.TryGetValue(c, out map) && map.TryGetValue(f.Name, out name);
		}

		static GameObject FindChild(GameObject go, string name)
		{
			Queue<Transform> queue = new Queue<Transform>(go.transform.children);
			while (queue.Count > 0)
			{
				Transform t = queue.Dequeue();
				if (t.name == name) return t.gameObject;
				foreach (Transform c in t.children) queue.Enqueue(c);
			}
			return null;
		}

		static object Resolve(GameObject child, Type type, HashSet<Type> path)
		{
			if (type == typeof(GameObject)) return child;
			if (!typeof(Component).IsAssignableFrom(type)) return Asset(type);
			Component c = child.GetComponent(type);
			if (c == null && !type.IsAbstract)
			{
				c = Engine.AddComponentRaw(child, type);
				BindFields(c, new HashSet<Type>(path) { type });
			}
			return c;
		}

		static object Placeholder(GameObject owner, string name, Type type, HashSet<Type> path)
		{
			if (!typeof(Component).IsAssignableFrom(type) && type != typeof(GameObject)) return Asset(type);
			if (type.IsAbstract || path.Contains(type)) return null;
			GameObject go = new GameObject(name);
			go.transform.parent = owner.transform;
			if (type == typeof(GameObject)) return go;
			if (type == typeof(Transform)) return go.transform;
			Component c = Engine.AddComponentRaw(go, type);
			BindFields(c, new HashSet<Type>(path) { type });
			return c;
		}

		static object Asset(Type type)
		{
			if (type.IsAbstract || type == typeof(Object)) return null;
			Object o = (Object)Activator.CreateInstance(type, true);
			o.name = type.Name;
			return o;
		}
	}
}
