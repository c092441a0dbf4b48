// Stand-in for the Unity engine (UnityEngine): assets and the built-in components the scripts use.
// Nothing is rendered or played; each keeps the state the scripts set and read.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
	}

	public sealed class AudioSource : Behaviour
	{
		public float volume { get; set; } = 1;
		public bool loop { get; set; }
		public bool playOnAwake { get; set; } = true;
		public bool isPlaying { get; private set; }

		/// <summary>
		/// Only sets the flag: nothing sounds, and isPlaying stays true until Stop or Pause,
		/// whereas Unity clears it when a clip that does not loop ends.
		/// </summary>
		public void Play() { isPlaying = true; }

		public void Stop() { isPlaying = false; }

		public void Pause() { isPlaying = false; }

	}

	public sealed class AudioListener : Behaviour
	{
	}

	public sealed class Camera : Behaviour
	{
		public float fieldOfView { get; set; } = 60;
	}

	public sealed class Shader : Object
	{
		static readonly Dictionary<string, int> ids = new Dictionary<string, int>();

		/// <summary>
		/// Any name gives a new shader here; Unity returns null for a shader it cannot find.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }

		public static int PropertyToID(string name)
		{
			int id;
			if (!ids.TryGetValue(name, out id)) ids[name] = id = ids.Count + 1;
			return id;
		}
	}

	public class Material : Object
	{
		readonly Dictionary<int, Color> colors = new Dictionary<int, Color>();

		public Shader shader { get; set; }

		public Vector2 mainTextureOffset { get; set; }

		public Color GetColor(string propertyName) { return GetColor(Shader.PropertyToID(propertyName)); }

		public Color GetColor(int nameID)
		{
			Color c;
			return colors.TryGetValue(nameID, out c) ? c : Color.white;
		}

		public void SetColor(string propertyName, Color color) { SetColor(Shader.PropertyToID(propertyName), color); }

		public void SetColor(int nameID, Color color) { colors[nameID] = color; }
	}

	public class Texture : Object
	{
	}

	public class TextAsset : Object
	{
		readonly byte[] data;

		internal TextAsset(byte[] data) { this.data = data; }

		public TextAsset() : this(new byte[0]) { }

		public string text { get { return Encoding.UTF8.GetString(data); } }
	}

	public class Renderer : Component
	{
		Material[] mMaterials = new Material[0];

		public Material[] materials { get { return mMaterials; } set { mMaterials = value ?? new Material[0]; } }

		public Material material
		{
			get
			{
				if (mMaterials.Length == 0) mMaterials = new[] { new Material() };
				return mMaterials[0];
			}
		}
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
	}

	public sealed class BoxCollider : Collider
	{
	}

	/// <summary>Real HTTP: a POST when post data is given, else a GET.</summary>
	public sealed class WWW
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		readonly Task task;
		byte[] mBytes = new byte[0];
		string mError;

		public WWW(string url, byte[] postData)
		{
			task = Task.Run(async () =>
			{
				try
				{
					HttpResponseMessage rsp = postData == null
						? await client.GetAsync(url)
						: await client.PostAsync(url, new ByteArrayContent(postData));
					mBytes = await rsp.Content.ReadAsByteArrayAsync();
					if (!rsp.IsSuccessStatusCode) mError = (int)rsp.StatusCode + " " + rsp.ReasonPhrase;
				}
				catch (Exception e)
				{
					mError = e.GetBaseException().Message;
				}
			});
		}

		public string error { get { Wait(); return mError; } }

		public byte[] bytes { get { Wait(); return mBytes; } }

		internal void Wait() { task.Wait(); }
	}
}
