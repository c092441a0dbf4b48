using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of every screen's controller. Open controllers are kept on a stack (PushView); the top one
/// that is active gets Back(null) when the device Back key is released, through its Update, unless
/// a subclass overrides Update without calling base.Update(). Remove() takes a controller off the
/// stack and destroys it.
/// </summary>
public class AbstractController : MonoBehaviour
{
	private static List<AbstractController> views = new List<AbstractController>();

	private static int lastBackFrame = -1;

	public void PushView(AbstractController controller)
	{
		views.Remove(controller);
		views.Add(controller);
	}

	/// <summary>
	/// Takes this controller off the stack without destroying it.
	/// </summary>
	public void PopView()
	{
		views.Remove(this);
	}

	public virtual void Update()
	{
		if (Input.GetKeyUp(KeyCode.Escape) && lastBackFrame != Time.frameCount && this == GetTopView())
		{
			// One Back a key release, even when Back opens another controller in the same frame.
			lastBackFrame = Time.frameCount;
			Back(null);
		}
	}

	private static AbstractController GetTopView()
	{
		views.RemoveAll(view => view == null);
		for (int i = views.Count - 1; i >= 0; i--)
		{
			if (views[i].gameObject.activeInHierarchy)
			{
				return views[i];
			}
		}
		return null;
	}

	public virtual void Back(GameObject button)
	{
	}

	public void Remove()
	{
		views.Remove(this);
		Destroy(gameObject);
	}
}
