/*
 * Drives a two-button toggle: selecting one side gives it the pressed sprite and a yellow label,
 * and resets the other side to the normal sprite with a white label.
 */
using UnityEngine;

public class OnlineSwitchWidget : MonoBehaviour
{
    public UISprite btnLeft;
	public UISprite btnRight;
	
	public UILabel labelCenter;
	public UILabel labelRight;
	
	void Start()
	{
		// Only the center label gets its text here; the right label's text is not set in this
		// class.
		labelCenter.text = i18n.GetString(316);
	}

	public void OnBtnLeftClicked()
	{
		SetLeftButtonSelected(true);
	}
	
	public void OnBtnRightClicked()
	{
		SetLeftButtonSelected(false);
	}

	/// <summary>
	/// True selects the left button with the center label, false selects the right button with the
	/// right label. The two branches write the same four fields, so the widget always ends up in
	/// exactly one of two states.
	/// </summary>
	public void SetLeftButtonSelected(bool selected)
	{
		if (selected)
		{
			btnLeft.spriteName = "BtnPressed";
			btnRight.spriteName = "BtnNormal";
			labelCenter.color = Color.yellow;
			labelRight.color = Color.white;
		}
		else
		{
			btnRight.spriteName = "BtnPressed";
			btnLeft.spriteName = "BtnNormal";
			labelRight.color = Color.yellow;
			labelCenter.color = Color.white;
		}
	}
}
