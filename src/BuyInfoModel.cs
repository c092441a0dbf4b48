/*
 * Runs one purchase through static state: Buy stores the item, the caller's controller and the
 * success and failure callbacks, then either calls Pay for a cash item or goes to BuyConfirm,
 * which spends coins. Every outcome ends in BuyConfirmResult, which grants the item, cancels, or
 * shows a dialog. When coins run short, a coin package is bought through a nested Buy call with
 * isInnerBuy set, so the saved "Original" fields keep the first request. Once the player has
 * enough coins, that first request is replayed. The fields are shared by all calls, so one
 * purchase is in progress at a time.
 */
using System;
using UnityEngine;

public partial class BuyInfoModel
{
	/// <summary>
	/// Coin package offered to cover a shortfall; BuyConfirmResult and ShowDialogLackCoinAgain set
	/// it, and BuyLackCurrencyConfirm buys it.
	/// </summary>
	private static ShopInfo shopInfo;

	private static BuyInfo buyInfo;

	private static AbstractController parentController;

	private static Constant.VoidStringDelegate delAfterSuccess;

	private static UIEventListener.VoidDelegate delAfterFail;

	/// <summary>
	/// Counts how many times BuyItemEnough has replayed the first request; Buy resets it to zero
	/// only on an outer call.
	/// </summary>
	private static int enoughTime;

	/// <summary>
	/// Set once a coin package was bought but still did not cover the cost, so a later shortfall
	/// goes straight to buying another package instead of showing the first dialog.
	/// </summary>
	private static bool lackAgain;

	/// <summary>
	/// Snapshot of the first, outer request, kept through nested package purchases so it can be
	/// replayed or reported in failure dialogs.
	/// </summary>
	private static BuyInfo buyInfoOriginal;

	private static Constant.VoidStringDelegate delAfterSuccessOriginal;

	private static UIEventListener.VoidDelegate delAfterFailOriginal;

	public static void Buy(BuyInfo info, AbstractController parent, Constant.VoidStringDelegate delAfterSuccessNew, UIEventListener.VoidDelegate delAfterFailNew, bool isInnerBuy = false)
	{
		// A cash purchase (TypeCurrency 0) from outside is refused when the current pay way is not
		// 524288 and Payment.CancelPay returns false; only the failure callback runs.
		if (info.TypeCurrency == 0 && !isInnerBuy && Payment.CurrentPayWay != 524288 && !Payment.CancelPay())
		{
			UnityEngine.Debug.Log("Has payment in processing....");
			if (delAfterFailNew != null)
			{
				delAfterFailNew(null);
			}
		}
		else
		{
			// With pay way 524288 already paying, the caller is told it failed and the plugin is
			// handed the id again; returning here leaves the stored state of the purchase in
			// progress untouched.
			if (Payment.IsPaying() && Payment.CurrentPayWay == 524288)
			{
				UnityEngine.Debug.Log("Has payment in processing....");
				if (delAfterFailNew != null)
				{
					delAfterFailNew(null);
				}
				Payment.PayPlugin.Pay(info.Id);
				return;
			}
			buyInfo = info;
			parentController = parent;
			delAfterSuccess = delAfterSuccessNew;
			delAfterFail = delAfterFailNew;
			UnityEngine.Debug.Log("buyinfo : name :" + info.Name);
			// Only an outer call resets the shortfall state and snapshots the request; nested
			// calls made during a coin top-up keep the originals.
			if (!isInnerBuy)
			{
				enoughTime = 0;
				lackAgain = false;
				buyInfoOriginal = buyInfo;
				delAfterSuccessOriginal = delAfterSuccess;
				delAfterFailOriginal = delAfterFail;
			}
			UnityEngine.Debug.Log("delAfterSuccess : " + delAfterSuccess.Method.ToString() + " , delAfterSuccessOriginal : " + delAfterSuccessOriginal.Method.ToString());
			if (info != null)
			{
				// Cash items go straight to Pay unless Payment asks for a confirmation step; coin
				// items always pass through BuyConfirm.
				if (buyInfo.TypeCurrency == 0 && !Payment.NeedShowConfirmDialog())
				{
					Pay();
				}
				else
				{
					BuyConfirm(null);
				}
			}
			else if (delAfterSuccess != null)
			{
				delAfterSuccess(null);
			}
		}
	}

	protected static void BuyConfirm(GameObject button)
	{
		UnityEngine.Debug.Log("Buy Confirm =====================");
		UnityEngine.Debug.Log(buyInfo.Currency + "++");
		UnityEngine.Debug.Log(buyInfo.Name + "++");
		// flag is the payment result and payCode the failure code passed to BuyConfirmResult;
		// -200000000 is the code for not enough coins.
		bool flag = false;
		int payCode = 0;
		bool flag2 = buyInfo.TypeCurrency == 1;
		int currency = buyInfo.Currency;
		if (flag2)
		{
			flag = GameSettings.SubCountCoin(currency);
			if (!flag)
			{
				payCode = -200000000;
			}
			else
			{
				UMengConstant.Buy(buyInfo.Name, 1, currency);
			}
		}
		else if (buyInfo.TypeCurrency == 0)
		{
			Pay();
			return;
		}
		UnityEngine.Debug.Log("isPaySuccess : " + flag.ToString());
		BuyConfirmResult(flag, payCode);
	}

