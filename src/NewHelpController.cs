using UnityEngine;

/// <summary>
/// The customer service screen (Prefab/View/ViewService): how to reach the game's service.
/// </summary>
public class NewHelpController : HelpController
{
	void Awake()
	{
		titleId = 3;
		textId = 23;
	}

	public new static AbstractController Create(UIEventListener.VoidDelegate delBack)
	{
		return Create<NewHelpController>("Prefab/View/ViewService", delBack);
	}
}
