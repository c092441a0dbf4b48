using UnityEngine;

/// <summary>
/// The seconds left before the last car of an elimination race is out.
/// </summary>
public class TenSecondsCountDown : MonoBehaviour
{
	public UILabel label;

	public void Show(int seconds)
	{
		gameObject.SetActive(true);
		label.text = seconds.ToString();
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}
}