	private static void ShowDialogLackCoinFirst(BuyInfo orgInfo, ShopInfo suggest)
	{
		GameObject ojb = null;
		if (parentController != null)
		{
			ojb = parentController.gameObject.GetComponentInChildren<UIPanel>().gameObject;
		}
		ComponentConstant.CreateBuyDialog(SceneConstant.CommonController, ojb, parentController, GetItemName(orgInfo), orgInfo.Currency, suggest, BuyLackCurrencyConfirm, BuyLackCurrencyCancel, 5);
	}

	private static void ShowDialogLackCoinAgain(BuyInfo orgInfo)
	{
		GameObject ojb = null;
		if (parentController != null)
		{
			ojb = parentController.gameObject.GetComponentInChildren<UIPanel>().gameObject;
		}
		// The text is built from the package just bought before shopInfo is replaced with a new
		// suggestion for the coins still missing.
		string desc = orgInfo.Name + string.Format(i18n.GetString(521), shopInfo.GoodAmountOrId);
		// Shortfall example: item costs 500, player holds 350, so a coin package suited to 150 is
		// looked up.
		int currency = orgInfo.Currency - GameSettings.CountCoin;
		shopInfo = ShopInfoManager.GetSuitedShopInfo(ShopInfoManager.ShopType.SHOP_COIN.ToString(), currency);
		ComponentConstant.CreateBuyDialog(SceneConstant.CommonController, ojb, parentController, desc, orgInfo.Currency, shopInfo, ContinueBuyItemConfirm, ContinueBuyItemCancel, 5);
	}

	private static void ShowDialogLackCoinFailed(int payCode, BuyInfo orgInfo, ShopInfo suggest)
	{
		GameObject ojb = null;
		if (parentController != null)
		{
			ojb = parentController.gameObject.GetComponentInChildren<UIPanel>().gameObject;
		}
		string desc = GetItemName(orgInfo) + string.Format(i18n.GetString(522), payCode);
		ComponentConstant.CreateBuyDialog(SceneConstant.CommonController, ojb, parentController, desc, orgInfo.Currency, suggest, BuyConfirm, BuyCancel, 504);
	}

	private static void ShowDialogRMBFailed(int payCode, BuyInfo orgInfo)
	{
		GameObject ojb = null;
		if (parentController != null)
		{
			ojb = parentController.gameObject.GetComponentInChildren<UIPanel>().gameObject;
		}
		string caption = i18n.GetString(498);
		string desc = string.Format(i18n.GetString(499), GetItemName(orgInfo), payCode);
		ComponentConstant.CreateDialog(SceneConstant.CommonController, ojb, parentController, caption, desc, BuyConfirm, BuyCancel);
	}

	/// <summary>
	/// Final dispatcher for both coin and cash results; PayConfirmResult, BuyConfirm and
	/// PayCallback8123 all end here.
	/// </summary>
	public static void BuyConfirmResult(bool isPaySuccess, int payCode)
	{
		UnityEngine.Debug.Log(payCode + "++++++");
		UnityEngine.Debug.Log("++++" + isPaySuccess.ToString());
		UnityEngine.Debug.Log(buyInfo.TypeCurrency + "++++");
		UnityEngine.Debug.Log(buyInfo.GID + "+++");
		if (isPaySuccess)
		{
			// GetItem credits coins or nitro before the success callback receives the text that
			// describes the reward.
			string item = GetItem(buyInfo);
			if (delAfterSuccess != null)
			{
				if (buyInfo.TypeCurrency == 1)
				{
					UMengConstant.OnEvent("Exchange", buyInfo.GID.ToString());
				}
				delAfterSuccess(item);
			}
		}
		else if (payCode == -200000000)
		{
			// Example: cost 800 with 300 coins held gives a shortfall of 500, which picks the coin
			// package.
			int currency = buyInfo.Currency - GameSettings.CountCoin;
			shopInfo = ShopInfoManager.GetSuitedShopInfo(ShopInfoManager.ShopType.SHOP_COIN.ToString(), currency);
			if (lackAgain)
			{
				BuyLackCurrencyConfirm(null);
			}
			else
			{
				ShowDialogLackCoinFirst(buyInfoOriginal, shopInfo);
			}
		}
		else if (payCode == -100000000)
		{
			BuyCancel(null);
		}
		else if (buyInfoOriginal.TypeCurrency == 0)
		{
			ShowDialogRMBFailed(payCode, buyInfoOriginal);
		}
		else
		{
			ShowDialogLackCoinFailed(payCode, buyInfoOriginal, shopInfo);
		}
	}

