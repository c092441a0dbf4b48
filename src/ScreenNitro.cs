using UnityEngine;

/// <summary>
/// The coloured overlay over the screen while a nitro burns.
/// </summary>
public class ScreenNitro : MonoBehaviour
{
	public UITexture texture;

	public void setTextureColor(Color32 color)
	{
		texture.color = color;
	}
}
