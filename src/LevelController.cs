/*
 * Runs the level-selection screen. Awake points the LevelView's button delegates at this
 * controller. Each Update turns a single-finger horizontal swipe into a page change, which moves
 * the page index in GameSettings and asks the view to scroll the matching way. The car button
 * opens the car library scene. Back either closes an open shop panel or loads the main scene.
 * Create keeps one static instance: it builds it from a prefab the first time, then re-initialises
 * and reactivates it on later calls.
 */
using UnityEngine;
using Debug=UnityEngine.Debug;

public class LevelController : AbstractController
{
	
	LevelView levelView;
	string sceneNameCurrent;
	float posClickXBegin;	
	float posClickXEnd;	
	float posMaxY;
	bool isBegin = false;
	int chapterIdNew=-1;
	
	CommonController commonController;
	
	static LevelController instance;
	
	void Awake()
	{
		levelView = GetComponent<LevelView> ();
		levelView.delSelectPrev = SelectPrev;
		levelView.delSelectNext = SelectNext;
		levelView.delShowCarSelect = ShowCarSelect;
		levelView.delBack = Back;
		levelView.commonController=commonController;
		levelView.levelController=this;
		// Touches at or above this height are ignored. Unity measures touch y from the bottom, so
		// on a 1080-pixel-high screen the limit is 1080*0.5/0.6 = 900.
		posMaxY=Screen.height*0.5f/0.6f;
		
	}
	
	void Start()
	{
		PushView (this);
		levelView.SetNeededController(this, commonController);
		
		UMengConstant.CheckFirstIntoLevel();
	}
	
	public override void Update()
	{
		base.Update ();
		CheckUpdateLevelPageIndex ();
	}
	
	void CheckUpdateLevelPageIndex()
	{
		// ShowCarSelect clears IsMoveable, so swipes stop while the scene is switching.
		if(!levelView.IsMoveable)
			return;
		float speed;
		if(Input.touchCount==1)
		{	
			Vector2 postemp=Input.GetTouch(0).position;
			// The Began/Ended branch below is nested under this test, so only touches under
			// posMaxY record swipe ends.
			if(postemp.y<posMaxY)
			if(Input.GetTouch(0).phase==TouchPhase.Began)
			{
				posClickXBegin=Input.GetTouch(0).position.x;
				// isBegin lets an Ended phase count only when its Began was recorded here.
				isBegin=true;
			}
			else if(Input.GetTouch(0).phase==TouchPhase.Ended && isBegin)
			{
				posClickXEnd=Input.GetTouch(0).position.x;
				isBegin=false;
			}
		}
		
		// Zero marks an unset end, so a swipe is evaluated only once both ends are recorded.
		if(posClickXBegin!=0&&posClickXEnd!=0)
		{	
			speed=Mathf.Abs(posClickXEnd-posClickXBegin);
			// Only swipes longer than 10*Constant.ratioWidth pixels turn the page; with ratioWidth
			// 1.5 that is 15.
			if(speed>10*Constant.ratioWidth)
			{
				// A swipe to the right goes back a page, and the pixel length is passed as the
				// distance.
				if(posClickXEnd>posClickXBegin)
				{
					SelectPrevPage((int)speed);
				}
				else
				{
					SelectNextPage((int)speed);
				}
			}
			// Both ends are cleared even when the swipe was too short, so each swipe is handled at
			// most once.
			posClickXBegin=0;
			posClickXEnd=0;
		}
	}
	
	/// <summary>
	/// Drops any half-recorded swipe so a stale start cannot pair with a later release.
	/// </summary>
	public void ResetMoveable()
	{
		isBegin = false;
		posClickXBegin=0;
		posClickXEnd=0;
	}
	
	void CheckChapterNew()
	{
		// The pending chapter id is consumed once. int.Parse throws if the stored text is not an
		// integer.
		if(!string.IsNullOrEmpty(GameSettings.ChapterNew))
		{
			levelView.IsChapterNewShow=true;
			chapterIdNew=int.Parse(GameSettings.ChapterNew);	
			GameSettings.ChapterNew=null;
		}
	}
	
