using UnityEngine;

/// <summary>
/// The common scene's controller: opens the screen of SceneConstant.ModeToShow and owns the garage's
/// car on its turntable, shown behind the garage and hidden behind the other screens.
/// </summary>
public class CommonController : MonoBehaviour
{
	public CarShowWidget carShowWidget;
	public Camera cameraOperate;

	private float defaultFieldOfView;

	void Awake()
	{
		SceneConstant.CommonController = this;
		defaultFieldOfView = cameraOperate.fieldOfView;
	}

	void Start()
	{
		ShowView(SceneConstant.ModeToShow);
	}

	/// <summary>
	/// Opens a screen by FightModeEnum and puts it on top of the controller stack.
	/// </summary>
	public void ShowView(int mode)
	{
		System.Type type = null;
		switch (mode)
		{
		case (int)FightModeEnum.OFFLINE:
			LevelController.Create(this);
			type = typeof(LevelController);
			break;
		case (int)FightModeEnum.CAR_LIB:
			CarController.Create(this);
			type = typeof(CarController);
			break;
		case (int)FightModeEnum.EXAM:
			ExamController.Create(this);
			type = typeof(ExamController);
			break;
		case (int)FightModeEnum.AWARDRANK:
			AwardRankController.Create(this);
			type = typeof(AwardRankController);
			break;
		}
		foreach (AbstractController view in (AbstractController[])Resources.FindObjectsOfTypeAll(type))
		{
			view.PushView(view);
		}
	}

	public void ShowOperateView()
	{
		carShowWidget.carView.SetActive(true);
	}

	public void HideCarView()
	{
		carShowWidget.carView.SetActive(false);
	}

	/// <summary>
	/// The turntable turns while the garage has no dialog open.
	/// </summary>
	public void EnableView()
	{
		carShowWidget.enabled = true;
	}

	public void DisableView()
	{
		carShowWidget.enabled = false;
	}

	public void ResetFieldOfView4OperateView()
	{
		cameraOperate.fieldOfView = defaultFieldOfView;
	}
}
