using UnityEngine;

/// <summary>
/// Base of the interface's widgets: a tap on the widget's object calls the delegate set with
/// SetDelegate; needScale widgets are scaled to the screen by AdaptView.
/// </summary>
public class AbstractWidget : MonoBehaviour
{
	public bool needScale = true;

	public virtual void Start()
	{
		AdaptView();
	}

	public void AdaptView()
	{
		if (needScale)
		{
			transform.localScale = Vector3.Scale(transform.localScale, new Vector3(Constant.ratioWidth, Constant.ratioHeight, 1));
			needScale = false;
		}
	}

	public void SetDelegate(UIEventListener.VoidDelegate del)
	{
		UIEventListener.Get(gameObject).onClick = del;
	}
}
