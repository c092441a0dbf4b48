using UnityEngine;

/// <summary>
/// The profile drawer: the player's avatar, chosen with the previous and next buttons, and name,
/// typed and saved; each change is saved to GameSettings and told to delupdate.
/// </summary>
public class DrawerAvatar : MonoBehaviour
{
	public const int AVATAR_COUNT = 8;

	public ImageButtonWidget btnClose;
	public UIEventListener.VoidDelegate delupdate;
	public UISprite imgAvatar;
	public ImageButtonWidget btnAvatarPrev;
	public ImageButtonWidget btnAvatarNext;
	public UIInput inputName;
	public LabelButtonWidget btnSaveName;

	void Start()
	{
		btnAvatarPrev.SetDelegate(PrevAvatar);
		btnAvatarNext.SetDelegate(NextAvatar);
		btnSaveName.SetLabel(284);
		btnSaveName.SetDelegate(SaveName);
		OnUpdate(null);
	}

	/// <summary>
	/// Shows the saved avatar and name again.
	/// </summary>
	public void OnUpdate(GameObject go)
	{
		imgAvatar.spriteName = "Avatar_" + GameSettings.AvatarIndex;
		inputName.value = GameSettings.HeroName;
	}

	private void PrevAvatar(GameObject go)
	{
		ChangeAvatar(AVATAR_COUNT - 1);
	}

	private void NextAvatar(GameObject go)
	{
		ChangeAvatar(1);
	}

	private void ChangeAvatar(int delta)
	{
		GameSettings.AvatarIndex = (GameSettings.AvatarIndex + delta) % AVATAR_COUNT;
		Changed();
	}

	private void SaveName(GameObject go)
	{
		string name = inputName.value.Trim();
		if (name.Length > 0)
		{
			GameSettings.HeroName = name;
			Changed();
		}
	}

	private void Changed()
	{
		OnUpdate(null);
		if (delupdate != null)
		{
			delupdate(null);
		}
	}
}
