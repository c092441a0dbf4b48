using UnityEngine;

/// <summary>
/// A two-state switch showing objOn or objOff.
/// </summary>
public class SwitcherAnimationWidget : MonoBehaviour
{
	public GameObject objOn;
	public GameObject objOff;

	public void Init(bool on)
	{
		objOn.SetActive(on);
		objOff.SetActive(!on);
	}

	public void On()
	{
		Init(true);
	}

	public void Off()
	{
		Init(false);
	}
}
