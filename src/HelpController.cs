/*
 * Create builds the help panel from a prefab, hangs it under the object tagged PanelRoot when
 * there is one and hands it the back delegate. Start then fills both labels from the string ids.
 * Back removes the panel before calling that delegate.
 */
using UnityEngine;

/// <summary>
/// The help screen (Prefab/View/ViewHelp): how to play, from the string table; close and Back call
/// the delegate given and close it.
/// </summary>
public class HelpController : AbstractController
{
	public const string PREFAB = "Prefab/View/ViewHelp";

	public UILabel labelTitle;
	public UILabel labelText;
	public ImageButtonWidget btnClose;

	protected UIEventListener.VoidDelegate delBack;
	/// <summary>
	/// These are protected so that a subclass made through Create&lt;T&gt; can show other strings;
	/// Start reads them, so they must be set before it runs.
	/// </summary>
	protected int titleId = 6;
	protected int textId = 22;

	void Start()
	{
		labelTitle.text = i18n.GetString(titleId);
		labelText.text = i18n.GetString(textId);
		btnClose.SetDelegate(Back);
	}

	public override void Back(GameObject button)
	{
		Remove();
		if (delBack != null)
		{
			delBack(button);
		}
	}

	protected static T Create<T>(string prefab, UIEventListener.VoidDelegate delBack) where T : HelpController
	{
		GameObject obj = (GameObject)Object.Instantiate(Resources.Load(prefab));
		GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
		if (panelRoot != null)
		{
			obj.transform.parent = panelRoot.transform;
		}
		T controller = obj.GetComponent<T>();
		controller.delBack = delBack;
		return controller;
	}

	public static AbstractController Create(UIEventListener.VoidDelegate delBack)
	{
		return Create<HelpController>(PREFAB, delBack);
	}
}
