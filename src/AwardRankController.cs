/*
 * Shows the prize matches fetched from the server and takes a chosen one from its ranking to the
 * race. A tap stores the index in AwardRankManager, whose CurrentEntity the other methods then
 * read. Starting runs in a fixed order: DoGetMatchStartInfo fetches the opponents,
 * OnMatchStartInfo takes the fee or offers coins, then stores the opponents, sets the flags and
 * replaces the scene with the garage. SceneConstant.isAwardRank marks a prize race in progress,
 * and AwardRankView.FromAwardRank reopens the same match when the list comes back. Create keeps
 * one static instance and reuses it while it still exists.
 */
using UnityEngine;

/// <summary>
/// Prize matches (common scene, mode 3): the list from the game's server; a chosen match opens its
/// ranking (ViewAwardRankOnline), where the player starts it or asks for its award. Starting takes
/// the entry fee unless the match is free, gets the opponents and goes to the garage, from where
/// the match is raced.
/// </summary>
public class AwardRankController : AbstractController
{
	[HideInInspector]
	public AwardRankView awardRankView;

	/// <summary>
	/// One handler per match row, built in Awake so they exist before ShowMatches hands them out.
	/// </summary>
	private UIEventListener.VoidDelegate[] select;

	private static AwardRankController instance;

	void Awake()
	{
		awardRankView = GetComponent<AwardRankView>();
		select = new UIEventListener.VoidDelegate[awardRankView.matchItems.Length];
		for (int i = 0; i < select.Length; i++)
		{
			// A fresh copy per pass, so each handler selects its own row instead of all of them
			// sharing the loop variable's last value.
			int index = i;
			select[i] = delegate(GameObject go) { SelectMatch(index); };
		}
	}

	void Start()
	{
		PushView(this);
		// Cleared on every opening; it is set only once a match actually starts and cleared again
		// by Back.
		SceneConstant.isAwardRank = false;
		awardRankView.titleBar.SetNeededController(this);
		awardRankView.titleBar.btnBack.SetDelegate(Back);
		awardRankView.titleBar.SetStateSingleLine(i18n.GetString(231), null);
		LoadMatches(null);
	}

	private void LoadMatches(GameObject go)
	{
		awardRankView.waiting.SetActive(true);
		OnlineController.Instance.ListMatches(OnMatches);
	}

	private void OnMatches(object request, object response, int error)
	{
		awardRankView.waiting.SetActive(false);
		ResponseAwardRankQuery rsp = response as ResponseAwardRankQuery;
		// rsp is read only when error is 0. On failure the message offers LoadMatches as the retry
		// and Back as the way out.
		if (error != 0 || rsp.status != 0)
		{
			OnlineController.Instance.ShowErrorMessage(error != 0 ? error : rsp.status.Value, gameObject, LoadMatches, Back);
			return;
		}
		// A null list becomes an empty one, so ShowMatches hides every row instead of failing.
		AwardRankManager.Instance.matches = rsp.matchList == null ? new System.Collections.Generic.List<EntityAwardRank>() : rsp.matchList;
		awardRankView.ShowMatches(AwardRankManager.Instance.matches, select);
		if (AwardRankView.FromAwardRank)
		{
			AwardRankView.FromAwardRank = false;
			// Looked up by matchId rather than the old index, because the fresh list may be in a
			// different order. When the match is gone, the list is simply shown.
			int index = AwardRankManager.Instance.matches.FindIndex(m => AwardRankManager.CurrentEntity != null && m.matchId == AwardRankManager.CurrentEntity.matchId);
			if (index >= 0)
			{
				SelectMatch(index);
			}
		}
	}

	private void SelectMatch(int index)
	{
		// Set before GetCurrentEntity, which reads it.
		AwardRankManager.Instance.selected = index;
		AwardRankManager.CurrentEntity = AwardRankManager.Instance.GetCurrentEntity();
		ViewAwardRankOnline.Show(this, null, 0, OnRankClosed);
	}

	private void OnRankClosed(GameObject go, bool closed)
	{
		awardRankView = GetComponent<AwardRankView>();
	}

	/// <summary>
	/// Offers the coin pack that covers the entry fee.
	/// </summary>
	public void BuyMatchCoin()
	{
		EntityAwardRank match = AwardRankManager.CurrentEntity;
		// The pack is sized to the shortfall. For example, a fee of 500 with 320 coins looks for a
		// pack suited to 180.
		ShopInfo pack = ShopInfoManager.GetSuitedShopInfo(ShopInfoManager.ShopType.SHOP_COIN.ToString(), match.costValue.Value - GameSettings.CountCoin);
		ViewAwardRankOnline online = (ViewAwardRankOnline)Object.FindObjectOfType(typeof(ViewAwardRankOnline));
		if (online != null)
		{
			online.ShowWaiting(false, string.Empty);
		}
		ComponentConstant.CreateBuyDialog(null, null, this, match.name, match.costValue.Value, pack, delegate(GameObject go)
		{
			BuyInfoModel.Buy(pack.BuyInfo, this, CoinsBought, null);
		}, null, 5);
	}