	public static void PayConfirmResult(bool isPaySuccess, int payCode)
	{
		// The offer to change the pay way appears on a failed payment only while FirstPay is 1 and
		// the other checks hold; FirstPay becomes -1 on every path, so it is not shown again on
		// later calls.
		if (GameSettings.FirstPay == 1 && Payment.NeedChangePayWay() && Payment.current3rdPayID != 1024 && !isPaySuccess && GameSettings.PayWay == 1)
		{
			GameSettings.FirstPay = -1;
			CommonController controller = SceneConstant.CommonController;
			string caption = i18n.GetString(269);
			string desc = i18n.GetString(270);
			GameObject parentGameObject = null;
			if (parentController != null)
			{
				parentGameObject = parentController.gameObject.GetComponentInChildren<UIPanel>().gameObject;
			}
			ComponentConstant.CreateDialog(controller, parentGameObject, parentController, caption, desc, ChangePayWay, BuyCancel);
		}
		else
		{
			GameSettings.FirstPay = -1;
			BuyConfirmResult(isPaySuccess, payCode);
		}
	}

	protected static void ChangePayWay(GameObject obj)
	{
		// Switches to the saved pay way and retries Pay with the stored buyInfo.
		Payment.SetActivePlugin(ShopInfoManager.savedPayWay);
		GameSettings.PayWay = 0;
		Pay();
	}

	protected static void BuyCancel(GameObject button)
	{
		if (delAfterFail != null)
		{
			delAfterFail(null);
		}
	}

	protected static void BuyLackCurrencyConfirm(GameObject button)
	{
		UnityEngine.Debug.Log("Change backup");
		// Nested buy of the suggested package; its success goes to BuyLackCurrencySuccess, not to
		// the caller, while failure still reaches the current failure callback.
		Buy(shopInfo.BuyInfo, parentController, BuyLackCurrencySuccess, delAfterFail, true);
	}

	protected static void BuyLackCurrencySuccess(string msg)
	{
		NewTitleBarInfoWidget.UpdateDataAfterGetReward();
		// The balance is checked against the first request: if it is covered, that request is
		// replayed; on channel "1030" the purchase ends with a toast; otherwise another top-up is
		// offered.
		if (GameSettings.CountCoin >= buyInfoOriginal.Currency)
		{
			UnityEngine.Debug.Log("BuyLackCurrencySuccess : isEnough");
			lackAgain = false;
			BuyItemEnough(null);
		}
		else if (Payment.GetWMChannelID().Equals("1030"))
		{
			BuyCancel(null);
			ToastWidget.Toast(string.Format(i18n.GetString(453), shopInfo.BuyInfo.ItemCount));
		}
		else
		{
			lackAgain = true;
			ShowDialogLackCoinAgain(buyInfoOriginal);
		}
	}

	protected static void BuyLackCurrencyCancel(GameObject button)
	{
		BuyCancel(button);
	}

	protected static void BuyItemEnough(GameObject button)
	{
		UnityEngine.Debug.Log("Buy item enough");
		enoughTime++;
		// Replays the first request with its own callbacks as a nested call, so the shortfall
		// state is not reset.
		Buy(buyInfoOriginal, parentController, delAfterSuccessOriginal, delAfterFailOriginal, true);
	}

	protected static void ContinueBuyItemConfirm(GameObject button)
	{
		UnityEngine.Debug.Log("ContinueBuyItemConfirm lack again");
		Buy(buyInfoOriginal, parentController, delAfterSuccessOriginal, delAfterFailOriginal, true);
	}

	protected static void ContinueBuyItemCancel(GameObject button)
	{
		if (delAfterFailOriginal != null)
		{
			delAfterFailOriginal(null);
		}
	}

	/// <summary>
	/// Gives only the display label, without granting anything; type 1 and 3 use a count text, and
	/// type 2 or any other type uses the item's Name.
	/// </summary>
	public static string GetItemName(BuyInfo info)
	{
		UnityEngine.Debug.Log("Get item");
		string result = string.Empty;
		switch (info.TypeItem)
		{
		case 1:
			result = string.Format(i18n.GetString(450), info.ItemCount);
			break;
		case 3:
			result = string.Format(i18n.GetString(454), info.ItemCount);
			break;
		case 2:
		default:
			result = info.Name;
			break;
		}
		return result;
	}

	/// <summary>
	/// Credits the item and returns the reward text; type 1 adds coins, type 3 adds nitro, and any
	/// other type grants nothing here and returns Desc.
	/// </summary>
	public static string GetItem(BuyInfo info)
	{
		UnityEngine.Debug.Log("Get item");
		string result = string.Empty;
		switch (info.TypeItem)
		{
		case 1:
			GameSettings.AddCountCoin(info.ItemCount);
			result = string.Format(i18n.GetString(453), info.ItemCount);
			break;
		case 3:
			GameSettings.AddCountN2O(info.ItemCount);
			result = string.Format(i18n.GetString(457), info.ItemCount);
			break;
		case 2:
		default:
			result = info.Desc;
			break;
		}
		return result;
	}

	/// <summary>
	/// During a coin top-up this returns the package being bought, not the first request.
	/// </summary>
	public static BuyInfo getCurrentPayInfo()
	{
		return buyInfo;
	}

	public static void PayCallback8123(bool isSuccess)
	{
		// A failure here passes code 0, so it ends in the cash or coin failure dialog, chosen by
		// the first request's type.
		BuyConfirmResult(isSuccess, 0);
	}
}
