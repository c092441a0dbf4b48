/*
 * Tests money purchases made through BuyInfoModel.Buy and Payment. A purchase stays pending until
 * it is cancelled or a result message reaches the game object tagged ObjPay. Success and Fail
 * count callbacks in the paid and failed fields. xUnit creates a new instance for each test, so
 * both counts start at 0.
 */
using UnityEngine;
using Xunit;

public class PaymentTests
{
	int paid;
	int failed;

	void Success(string msg) { paid++; }

	void Fail(GameObject go) { failed++; }

	[Fact]
	public void MoneyPurchaseStaysPendingUntilCancelled()
	{
		Play.ToMenu();
		int coins = GameSettings.CountCoin;
		BuyInfoModel.Buy(ShopInfoData.datas[ShopInfoData.GOOD_COIN_1].BuyInfo, null, Success, Fail);
		Host.Step(1f);
		// Without a result message the order is still pending after 1 s: no success callback and
		// no coins.
		Assert.True(Payment.IsPaying());
		Assert.Equal(0, paid);
		Assert.Equal(coins, GameSettings.CountCoin);
		// CancelPay ends the pending order, calls Fail once and adds nothing.
		Assert.True(Payment.CancelPay());
		Assert.False(Payment.IsPaying());
		Assert.Equal(1, failed);
		Assert.Equal(coins, GameSettings.CountCoin);
	}

	[Fact]
	public void APaidResultGrantsTheGoods()
	{
		Play.ToMenu();
		int coins = GameSettings.CountCoin;
		BuyInfoModel.Buy(ShopInfoData.datas[ShopInfoData.GOOD_COIN_1].BuyInfo, null, Success, Fail);
		// A success result ends the order at once and adds the 60000 coins of GOOD_COIN_1.
		GameObject.FindGameObjectWithTag("ObjPay").SendMessage("onPayResult", "success");
		Assert.False(Payment.IsPaying());
		Assert.Equal(1, paid);
		Assert.Equal(coins + 60000, GameSettings.CountCoin);
	}

	[Fact]
	public void APayFailureFromTheDeviceCancelsOrShowsTheFailedDialog()
	{
		Play.ToMenu();
		Play.Tap("btnOffline", 1f);
		Play.Tap("btnCoin");
		int coins = GameSettings.CountCoin;
		Play.Tap("ItemNewStoreGoodsCoin", 1f);
		Assert.True(Payment.IsPaying());
		// Result -12 ends the order without a dialog, while 77 shows the failed dialog with its
		// code; neither adds coins.
		SendPayResult("-12");
		Assert.False(Payment.IsPaying());
		Assert.False(Play.Shows("Payment failed"));
		Play.Tap("ItemNewStoreGoodsCoin", 1f);
		SendPayResult("77");
		Assert.True(Play.Shows("Payment failed\n"), Host.Screen());
		Assert.True(Play.Shows("payment failed (code 77)."));
		Assert.Equal(coins, GameSettings.CountCoin);
		Play.Tap("btnCancel");
	}

	/// <summary>What the device's pay SDK sends the game for the pending order.</summary>
	static void SendPayResult(string result)
	{
		GameObject.FindGameObjectWithTag("ObjPay").SendMessage("onPayResult", result);
		Host.Step(0.5f);
	}

	[Fact]
	public void AGoodWithoutAPayPointCannotBePaidWithMoney()
	{
		Play.Start();
		// HasRMBPayPoint tells which goods can be paid with money: GIFT_1 can, while GIFT_3 and
		// the car good cannot.
		Assert.True(Payment.HasRMBPayPoint(ShopInfoData.GOOD_GIFT_1));
		Assert.False(Payment.HasRMBPayPoint(ShopInfoData.GOOD_GIFT_3));
		Assert.False(Payment.HasRMBPayPoint(ShopInfoData.GOOD_TESLA));
	}
}
