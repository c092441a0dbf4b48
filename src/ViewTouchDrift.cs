using UnityEngine;

/// <summary>
/// The drift step of the tutorial: it tells the player to brake while turning, and answers what
/// the car does.
/// </summary>
public class ViewTouchDrift : MonoBehaviour
{
	public UILabel labelHint;

	void Start()
	{
		labelHint.text = i18n.GetString(122);
	}

	public void OnHeroEvent(StrategyManager.HeroEvent evt)
	{
		switch (evt)
		{
		case StrategyManager.HeroEvent.DriftStart:
			labelHint.text = i18n.GetString(123);
			break;
		case StrategyManager.HeroEvent.DriftStop:
			labelHint.text = i18n.GetString(122);
			break;
		case StrategyManager.HeroEvent.CrashRoadSide:
			labelHint.text = i18n.GetString(124);
			break;
		}
	}
}
