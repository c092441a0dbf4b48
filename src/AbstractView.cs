using UnityEngine;

/// <summary>
/// Base of every screen's view: the widgets its controller drives.
/// </summary>
public class AbstractView : MonoBehaviour
{
	/// <summary>
	/// Hides the view's object, or destroys it.
	/// </summary>
	public virtual void Hide(bool destroy)
	{
		if (destroy)
		{
			Destroy(gameObject);
		}
		else
		{
			gameObject.SetActive(false);
		}
	}
}
