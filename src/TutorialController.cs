using UnityEngine;

/// <summary>
/// The guide of the first levels (Prefab/Race/_RaceTutorial): how to steer, brake and fire nitro,
/// one hint after another; it waits while the race is paused. The drift hint is the ViewTouchDrift.
/// </summary>
public class TutorialController : AbstractController
{
	public const float HINT_TIME = 4f;

	public UILabel labelHint;
	public ViewTouchDrift viewTouchDrift;

	private static readonly int[] hints = { 125, 126, 127 };
	private int hint;
	private float hintTime;
	private bool suspended;

	public void ShowHelp(RaceUIBase raceUI)
	{
		hint = 0;
		hintTime = HINT_TIME;
		labelHint.text = i18n.GetString(hints[0]);
		viewTouchDrift.gameObject.SetActive(LevelInfoManager.GetSelectedLevelInfo().Id == 2);
	}

	public override void Update()
	{
		if (suspended || hint >= hints.Length)
		{
			return;
		}
		hintTime -= Time.deltaTime;
		if (hintTime <= 0f)
		{
			hint++;
			hintTime = HINT_TIME;
			labelHint.text = hint < hints.Length ? i18n.GetString(hints[hint]) : string.Empty;
		}
	}

	public void Suspend()
	{
		suspended = true;
	}

	public void Continue()
	{
		suspended = false;
	}

	public MonoBehaviour GetCurrentView()
	{
		return viewTouchDrift;
	}
}
