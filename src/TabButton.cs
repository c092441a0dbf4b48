/*
 * Runs one tab button that stores its index, caption and two callbacks. Turn switches its look and
 * calls the matching callback with that index. A click only turns an inactive tab on, so turning a
 * tab off depends on a caller invoking Turn(false).
 */
using UnityEngine;

public class TabButton : AbstractWidget
{
	public UILabel label;
	public UISprite spriteBackground;
		
	private UIEventListener.FloatDelegate delOn;
	private UIEventListener.FloatDelegate delOff;
	private bool isOn;
	private int index;
	private int btnWidth;
	private int btnHeight;
	
	/// <summary>
	/// The size is read after AdaptView so the stored width and height are the adapted ones. Turn
	/// uses them to restore the normal size.
	/// </summary>
	void Awake()
	{
		AdaptView();
        btnWidth = spriteBackground.width;
        btnHeight = spriteBackground.height;
	}
	
	public override void Start()
	{
        base.Start();
		UIEventListener.Get(gameObject).onClick = SwitchState;
	}
	
	/// <summary>
	/// Both delegates may be null; Turn checks for null before calling them.
	/// </summary>
	public void SetButtonInfo(int index, string txt, 
	                          UIEventListener.FloatDelegate delOn, UIEventListener.FloatDelegate delOff)
	{
		this.index = index;
		label.text = txt;
		this.delOn = delOn;
		this.delOff = delOff;
	}
	
	public void Turn(bool on)
	{
		this.isOn = on;
		
		if (isOn)
		{
			spriteBackground.spriteName = "BtnMainTopBackground";
			label.color = Color.yellow;
            // The active tab is drawn 24 units narrower and 8 units shorter than its stored size.
            // For example, 200x60 becomes 176x52, and Turn(false) puts back 200x60.
            spriteBackground.width = btnWidth - 24;
            spriteBackground.height = btnHeight - 8;
            
            if (this.delOn != null)
			{
				// The first argument is always null; only the tab index is passed on.
				this.delOn(null, index);
			}
		}
		else
		{
			spriteBackground.spriteName = "BtnTitlebarBackground";
			label.color = Color.white;
            spriteBackground.width = btnWidth;
            spriteBackground.height = btnHeight;
            
            if (this.delOff != null)
			{
				this.delOff(null, index);
			}
		}
	}
	
	private void SwitchState(GameObject go)
	{
		// Clicking a tab that is already on does nothing, so its on-callback is not fired again.
		if (!isOn)
			Turn(!isOn);
	}
}
