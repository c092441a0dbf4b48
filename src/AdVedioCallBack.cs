using System;
using UnityEngine;

/// <summary>
/// The game's receiver of the ad SDK's messages, a lasting object named AdVedioCallBack: when a
/// video ad has been watched the callback set last runs once. It also holds the garage's count of
/// watched ads and this race's coins and points that a video doubles.
/// </summary>
public class AdVedioCallBack : MonoBehaviour
{
	public static int WatchAdNum;
	public static int coins;
	public static int points;
	public static bool pause;

	private static AdVedioCallBack instance;

	private Action callback;

	public static AdVedioCallBack Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject go = new GameObject("AdVedioCallBack");
				DontDestroyOnLoad(go);
				instance = go.AddComponent<AdVedioCallBack>();
			}
			return instance;
		}
	}

	public void SetCallback(Action callback)
	{
		this.callback = callback;
	}

	/// <summary>
	/// The SDK's message: msg is "true" when the video was watched to the end.
	/// </summary>
	void onVideoFinish(string msg)
	{
		Action done = callback;
		callback = null;
		if (msg == "true" && done != null)
		{
			done();
		}
	}

	/// <summary>
	/// Shows the full-screen ad of a place a moment later, once the screen has changed.
	/// </summary>
	public void DoDelay(string id)
	{
		delayedPlace = id;
		Invoke("ShowDelayed", 1f);
	}

	private string delayedPlace;

	private void ShowDelayed()
	{
		Adunion4Unity.Instance.ShowFullScreenAd(delayedPlace);
	}
}
