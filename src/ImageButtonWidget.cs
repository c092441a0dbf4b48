using UnityEngine;

/// <summary>
/// A button made of images only.
/// </summary>
public class ImageButtonWidget : AbstractWidget
{
	public UISprite imgFG;

	public void Show()
	{
		gameObject.SetActive(true);
	}
}
