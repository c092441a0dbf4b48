using UnityEngine;

/// <summary>
/// A short message (Prefab/Component/Toast) shown over the screen for TOAST_TIME seconds.
/// </summary>
public static class ToastWidget
{
	public const float TOAST_TIME = 1.5f;

	public static float Toast(string msg)
	{
		return Toast(GameObject.FindGameObjectWithTag("PanelRoot"), msg);
	}

	/// <summary>
	/// Shows msg under parent (at the top of the scene when null) and returns how long it stays.
	/// </summary>
	public static float Toast(GameObject parent, string msg)
	{
		GameObject toast = (GameObject)Object.Instantiate(Resources.Load("Prefab/Component/Toast"));
		if (parent != null)
		{
			toast.transform.parent = parent.transform;
		}
		toast.GetComponentInChildren<UILabel>().text = msg;
		Object.Destroy(toast, TOAST_TIME);
		return TOAST_TIME;
	}
}
