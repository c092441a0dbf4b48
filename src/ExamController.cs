/*
 * Drives the exam chapter screen: it wires ExamView's buttons to page navigation, car selection
 * and back, and turns horizontal swipes into page changes while the view allows movement. Create
 * keeps a single instance, instantiating the prefab on first use and re-initialising and
 * reactivating it afterwards. Page changes update the index held in GameSettings before asking the
 * view to re-center.
 */
using System;
using UnityEngine;

public class ExamController : AbstractController
{
	private ExamView examView;

	private string sceneNameCurrent;

	private float posClickXBegin;

	private float posClickXEnd;

	private float posMaxY;

	private bool isBegin;

	private int chapterIdNew;

	private CommonController commonController;

	private static ExamController instance;

	private void Awake()
	{
		this.examView = GetComponent<ExamView>();
		this.examView.delSelectPrev = this.SelectPrev;
		this.examView.delSelectNext = this.SelectNext;
		this.examView.delShowCarSelect = this.ShowDetail;
		this.examView.delBack = this.Back;
		this.examView.commonController = this.commonController;
		// Touches and clicks above five sixths of the screen height are ignored, e.g. on a screen
		// 1080 pixels high only y below 900 counts.
		this.posMaxY = 0.8333333f * Screen.height;
	}

	private void ShowDetail(GameObject btn)
	{
		this.ShowCarSelectInvoke();
	}

	private void Start()
	{
		PushView(this);
		this.examView.SetNeededController(this, this.commonController);
	}

	public override void Update()
	{
		base.Update();
		if (this.examView.IsMoveable)
		{
			this.CheckUpdateLevelPageIndex();
		}
		else
		{
			// Clearing isBegin while the view is frozen means a release after it unfreezes is not
			// recorded as the end of a swipe.
			this.isBegin = false;
		}
	}

	private void CheckUpdateLevelPageIndex()
	{
		if (Input.touchCount == 1)
		{
			Touch touch = Input.GetTouch(0);
			if (touch.position.y < this.posMaxY)
			{
				if (touch.phase == TouchPhase.Began)
				{
					this.posClickXBegin = touch.position.x;
					this.isBegin = true;
				}
				else
				{
					if (touch.phase == TouchPhase.Ended && this.isBegin)
					{
						this.posClickXEnd = touch.position.x;
						this.isBegin = false;
					}
				}
			}
		}
		if (Input.GetMouseButton(0) && Input.mousePosition.y < this.posMaxY)
		{
			if (Input.GetMouseButtonDown(0))
			{
				this.posClickXBegin = Input.mousePosition.x;
				this.isBegin = true;
			}
		}
		else if (Input.GetMouseButtonUp(0) && this.isBegin)
		{
			this.posClickXEnd = Input.mousePosition.x;
			this.isBegin = false;
		}
		// Zero marks an unset position; once both ends are set they are compared and then cleared.
		if (this.posClickXBegin != 0f && this.posClickXEnd != 0f)
		{
			float absDistance = Mathf.Abs(this.posClickXEnd - this.posClickXBegin);
			// A swipe counts only beyond 100 units scaled by screen width; moving right goes to
			// the previous page and moving left goes to the next.
			if (absDistance > 100f * Constant.ratioWidth)
			{
				if (this.posClickXEnd > this.posClickXBegin)
				{
					this.SelectPrevPage((int)absDistance);
					Debug.Log("absDistance : " + absDistance);
				}
				else
				{
					this.SelectNextPage((int)absDistance);
				}
			}
			this.posClickXBegin = 0f;
			this.posClickXEnd = 0f;
		}
	}

	private void SelectPrev(GameObject button)
	{
		this.SelectPrevPage(null);
	}

	private void SelectNext(GameObject button)
	{
		this.SelectNextPage(null);
	}

	private void SelectPrevPage(int? distance)
	{
		GameSettings.SubIndexExamPage();
		this.examView.StartUpdateLevelPageIndex(1, distance);
	}

	private void SelectNextPage(int? distance)
	{
		GameSettings.AddIndexExamPage();
		this.examView.StartUpdateLevelPageIndex(-1, distance);
	}

	private void ShowCarSelect(GameObject button)
	{
		UMengConstant.CheckFirstClickCar();
		// Delays the scene change by one second; the string must match the method name for Invoke
		// to find it.
		Invoke("ShowCarSelectInvoke", 1f);
	}

	protected void ShowCarSelectInvoke()
	{
		CarController.entry = (int)CarController.EntryEnum.exam;
		CarView.entry = (int)CarView.EntryEnum.normal;
		AudioUtil.PlaySoundEffect(this.examView.soundContinue);
		SceneConstant.ReplaceScene(this, (int)FightModeEnum.EXAM, SceneConstant.EFFECTINDEX.DIRECTION);
	}

	public void Init(CommonController controller)
	{
		this.commonController = controller;
		this.examView.commonController = controller;
		if (this.commonController)
		{
			this.commonController.HideCarView();
		}
		this.examView.Init();
	}

	public override void Back(GameObject button)
	{
		AdVedioCallBack.Instance.DoDelay("10");
		// If either shop panel sits at its shown offset, Back only closes the panels and stays on
		// this screen.
		if (this.examView.titleBar.panelN2OShop.positionOffSetIn == this.examView.titleBar.panelN2OShop.gameObject.GetComponent<UIAnchor>().pixelOffset || this.examView.titleBar.panelCoinShop.positionOffSetIn == this.examView.titleBar.panelCoinShop.gameObject.GetComponent<UIAnchor>().pixelOffset)
		{
			this.examView.titleBar.HideAllPanels();
			return;
		}
		this.examView.MoveOut();
		// Loads MainScene 0.1 seconds later through BackInvoke.
		Invoke("BackInvoke", 0.1f);
	}

	protected void BackInvoke()
	{
		Application.LoadLevel("MainScene");
	}

	public static void Create(CommonController commonController)
	{
		if (ExamController.instance == null)
		{
			// First use instantiates the ViewExam prefab from Resources and keeps its controller
			// as the single instance.
			GameObject prefab = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/View/ViewExam"));
			ExamController.instance = prefab.GetComponent<ExamController>();
			ExamController.instance.Init(commonController);
		}
		else
		{
			// Reuse refreshes the view's data and reactivates the object instead of creating
			// another.
			ExamController.instance.Init(commonController);
			ExamController.instance.examView.Resume();
			ExamController.instance.gameObject.SetActive(true);
		}
	}
}
