using UnityEngine;

/// <summary>
/// A white flash over the whole screen; the handler runs when it has faded.
/// </summary>
public class ScreenChange : MonoBehaviour
{
	public const float FLASH_TIME = 0.5f;

	public UISprite flash;

	private UIEventListener.VoidDelegate handler;

	public void ShowScreenFlash(UIEventListener.VoidDelegate hdlr)
	{
		handler = hdlr;
		flash.gameObject.SetActive(true);
		flash.alpha = 1f;
		Invoke("FlashEnd", FLASH_TIME);
	}

	private void FlashEnd()
	{
		flash.gameObject.SetActive(false);
		if (handler != null)
		{
			handler(gameObject);
		}
	}
}
