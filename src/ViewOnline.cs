/*
 * Online ranking screen, opened through the static Show. Show records the first tab, the level and
 * the second-range level id in static fields, then instantiates the prefab, whose Awake copies
 * those ids into the level and exam tabs. Editing the avatar snapshots name and icon. When the
 * panel closes with changes, the main controller's bar and all tabs are invalidated.
 */
using UnityEngine;

public class ViewOnline : AbstractView
{
	public enum TabEnum
	{
		Skill,
        Wealth,
		Level,
		Exam
	}
	
	private const string KEY_LAST_LEVEL = "LAST_PASS_LEVEL";
	private const string KEY_LAST_EXAM = "LAST_PASS_EXAM";
	
	public TabWidget tabWidget;
	public TabRecord tblLevel;
	public TabRecord tblExam;
	
	public LabelButtonWidget btnBack;
	
	public DrawerAvatar avatar;
	public GameObject avatarPanel;
	public UILabel labelWaiting;
	
	/// <summary>
	/// Static so that Show can set it before Instantiate; FistTab exposes it as an int.
	/// </summary>
	private static TabEnum showTab;
	private static int levelId;
	private static MainController mainController;
	
	private string savedName;
	private int savedIcon;
	/// <summary>
	/// Defaults to 54, the start of the second id range, matching the default of Show and
	/// CurrentExam.
	/// </summary>
	private static int examId = 54;
	
	#region Unity lifecycle
	void Awake()
	{
        labelWaiting.text = i18n.GetString(27) + "...";
        // Show must run first, because these static ids are read while the prefab is being
        // instantiated.
        tblLevel.localLevelID = levelId;
		tblExam.localLevelID = examId;
		btnBack.SetDelegate(OnBackButtomClicked);
		avatar.btnClose.SetDelegate(HideAvarta);
		OnlineController.Instance.UpdateAll();
	}
	#endregion
	
	private void OnBackButtomClicked(GameObject go)
	{
		Hide(true);
	}
	
	public static int FistTab{
		get{
			return (int)showTab;
		}
	}
	
	public static void Show(MainController controller, GameObject parentPanel = null, TabEnum index = TabEnum.Skill, int lvl = 0, int exam = 54)
	{
		showTab = index;
		levelId = lvl;
		examId = exam;
		mainController = controller;
		Create(parentPanel);
	}
	
	private static void Create(GameObject parentPanel)
	{
		GameObject obj = (GameObject)Instantiate(
			Resources.Load("Prefab/View/ViewOnline"));
		
		if (parentPanel == null)
			parentPanel = GameObject.FindGameObjectWithTag("PanelRoot");
		
		obj.transform.parent = parentPanel.transform.parent;
		obj.transform.localPosition = parentPanel.transform.localPosition;
		obj.transform.localScale = parentPanel.transform.localScale;
		obj.transform.localEulerAngles = parentPanel.transform.localEulerAngles;
	}
	
	/// <summary>
	/// Stored in PlayerPrefs, defaulting to 0.
	/// </summary>
	public static int CurrentLevel
	{
		get
		{
			return PlayerPrefs.GetInt(KEY_LAST_LEVEL, 0);
		}
		
		set
		{
			PlayerPrefs.SetInt(KEY_LAST_LEVEL, value);
		}
	}

    /// <summary>
    /// Stored in PlayerPrefs, defaulting to 54.
    /// </summary>
    public static int CurrentExam
    {
        get
        {
            return PlayerPrefs.GetInt(KEY_LAST_EXAM, 54);
        }

        set
        {
            PlayerPrefs.SetInt(KEY_LAST_EXAM, value);
        }
    }
	
	#region avatar button event listener
	/// <summary>
	/// The snapshot lets HideAvarta detect edits, so it must run before HideAvarta.
	/// </summary>
	public void ShowAvarta()
	{
		savedName = GameSettings.HeroName;
		savedIcon = GameSettings.AvatarIndex;
		avatarPanel.SetActive(true);
	}
	
	public void HideAvarta(GameObject go)
	{
		avatarPanel.SetActive(false);
		
		// if info changes, invalidate ranking data
		if (!savedName.Equals(GameSettings.HeroName) || savedIcon != GameSettings.AvatarIndex)
		{
			// invalidate bottom bar
			if (mainController != null)
			{
				// Runs only when a main controller was passed to Show.
				mainController.UpdateUserInfo(null);
				mainController.mainView.drawerAvatar.OnUpdate(null);
			}
			
			//invalidate tabs
			OnlineController.Instance.UpdateAll();
			tabWidget.Invalidate();
		}
	}
	#endregion

}
