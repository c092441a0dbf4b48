using UnityEngine;

/// <summary>
/// The mini map: the hero's dot moves along the map as the hero goes round the lap.
/// </summary>
public class MiniMap : MonoBehaviour
{
	public Transform heroDot;
	public float mapLength = 200f;

	private RaceManager manager;
	private TrackInfo track;

	public void Setup(object resource, RaceManager mgr)
	{
		track = (TrackInfo)resource;
		manager = mgr;
		Reset();
	}

	public void Reset()
	{
		heroDot.localPosition = Vector3.zero;
	}

	void Update()
	{
		if (manager != null)
		{
			float lap = manager.GetWatchCar().distance % track.Length / track.Length;
			heroDot.localPosition = new Vector3(lap * mapLength, 0, 0);
		}
	}
}