	void CheckChapterNewConfirm(GameObject button)
	{
		// chapterIdNew stays -1 unless CheckChapterNew found a pending chapter.
		if(chapterIdNew>=0)
		{
			CheckLevelNew();
			levelView.IsChapterNewShow=false;
		}
	}
	
	void CheckChapterNewCancel(GameObject button)
	{
		levelView.IsChapterNewShow=false;
	}
	
	void CheckLevelNew()
	{
		ItemChapterWidget itemChapter=levelView.GetItemChapterWidget(GameSettings.IndexLevelPage);
	}
	
	void SelectPrev(GameObject button)
	{
		SelectPrevPage(null);
	}
	
	void SelectNext(GameObject button)
	{
		SelectNextPage(null);
	}

    /// <summary>
    /// Buttons pass a null distance and swipes pass the swipe length. Going back lowers the index
    /// and scrolls in direction 1.
    /// </summary>
    private void SelectPrevPage(int? distance)
    {
        GameSettings.SubIndexLevelPage();
        levelView.StartUpdateLevelPageIndex(1, distance);
    }

    private void SelectNextPage(int? distance)
    {
        GameSettings.AddIndexLevelPage();
        levelView.StartUpdateLevelPageIndex(-1, distance);
    }
	
	void ShowCarSelect(GameObject button)
	{
		levelView.IsMoveable=false;
		levelView.viewScroll.GetComponent<UIDraggablePanel>().enabled=false;
		UMengConstant.CheckFirstClickCar();
		AudioUtil.PlaySoundEffect (levelView.soundContinue);
		ShowCarSelectInvoke ();
	}
	
	protected void ShowCarSelectInvoke()
	{
		// These static entry fields are set before the scene switch so the car screens know they
		// were opened from the level list.
		CarController.entry = (int)CarController.EntryEnum.level;
		CarView.entry = (int)CarView.EntryEnum.normal;
		SceneConstant.ReplaceScene (this, (int)FightModeEnum.OFFLINE, (int)FightModeEnum.CAR_LIB);
	}
	
	public void Init(CommonController controller)
	{
		// Must run before the view is used. A null controller skips hiding the car view.
		commonController = controller;
		if(commonController)
		{
			commonController.HideCarView();
		}
		levelView.Init ();
	}
	
	public override void Back (GameObject button)
	{
		// A shop panel whose anchor offset equals its slid-in offset counts as open. In that case
		// Back only hides the panels.
		if(levelView.titleBar.panelN2OShop.positionOffSetIn==levelView.titleBar.panelN2OShop.gameObject.GetComponent<UIAnchor>().pixelOffset
			|| levelView.titleBar.panelCoinShop.positionOffSetIn == levelView.titleBar.panelCoinShop.gameObject.GetComponent<UIAnchor>().pixelOffset)
		{
			levelView.titleBar.HideAllPanels();
		}
		else
		{
			levelView.MoveOut();
			BackInvoke();
		}
	}
	
	protected void BackInvoke()
	{
        AdVedioCallBack.Instance.DoDelay("10");
		Application.LoadLevel ("MainScene");
	}
	
	/// <summary>
	/// Passing false only deactivates the object so Create can reuse it. Passing true destroys it,
	/// and Unity's overloaded == then treats instance as null, so Create builds a new one.
	/// </summary>
	public void Remove (bool isClean)
	{
		if (isClean) {
			DestroyImmediate (gameObject);
			Resources.UnloadUnusedAssets ();
		} else {
			gameObject.SetActive(false);
		}
	}
	
	
	public static void Create(CommonController commonController)
	{
		if (instance == null) {
			GameObject tempView = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/View/ViewLevel"));
			instance=tempView.GetComponent<LevelController>();
			instance.Init(commonController);
		}
		else
		{
			instance.Init(commonController);
			instance.levelView.Resume();
			instance.gameObject.SetActive(true);
		}
	}
		
	
	
}
