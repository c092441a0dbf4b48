using UnityEngine;

/// <summary>
/// One day of the sign-in: its reward (DailyInfoData, times the wealth multiple), got for the days
/// before, highlighted for today. Today's item signs in when tapped.
/// </summary>
public class ItemSignInWidget : MonoBehaviour
{
	public UILabel labelDay;
	public UILabel labelAward;
	public UISprite imgAward;
	public GameObject imgToday;
	public GameObject imgGetted;

	/// <summary>
	/// Makes day index under parent; returns it only when it is today's and not yet signed in.
	/// </summary>
	public static ItemSignInWidget Create(GameObject parent, int index, UIEventListener.VoidDelegate delSignIn, int signInCount, bool isObtained)
	{
		GameObject obj = (GameObject)Object.Instantiate(Resources.Load("Prefab/Component/ItemSignIn"));
		obj.name = "itemDay" + (index + 1);
		obj.transform.parent = parent.transform;
		obj.transform.localPosition = new Vector3(-330 + index * 110, 0, 0);
		ItemSignInWidget item = obj.GetComponent<ItemSignInWidget>();
		DailyInfo daily = DailyInfoData.datas[index];
		item.labelDay.text = string.Format(i18n.GetString(51), index + 1);
		item.labelAward.text = daily.AwardHint;
		item.imgAward.spriteName = daily.AwardImg;
		bool today = index == signInCount;
		item.imgToday.SetActive(today);
		item.imgGetted.SetActive(index < signInCount || (today && isObtained));
		if (today && !isObtained)
		{
			UIEventListener.Get(obj).onClick = delSignIn;
			return item;
		}
		return null;
	}

	public void SetStateGetted()
	{
		imgGetted.SetActive(true);
		UIEventListener.Get(gameObject).onClick = null;
	}
}
