/*
 * Award-ranking screen, opened through the static Show. Show stores the controller and a back
 * callback in static fields, then instantiates the prefab, whose Awake reads that controller.
 * Hiding clears the controller's view reference and fires the back callback. StartGame checks the
 * coin cost before it asks the controller for match start info.
 */
using UnityEngine;
using System;

public class ViewAwardRankOnline : AbstractView
{
	public TabMatch tblAwarkRank;
	public LabelButtonWidget btnBack;
	public UILabel labelWaiting;
	
	public NewTitleBarInfoWidget titleBar;
	public AudioClip soundContinue;
	/// <summary>
	/// Static fields so that Awake, which runs during Instantiate inside Create, can read values
	/// Show set just before.
	/// </summary>
	public static AwardRankController awardrankController;
	private static UIEventListener.BoolDelegate delBack;
	
	#region Unity lifecycle
	void Awake()
	{
		labelWaiting.text = i18n.GetString(27) + "...";
		btnBack.SetDelegate(OnBackButtomClicked);
		titleBar.gameObject.AddComponent<UIPanel>();
		titleBar.SetNeededController(awardrankController);
		OnlineController.Instance.UpdateAll();
	}
	
	
	void Start()
	{
		titleBar.btnBack.SetDelegate(OnBackButtomClicked);
		titleBar.SetStateSingleLine(i18n.GetString(210),OnBackButtomClicked);
	}
	#endregion
	
	private void OnBackButtomClicked(GameObject go)
	{
		Hide(true);
	}
	
	public override void Hide(bool destroy)
	{
		base.Hide(destroy);
		// Clears the controller's view reference and then fires the back callback with true.
		awardrankController.awardRankView = null;
		if (delBack != null)
		{
			delBack(null,true);
		}
	}
	
	void Update()
	{
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			Hide(true);
		}
	}
	
	public static void Show(AwardRankController controller, GameObject parentPanel = null,int index = 0 , UIEventListener.BoolDelegate b = null)
	{
		awardrankController = controller;
		delBack = b;
		Create(parentPanel);
	}
	
	/// <summary>
	/// The new view is placed under the parent panel's parent and copies its local position, scale
	/// and rotation. Without a panel argument, the object tagged PanelRoot is used.
	/// </summary>
	private static GameObject Create(GameObject parentPanel)
	{
		GameObject obj = (GameObject)Instantiate(
			Resources.Load("Prefab/View/ViewAwardRankOnline"));
		
		if (parentPanel == null)
			parentPanel = GameObject.FindGameObjectWithTag("PanelRoot");
		
		obj.transform.parent = parentPanel.transform.parent;
		obj.transform.localPosition = parentPanel.transform.localPosition;
		obj.transform.localScale = parentPanel.transform.localScale;
		obj.transform.localEulerAngles = parentPanel.transform.localEulerAngles;
		return obj;
	}
	
	public void GetAward()
	{
		awardrankController.ShowInputDialog(RefershButton);
	}
	
	public void RefershButton(GameObject go)
	{
		tblAwarkRank.RefershStartButton(i18n.GetString(207), false);
	}
	
	public void ShowWaiting(bool Show,String text)
	{
		tblAwarkRank.dataProvider.ShowWaiting(Show);
		labelWaiting.text = text;
	}
	
	public void StartGame()
	{
		EntityAwardRank info = AwardRankManager.Instance.GetCurrentEntity();
		if (info != null)
		{
			AwardRankManager.CurrentEntity = info;
			AwardRankView.FromAwardRank = true;
			// A paid match with a set cost that is higher than the player's coins sends the player
			// to buy coins instead of starting.
			if (!info.isMatchFree())
			{
				if (info.costValue != null && GameSettings.CountCoin < info.costValue.Value){
					awardrankController.BuyMatchCoin();
					return;
				}
			}
			ShowWaiting(true,i18n.GetString(191) + "...");
			awardrankController.DoGetMatchStartInfo();
		}
	}
}
