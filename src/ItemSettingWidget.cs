using UnityEngine;

/// <summary>
/// A setting item; its listener is told when the setting changes.
/// </summary>
public class ItemSettingWidget : MonoBehaviour
{
	public interface SettingChangedListener
	{
	}
}
