using UnityEngine;

/// <summary>
/// The tabs of the online view: a button a tab (strings 290 on); the one turned on shows its
/// content, the one ViewOnline opens with first.
/// </summary>
public class TabWidget : MonoBehaviour
{
	public TabButton[] tabs;
	public TabContent[] contents;

	void Start()
	{
		for (int i = 0; i < tabs.Length; i++)
		{
			tabs[i].SetButtonInfo(i, i18n.GetString(290 + i), TabOn, null);
		}
		for (int i = 0; i < contents.Length; i++)
		{
			contents[i].Turn(false);
		}
		tabs[ViewOnline.FistTab].Turn(true);
	}

	private void TabOn(GameObject go, float index)
	{
		for (int i = 0; i < tabs.Length; i++)
		{
			if (i != (int)index)
			{
				tabs[i].Turn(false);
			}
			contents[i].Turn(i == (int)index);
		}
	}

	/// <summary>
	/// Asks every tab for its data again, as after the player's name changed.
	/// </summary>
	public void Invalidate()
	{
		foreach (TabContent content in contents)
		{
			content.InvalidateData();
		}
	}
}
