// Stand-in for the Adunion4Unity ad SDK. No ad is shown. A video ad is reported watched half a
// second later through the message the real SDK sends (onVideoFinish "true" to the game object
// AdVedioCallBack); the video icon is an object of the key's name that the host can tap, and a tap
// is reported by CheckInVideoIconArea.
using System.Collections.Generic;
using UnityEngine;

public class Adunion4Unity
{
	const string RECEIVER = "AdVedioCallBack";
	const float VIDEO_TIME = 0.5f;

	static Adunion4Unity instance;

	string iconKey;
	bool iconTapped;

	public static Adunion4Unity Instance
	{
		get
		{
			if (instance == null) instance = new Adunion4Unity();
			return instance;
		}
	}

	static Overlay GetOverlay()
	{
		GameObject go = GameObject.Find("Adunion4Unity");
		if (go == null)
		{
			go = new GameObject("Adunion4Unity");
			Object.DontDestroyOnLoad(go);
			go.AddComponent<Overlay>();
		}
		return go.GetComponent<Overlay>();
	}

	/// <summary>True once after the host tapped the video icon.</summary>
	public bool CheckInVideoIconArea()
	{
		bool tapped = iconTapped;
		iconTapped = false;
		return tapped;
	}

	public void ShowVideoIcon(string key, string placeId, int x, int y, int width, int height, bool flag)
	{
		HiddenVideoIcon();
		iconKey = key;
		ShowVideoIcon();
	}

	public void ShowVideoIcon()
	{
		if (iconKey == null) return;
		Overlay overlay = GetOverlay();
		if (overlay.transform.Find(iconKey) != null) return;
		GameObject icon = new GameObject(iconKey);
		icon.transform.parent = overlay.transform;
		UIEventListener.Get(icon).onClick = delegate { iconTapped = true; };
	}

	public void HiddenVideoIcon()
	{
		iconTapped = false;
		foreach (Transform icon in GetOverlay().transform) Object.DestroyImmediate(icon.gameObject);
	}

	public void ShowVideoAd(string placeId)
	{
		GetOverlay().Report(RECEIVER, "onVideoFinish", "true", VIDEO_TIME);
	}

	public void ShowFullScreenAd(string placeId) { }

	public void ShowBanner(string placeId) { }

	public void CloseBanner() { }

	public void MoreGame() { }

	public void SetPause() { }

	public void ShowVideoRewardDlg(int coins, int points) { }

	public void Toast(string msg) { Debug.Log("Adunion4Unity toast: " + msg); }

	/// <summary>Holds the icon and sends the SDK's messages when their time comes (real time).</summary>
	class Overlay : MonoBehaviour
	{
		readonly List<string[]> pending = new List<string[]>();
		readonly List<float> due = new List<float>();

		public void Report(string target, string method, string message, float delay)
		{
			pending.Add(new[] { target, method, message });
			due.Add(Time.realtimeSinceStartup + delay);
		}

		void Update()
		{
			for (int i = 0; i < pending.Count; i++)
			{
				if (due[i] > Time.realtimeSinceStartup) continue;
				string[] m = pending[i];
				pending.RemoveAt(i);
				due.RemoveAt(i--);
				GameObject target = GameObject.Find(m[0]);
				if (target != null) target.SendMessage(m[1], m[2]);
			}
		}
	}
}
