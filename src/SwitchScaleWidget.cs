using UnityEngine;

/// <summary>
/// Scales its object away when it goes out.
/// </summary>
public class SwitchScaleWidget : MonoBehaviour
{
	public void Out()
	{
		transform.localScale = Vector3.zero;
	}
}
