using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The career screen: one page a chapter (ItemChapterWidget), the page shown kept in
/// GameSettings.IndexLevelPage, the previous and next buttons, the page dots, the title bar, and the
/// notice of a newly opened chapter.
/// </summary>
public class LevelView : AbstractView
{
	public UIEventListener.VoidDelegate delSelectPrev;
	public UIEventListener.VoidDelegate delSelectNext;
	public UIEventListener.VoidDelegate delShowCarSelect;
	public UIEventListener.VoidDelegate delBack;

	[HideInInspector]
	public CommonController commonController;
	[HideInInspector]
	public LevelController levelController;

	public AudioClip soundContinue;
	public NewTitleBarInfoWidget titleBar;
	public GameObject viewScroll;
	public ImageButtonWidget btnPrev;
	public ImageButtonWidget btnNext;
	public ItemIndexWidget itemIndex;
	public GameObject panelChapterNew;
	public UILabel labelChapterNew;

	private List<ItemChapterWidget> chapters = new List<ItemChapterWidget>();
	private bool isMoveable = true;

	public bool IsChapterNewShow
	{
		get { return panelChapterNew.activeSelf; }
		set { panelChapterNew.SetActive(value); }
	}

	public bool IsMoveable
	{
		get { return isMoveable; }
		set { isMoveable = value; }
	}

	void Start()
	{
		btnPrev.SetDelegate(delSelectPrev);
		btnNext.SetDelegate(delSelectNext);
		titleBar.btnBack.SetDelegate(delBack);
		titleBar.SetStateSingleLine(i18n.GetString(177), null);
	}

	/// <summary>
	/// Builds the chapter pages once and shows the saved page.
	/// </summary>
	public void Init()
	{
		if (chapters.Count == 0)
		{
			itemIndex.Init(ChapterInfoData.CPT_9 + 1, 40, 121);
			for (int i = 0; i <= ChapterInfoData.CPT_9; i++)
			{
				chapters.Add(ItemChapterWidget.Create(this, viewScroll, i));
			}
		}
		Resume();
	}

	public void Resume()
	{
		isMoveable = true;
		viewScroll.GetComponent<UIDraggablePanel>().enabled = true;
		titleBar.UpdateData(null);
		foreach (ItemChapterWidget chapter in chapters)
		{
			chapter.ShowInfo();
		}
		StartUpdateLevelPageIndex(0, 0);
		ShowChapterNew();
	}

	/// <summary>
	/// A chapter opened since the career was last shown is announced once.
	/// </summary>
	private void ShowChapterNew()
	{
		int chapterId;
		if (int.TryParse(GameSettings.ChapterNew, out chapterId))
		{
			labelChapterNew.text = string.Format(i18n.GetString(32), ChapterInfoData.datas[chapterId].NameString);
			levelController.SendMessage("CheckChapterNew");
		}
	}

	public void SetNeededController(AbstractController controller, CommonController commonController)
	{
		this.commonController = commonController;
		titleBar.SetNeededController(controller, commonController);
	}

	/// <summary>
	/// Shows the page of GameSettings.IndexLevelPage; the direction and distance of the swipe or
	/// button that changed it are for the page animation.
	/// </summary>
	public void StartUpdateLevelPageIndex(int direction, int? distance)
	{
		int page = GameSettings.IndexLevelPage;
		for (int i = 0; i < chapters.Count; i++)
		{
			chapters[i].gameObject.SetActive(i == page);
		}
		itemIndex.SetIndex(page);
		btnPrev.gameObject.SetActive(page > 0);
		btnNext.gameObject.SetActive(page < chapters.Count - 1);
	}

	public ItemChapterWidget GetItemChapterWidget(int index)
	{
		return chapters[index];
	}

	public void MoveOut()
	{
		isMoveable = false;
	}
}
