using UnityEngine;

/// <summary>
/// Moves its object between positions: PosIn is where it started, Pos where it is sent.
/// </summary>
public class SwitchWidget : MonoBehaviour
{
	public Vector3 PosIn;
	public Vector3 PosOffset;

	void Awake()
	{
		PosIn = transform.localPosition;
	}

	public Vector3? Pos
	{
		get { return transform.localPosition; }
		set
		{
			if (value.HasValue)
			{
				transform.localPosition = value.Value;
			}
		}
	}
}
