using UnityEngine;

/// <summary>
/// A button with a background, a foreground image and a label.
/// </summary>
public class LabelButtonWidget : AbstractWidget
{
	public UISprite imgBG;
	public UISprite imgFG;
	public UILabel label;

	public void SetLabel(string text)
	{
		label.text = text;
	}

	public void SetLabel(int stringId)
	{
		label.text = i18n.GetString(stringId);
	}

	public void SetFGImg(string spriteName)
	{
		imgFG.spriteName = spriteName;
	}

	public void Show()
	{
		gameObject.SetActive(true);
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}
}
