/*
 * Builds dialogs from prefabs through Create, which loads the prefab, parents it and pushes its
 * controller before the caller's Init runs. Only the last common dialog and the last achievement
 * dialog are remembered, so RemoveDialog and RemoveDialogArchive close only those. Input, gift and
 * buy dialogs built through other paths are not tracked, although CreateBuyDialog goes through
 * CreateDialog and so replaces currentDialog.
 */
using System;
using UnityEngine;

/// <summary>
/// Creates the shared dialogs (Prefab/Component/Dialog*) under a parent object, or under PanelRoot
/// when none is given, and puts them on top of the controller stack.
/// </summary>
public static class ComponentConstant
{
	/// <summary>
	/// These values are passed back unchanged as the type argument of CreateInputDialog's callback.
	/// </summary>
	public const int UPDATE_INFO_TYPE_AFTER_GAME = 1;
	public const int UPDATE_INFO_TYPE_AWARD = 2;

	/// <summary>
	/// Each CreateDialog overwrites this without removing the previous dialog, so RemoveDialog
	/// reaches only the newest one.
	/// </summary>
	private static DialogCommonController currentDialog;
	private static ArchiveDialogController archiveDialog;

	private static T Create<T>(string prefab, GameObject parent) where T : AbstractController
	{
		GameObject obj = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(prefab));
		if (parent == null)
		{
			// With no parent and no PanelRoot, the dialog stays at the scene root.
			parent = GameObject.FindGameObjectWithTag("PanelRoot");
		}
		if (parent != null)
		{
			obj.transform.parent = parent.transform;
		}
		T controller = obj.GetComponent<T>();
		// Pushed so that the dialog, as the top active view, receives the Back key before the
		// screen under it.
		controller.PushView(controller);
		return controller;
	}

	public static DialogCommonController CreateDialog(CommonController controller, GameObject parent, AbstractController parentController, string caption, string desc, UIEventListener.VoidDelegate confirm, UIEventListener.VoidDelegate cancel)
	{
		currentDialog = Create<DialogCommonController>("Prefab/Component/DialogCommon", parent);
		currentDialog.Init(caption, desc, confirm, cancel);
		return currentDialog;
	}

	public static DialogCommonController CreateDialog(CommonController controller, AbstractController parentController, string caption, string desc, UIEventListener.VoidDelegate confirm, UIEventListener.VoidDelegate cancel)
	{
		return CreateDialog(controller, null, parentController, caption, desc, confirm, cancel);
	}

	public static AbstractController CreateAlert(CommonController controller, AbstractController parentController, string title, string content, UIEventListener.VoidDelegate confirm, UIEventListener.VoidDelegate cancel)
	{
		return CreateDialog(controller, null, parentController, title, content, confirm, cancel);
	}

	/// <summary>
	/// Offers shopInfo to make up a purchase: the caption is string hintId, the text the purchase's
	/// description and the offer.
	/// </summary>
	public static DialogCommonController CreateBuyDialog(CommonController controller, GameObject parent, AbstractController parentController, string desc, int currency, ShopInfo shopInfo, UIEventListener.VoidDelegate confirm, UIEventListener.VoidDelegate cancel, int hintId)
	{
		// The price is stored in hundredths, so a PharseCurrency of 600 is shown as 6. With no
		// pack the offer line is empty.
		string offer = shopInfo == null ? string.Empty : string.Format(i18n.GetString(497), BuyInfoModel.GetItemName(shopInfo.BuyInfo), shopInfo.PharseCurrency / 100f);
		// The text is string 500, filled with the description and the amount, followed by the
		// offer on its own line.
		return CreateDialog(controller, parent, parentController, i18n.GetString(hintId), string.Format(i18n.GetString(500), desc, currency) + "\n" + offer, confirm, cancel);
	}

	/// <summary>
	/// Asks for the player's name (shown only when showName), real name and phone number; confirm
	/// saves them. confirmed is told the type and whether the player confirmed.
	/// </summary>
	public static DialogCommonController CreateInputDialog(CommonController controller, GameObject parent, AbstractController parentController, string caption, string desc, string name, string realName, string phone, bool showName, bool needName, bool needRealName, bool needPhone, int type, Action<GameObject, int, bool> confirmed)
	{
		DialogCommonController dialog = Create<DialogCommonController>("Prefab/Component/DialogInput", parent);
		// The prefab must contain children with these three names, or Find returns null and
		// GetComponent throws.
		UIInput inputName = dialog.transform.Find("inputName").GetComponent<UIInput>();
		UIInput inputRealName = dialog.transform.Find("inputRealName").GetComponent<UIInput>();
		UIInput inputPhone = dialog.transform.Find("inputPhone").GetComponent<UIInput>();
		inputName.value = name;
		inputRealName.value = realName;
		inputPhone.value = phone;
		// A hidden name field still holds the current name, so confirming keeps it unless it is
		// cleared.
		inputName.gameObject.SetActive(showName);
		dialog.Init(caption, desc, delegate(GameObject go)
		{
			// An empty name leaves HeroName as it was, while the real name and phone are stored
			// even when empty.
			if (inputName.value.Length > 0)
			{
				GameSettings.HeroName = inputName.value;
			}
			GameSettings.RealName = inputRealName.value;
			GameSettings.PhoneNumber = inputPhone.value;
			// The settings are written before the callback runs, so the callback reads the new
			// values.
			confirmed(go, type, true);
		}, delegate(GameObject go)
		{
			confirmed(go, type, false);
		});
		return dialog;
	}

	public static GiftDialogController CreateGiftDialog(int giftId, GameObject parent, AbstractController parentController, UIEventListener.VoidDelegate close)
	{
		GiftDialogController gift = Create<GiftDialogController>("Prefab/Component/DialogGift", parent);
		gift.Init(giftId, close);
		return gift;
	}

	public static void CreateArchiveDialog(GameObject parent, AbstractController parentController, UIEventListener.VoidDelegate close)
	{
		// Only one achievement dialog at a time: any earlier one is removed and destroyed first.
		RemoveDialogArchive();
		archiveDialog = Create<ArchiveDialogController>("Prefab/Component/DialogArchive", parent);
		archiveDialog.Init(close);
	}

	public static void RemoveDialog()
	{
		if (currentDialog != null)
		{
			// Remove takes the dialog off the stack and destroys it. Nulling the reference makes a
			// second call do nothing.
			currentDialog.Remove();
			currentDialog = null;
		}
	}

	public static void RemoveDialogArchive()
	{
		if (archiveDialog != null)
		{
			archiveDialog.Remove();
			archiveDialog = null;
		}
	}
}