	private void CoinsBought(string msg)
	{
		ToastWidget.Toast(msg);
		awardRankView.titleBar.UpdateData(null);
	}

	/// <summary>
	/// Asks the server for the match's opponents, then takes the fee and goes to the garage.
	/// </summary>
	public void DoGetMatchStartInfo()
	{
		OnlineController.Instance.QueryMatchAI(AwardRankManager.CurrentEntity.matchId.Value, OnMatchStartInfo);
	}

	private void OnMatchStartInfo(object request, object response, int error)
	{
		ViewAwardRankOnline online = (ViewAwardRankOnline)Object.FindObjectOfType(typeof(ViewAwardRankOnline));
		ResponseAIInfoQuery rsp = response as ResponseAIInfoQuery;
		// A success with no opponent list counts as a failure too.
		if (error != 0 || rsp.status != 0 || rsp.aiList == null)
		{
			if (online != null)
			{
				online.ShowWaiting(false, string.Empty);
			}
			OnlineController.Instance.ShowErrorMessage(error != 0 ? error : rsp.status.Value, gameObject, null, null);
			return;
		}
		EntityAwardRank match = AwardRankManager.CurrentEntity;
		// Free matches skip the fee. When the fee is not taken, the pack is offered and nothing
		// below runs, so the opponents just fetched are not kept and the start must be asked for
		// again.
		if (!match.isMatchFree() && !GameSettings.SubCountCoin(match.costValue.Value))
		{
			BuyMatchCoin();
			return;
		}
		NewTitleBarInfoWidget.UpdateDataAfterGetReward();
		// The state is set only after the fee is paid, so a refused payment leaves the previous
		// match state untouched.
		AwardRankManager.CurrentAIInfo = rsp;
		SceneConstant.isAwardRank = true;
		CarController.entry = (int)CarController.EntryEnum.awardrank;
		CarView.entry = (int)CarView.EntryEnum.normal;
		if (online != null)
		{
			online.Hide(true);
		}
		SceneConstant.ReplaceScene(this, (int)FightModeEnum.AWARDRANK, (int)FightModeEnum.CAR_LIB);
	}

	/// <summary>
	/// Asks for the player's real name and phone and sends them for the match's award.
	/// </summary>
	public void ShowInputDialog(UIEventListener.VoidDelegate callback)
	{
		ComponentConstant.CreateInputDialog(null, null, this, i18n.GetString(211), i18n.GetString(212), GameSettings.HeroName, GameSettings.RealName, GameSettings.PhoneNumber, false, false, true, true, ComponentConstant.UPDATE_INFO_TYPE_AWARD, delegate(GameObject go, int type, bool confirmed)
		{
			// On cancel nothing is sent. The dialog saves the name and phone only on confirm, so
			// the request below reads the values just entered.
			if (!confirmed)
			{
				return;
			}
			RequestGetAwardQuery request = new RequestGetAwardQuery();
			request.userId = OnlineSettings.GetIntProperty("OL_USERID");
			request.matchId = AwardRankManager.CurrentEntity.matchId;
			request.userName = GameSettings.HeroName;
			request.realName = GameSettings.RealName;
			request.phoneNum = GameSettings.PhoneNumber;
			request.protocolVer = OnlineController.PROTOCOL_VER;
			OnlineController.Instance.GetAward(request, delegate(object req, object rsp, int error)
			{
				ResponseAwardRankRecode answer = rsp as ResponseAwardRankRecode;
				if (error != 0 || answer.status != 0)
				{
					OnlineController.Instance.ShowErrorMessage(error != 0 ? error : answer.status.Value, gameObject, null, null);
					return;
				}
				// The award list is refreshed only when both the answer and the match carry one.
				AwardRankManager.CurrentEntity.SetPrefabValue(EntityAwardRank.InterfaceEnum.writeAwardInfo, 1);
				if (answer.awardList != null && AwardRankManager.CurrentEntity.awardList != null)
				{
					AwardRankManager.CurrentEntity.RefershAwardList(answer.awardList);
				}
				ToastWidget.Toast(i18n.GetString(208));
				callback(null);
			});
		});
	}

	public override void Back(GameObject button)
	{
		// Loads MainScene directly instead of returning to an earlier controller on the stack.
		SceneConstant.isAwardRank = false;
		Application.LoadLevel("MainScene");
	}

	/// <summary>
	/// Builds the screen once, then shows it again with the matches reloaded.
	/// </summary>
	public static void Create(CommonController commonController)
	{
		// A destroyed Unity object compares equal to null, so after a scene change the screen is
		// built anew and its Start pushes it and loads the list.
		if (instance == null)
		{
			GameObject obj = (GameObject)Object.Instantiate(Resources.Load("Prefab/View/ViewAwardRank"));
			GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
			if (panelRoot != null)
			{
				obj.transform.parent = panelRoot.transform;
			}
			instance = obj.GetComponent<AwardRankController>();
		}
		else
		{
			// Start does not run again on reactivation, so the list is reloaded here. The caller,
			// CommonController.ShowView, puts it back on the stack.
			instance.gameObject.SetActive(true);
			instance.LoadMatches(null);
		}
	}
}
