using UnityEngine;

/// <summary>
/// A drawer: In() slides it to positionOffSetIn and Out() to positionOffSetOut, by its UIAnchor's
/// pixel offset, which callers compare with positionOffSetIn to know whether it is open. Where it
/// starts is the anchor's own offset.
/// </summary>
public class DrawerAnimationWidget : MonoBehaviour
{
	public Vector2 positionOffSetIn = new Vector2(0, 0);
	public Vector2 positionOffSetOut = new Vector2(0, -2000);

	public void In()
	{
		GetComponent<UIAnchor>().pixelOffset = positionOffSetIn;
	}

	public void Out()
	{
		GetComponent<UIAnchor>().pixelOffset = positionOffSetOut;
	}
}
