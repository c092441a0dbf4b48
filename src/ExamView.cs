/*
 * Shows the exam chapter's levels as a horizontally wrapping carousel of pages, one ItemExamWidget
 * per level. Start scales the arrow tweens to the screen, then runs Init as a coroutine that
 * builds the items over several frames and restores the saved page. Each page change re-centers on
 * the item at GameSettings.IndexExamPage, shows only that item and its neighbours, and moves far
 * items to the other end so the ring appears endless. IsMoveable, toggled with the main panel,
 * decides whether the controller accepts swipes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ExamView : AbstractView
{
	public enum EntryEnum
	{
		unknow,
		normal,
		result
	}

	private const int DEPTH_VIEW_SCROLL = 0;

	private bool isChapterNewShow;

	private int entryCurrent;

	/// <summary>
	/// Set by the caller before the view loads; Awake copies it into entryCurrent and resets it to
	/// 0, so it applies to one load only.
	/// </summary>
	public static int entry;

	public GameObject panelRoot;

	public NewTitleBarInfoWidget titleBar;

	public GameObject panMain;

	public GameObject[] imgLoadingArray;

	public GameObject viewScroll;

	public GameObject itemGrid;

	public ImageButtonWidget imgPrev;

	public ImageButtonWidget imgNext;

	public ItemIndexWidget itemIndex;

	public AudioClip soundContinue;

	public UIEventListener.VoidDelegate delSelectPrev;

	public UIEventListener.VoidDelegate delSelectNext;

	public UIEventListener.VoidDelegate delShowCarSelect;

	public UIEventListener.VoidDelegate delShowStore;

	public UIEventListener.VoidDelegate delRefresh;

	public UIEventListener.VoidDelegate delBack;

	private Vector3 sourceViewScrollPos;

	private Vector4 sourceViewScrollClipRange;

	private Vector3 deltaViewScrollPos;

	private Vector4 deltaViewScrollClipRange;

	private float duration2ViewScroll;

	private float elapsed2ViewScroll;

	public UITexture imgBackground;

	public CommonController commonController;

	private bool isMoveable = true;

	private List<ItemExamWidget> itemExamList = new List<ItemExamWidget>();

	/// <summary>
	/// Width of one page: 1920 reference pixels scaled to the screen and truncated, e.g. a ratio of
	/// 0.5 gives 960.
	/// </summary>
	private int itemWidth = (int)(1920f * Constant.ratioWidth);

	public bool IsMoveable
	{
		get
		{
			return this.isMoveable;
		}
		set
		{
			this.isMoveable = value;
		}
	}

	public bool IsChapterNewShow
	{
		get
		{
			return this.isChapterNewShow;
		}
		set
		{
			this.isChapterNewShow = value;
		}
	}

	private void Awake()
	{
		this.viewScroll.GetComponent<UIPanel>().depth = DEPTH_VIEW_SCROLL;
		this.titleBar.gameObject.AddComponent<UIPanel>();
		this.entryCurrent = ExamView.entry;
		ExamView.entry = 0;
		Adunion4Unity.Instance.ShowFullScreenAd("16");
	}

	public void Resume()
	{
		this.titleBar.UpdateData(null);
		foreach (ItemExamWidget item in this.itemExamList)
		{
			item.ShowInfo();
		}
	}

	private void Start()
	{
		this.imgPrev.SetDelegate(this.delSelectPrev);
		this.imgNext.SetDelegate(this.delSelectNext);
		TweenPosition tweenPrev = this.imgPrev.GetComponentInChildren<TweenPosition>();
		// Tween endpoints are scaled by the width and height ratios so the arrow motion matches
		// the screen size.
		tweenPrev.from = Vector3.Scale(tweenPrev.from, new Vector3(Constant.ratioWidth, Constant.ratioHeight, 1f));
		tweenPrev.to = Vector3.Scale(tweenPrev.to, new Vector3(Constant.ratioWidth, Constant.ratioHeight, 1f));
		TweenPosition tweenNext = this.imgNext.GetComponentInChildren<TweenPosition>();
		tweenNext.from = Vector3.Scale(tweenNext.from, new Vector3(Constant.ratioWidth, Constant.ratioHeight, 1f));
		tweenNext.to = Vector3.Scale(tweenNext.to, new Vector3(Constant.ratioWidth, Constant.ratioHeight, 1f));
		this.titleBar.btnBack.SetDelegate(this.delBack);
		this.titleBar.SetNeededController(GetComponent<ExamController>(), this.commonController);
		this.titleBar.SetStateSingleLine(i18n.GetString(178), null);
		StartCoroutine(this.Init());
	}

	public IEnumerator Init()
	{
		this.itemIndex.Init(LevelInfoManager.GetExamChapter().LevelInfos.Count, 40, 121);
		// Each yield spreads the work over frames: the items are created hidden, then shown
		// together once the loading images are turned off.
		yield return 0;
		for (int i = 0; i < LevelInfoManager.GetExamChapter().LevelInfos.Count; i++)
		{
			ItemExamWidget itemExam = ItemExamWidget.Create(this, this.itemGrid, i, GetComponent<ExamController>(), this.commonController, this.delShowCarSelect, this.Refresh);
			this.itemExamList.Add(itemExam);
			itemExam.Hide();
		}
		yield return 0;
		foreach (GameObject imgLoading in this.imgLoadingArray)
		{
			imgLoading.SetActive(false);
		}
		foreach (ItemExamWidget item in this.itemExamList)
		{
			item.Show();
		}
		this.RestoreLevelPageIndex();
		yield return 0;
	}

	private void RefreshAllItem(GameObject obj)
	{
		this.titleBar.delBackToLastView = null;
	}

	private void Refresh(GameObject obj)
	{
		this.titleBar.UpdateData(null);
	}

	private void UpdateTransform()
	{
		float x = this.itemExamList[GameSettings.IndexExamPage].transform.localPosition.x;
		for (int i = 0; i < this.itemExamList.Count; i++)
		{
			// Distance in pages from the current item, truncated toward zero. E.g. with six items
			// and the current item at x 0, an item at x -3 pages gets 3, meets the limit of 6/2,
			// and moves six pages right to x 3 pages.
			int pageOffset = (int)((x - this.itemExamList[i].transform.localPosition.x) / (1920f * Constant.ratioWidth));
			if (pageOffset >= LevelInfoManager.GetExamChapter().LevelInfos.Count / 2)
			{
				this.itemExamList[i].transform.localPosition += new Vector3(1920 * LevelInfoManager.GetExamChapter().LevelInfos.Count * Constant.ratioWidth, 0f, 0f);
				Debug.Log("Update tranform moved : " + i);
			}
			else if (pageOffset <= -LevelInfoManager.GetExamChapter().LevelInfos.Count / 2)
			{
				this.itemExamList[i].transform.localPosition -= new Vector3(1920 * LevelInfoManager.GetExamChapter().LevelInfos.Count * Constant.ratioWidth, 0f, 0f);
				Debug.Log("Update tranform moved : " + i);
			}
		}
	}

	private void RestoreLevelPageIndex()
	{
		// Clamps the saved page into 0..count-1 before it indexes itemExamList; e.g. 8 with six
		// levels becomes 5.
		if (GameSettings.IndexExamPage < 0)
		{
			GameSettings.IndexExamPage = 0;
		}
		if (GameSettings.IndexExamPage > LevelInfoManager.GetExamChapter().LevelInfos.Count - 1)
		{
			GameSettings.IndexExamPage = LevelInfoManager.GetExamChapter().LevelInfos.Count - 1;
		}
		// The scroll moves left by whole pages while its clip window moves right by the same
		// amount, which keeps the chosen page in view.
		this.viewScroll.transform.localPosition = new Vector3(-this.itemWidth * GameSettings.IndexExamPage, -50f * Constant.ratioChanged, 0f);
		this.viewScroll.GetComponent<UIPanel>().clipRange = new Vector4(this.itemWidth * GameSettings.IndexExamPage, 0f, 800f, 400f);
		this.StartUpdateLevelPageIndex(0, 0);
	}

	/// <summary>
	/// GameSettings.IndexExamPage must already be a valid index into itemExamList, because it is
	/// read directly.
	/// </summary>
	public void StartUpdateLevelPageIndex(int direction, int? distance)
	{
		this.UpdateIndexTip();
		this.itemGrid.GetComponent<UICenterOnChild>().closestObj = this.itemExamList[GameSettings.IndexExamPage].transform;
		this.itemGrid.GetComponent<UICenterOnChild>().Recenter();
		this.UpdateTransform();
	}

	public void UpdateIndexTip()
	{
		this.itemIndex.SetIndex(GameSettings.IndexExamPage);
		this.imgPrev.Show();
		this.imgNext.Show();
		this.imgPrev.GetComponentInChildren<TweenPosition>().Reset();
		this.imgPrev.GetComponentInChildren<TweenAlpha>().Reset();
		this.imgNext.GetComponentInChildren<TweenPosition>().Reset();
		this.imgNext.GetComponentInChildren<TweenAlpha>().Reset();
		for (int i = 0; i < this.itemExamList.Count; i++)
		{
			// Only the current page and one page on either side stay shown; e.g. with six items on
			// page 0, items 0, 1 and 5 are visible.
			if (i < GameSettings.IndexExamPage - 1 || i > GameSettings.IndexExamPage + 1)
			{
				this.itemExamList[i].Hide();
			}
			else
			{
				this.itemExamList[i].Show();
			}
		}
		// At either end the item on the far side is shown too, because after wrapping it sits next
		// to the current page.
		if (GameSettings.IndexExamPage == 0)
		{
			this.itemExamList[this.itemExamList.Count - 1].Show();
		}
		if (GameSettings.IndexExamPage == this.itemExamList.Count - 1)
		{
			this.itemExamList[0].Show();
		}
	}

	public void SetNeededController(AbstractController controller, CommonController commonController)
	{
		this.titleBar.SetNeededController(controller, commonController);
	}

	public void ShowPanMain()
	{
		// Reverses HidePanMain: the depth goes back to 0, the title bar slides in, the panel
		// returns to the origin and swipes are allowed again.
		this.viewScroll.GetComponent<UIPanel>().depth = DEPTH_VIEW_SCROLL;
		this.titleBar.GetComponent<DrawerAnimationWidget>().In();
		this.panMain.GetComponent<SwitchWidget>().Pos = new Vector3(0f, 0f, 0f);
		this.isMoveable = true;
	}

	public void HidePanMain()
	{
		// Dropping the depth below 0 and moving panMain 1000 units left hides the page; clearing
		// isMoveable stops swipes in ExamController.
		this.viewScroll.GetComponent<UIPanel>().depth = -2;
		this.titleBar.GetComponent<DrawerAnimationWidget>().Out();
		this.panMain.GetComponent<SwitchWidget>().Pos = new Vector3(-1000f, 0f, 0f);
		this.isMoveable = false;
	}

	public void MoveIn()
	{
	}

	public void MoveOut()
	{
	}

	public int ItemWidth
	{
		get
		{
			return this.itemWidth;
		}
	}
}
