using System;
using UnityEngine;

/// <summary>
/// A hold button of the race screen (turn or brake): it takes a touch that begins inside its area
/// (in screen-centred interface units, 2.4 a pixel) and follows that finger; while held it reports
/// the press every frame, with the time held.
/// </summary>
public class RaceUI_ButtonX : MonoBehaviour
{
	public const float UI_SCALE = 2.4f;

	public float presstime;

	private Rect area;
	private int fingerId = -1;
	private Action<RaceUI_ButtonX> onPress;
	private Action<RaceUI_ButtonX, bool> onRelease;

	public void Setup(Action<RaceUI_ButtonX> onPress, Action<RaceUI_ButtonX, bool> onRelease)
	{
		this.onPress = onPress;
		this.onRelease = onRelease;
	}

	public void Show(Vector3 pos, Rect rect)
	{
		SetActive(true);
		transform.localPosition = pos;
		area = rect;
	}

	public void SetActive(bool active)
	{
		gameObject.SetActive(active);
		if (!active)
		{
			Reset();
		}
	}

	public void Reset()
	{
		fingerId = -1;
		presstime = 0f;
	}

	public void ResetPressTime()
	{
		presstime = 0f;
	}

	public void TestTouch(int fingerId, TouchPhase phase, Vector2 position)
	{
		if (!gameObject.activeInHierarchy)
		{
			return;
		}
		if (phase == TouchPhase.Began)
		{
			Vector2 ui = new Vector2((position.x - Screen.width / 2f) * UI_SCALE, (position.y - Screen.height / 2f) * UI_SCALE);
			if (this.fingerId == -1 && area.Contains(ui))
			{
				this.fingerId = fingerId;
				presstime = 0f;
				onRelease(this, true);
				onPress(this);
			}
		}
		else if (fingerId == this.fingerId)
		{
			if (phase == TouchPhase.Ended || phase == TouchPhase.Canceled)
			{
				this.fingerId = -1;
				onRelease(this, false);
			}
			else
			{
				presstime += Time.deltaTime;
				onPress(this);
			}
		}
	}
}
