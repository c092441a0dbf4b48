using UnityEngine;

/// <summary>
/// The race's pause (Prefab/View/NewViewPause over the race screen): continue, restart, back to the
/// main menu, and the music and sound switches of NewPauseView. Back continues.
/// </summary>
public class NewPauseController : AbstractController
{
	void Awake()
	{
		NewPauseView view = GetComponent<NewPauseView>();
		view.delResume = Resume;
		view.delRestart = Restart;
		view.delQuit = Quit;
	}

	private void Resume(GameObject button)
	{
		RaceManager.instance.raceUI.ContinueRace();
	}

	private void Restart(GameObject button)
	{
		RaceManager.instance.raceUI.RestartRace();
	}

	private void Quit(GameObject button)
	{
		Time.timeScale = 1f;
		Application.LoadLevel("MainScene");
	}

	public override void Back(GameObject button)
	{
		Resume(button);
	}

	public static AbstractController Create()
	{
		GameObject obj = (GameObject)Object.Instantiate(Resources.Load("Prefab/View/NewViewPause"));
		obj.transform.parent = RaceManager.instance.raceUI.panelRoot;
		NewPauseController controller = obj.GetComponent<NewPauseController>();
		controller.PushView(controller);
		return controller;
	}
}
