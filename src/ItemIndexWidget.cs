using UnityEngine;

/// <summary>
/// The page dots: one a page, the current one lit.
/// </summary>
public class ItemIndexWidget : MonoBehaviour
{
	private UISprite[] dots = new UISprite[0];

	/// <summary>
	/// count dots, spacing apart, at height y.
	/// </summary>
	public void Init(int count, int spacing, int y)
	{
		foreach (UISprite dot in dots)
		{
			Destroy(dot.gameObject);
		}
		dots = new UISprite[count];
		for (int i = 0; i < count; i++)
		{
			GameObject go = new GameObject("dot" + i);
			go.transform.parent = transform;
			go.transform.localPosition = new Vector3((i - (count - 1) / 2f) * spacing, -y, 0);
			dots[i] = go.AddComponent<UISprite>();
		}
	}

	public void SetIndex(int index)
	{
		for (int i = 0; i < dots.Length; i++)
		{
			dots[i].spriteName = i == index ? "PageOn" : "PageOff";
		}
	}
}
