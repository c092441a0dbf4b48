using UnityEngine;
using Xunit;

public class PaymentTests
{
	int paid;
	int failed;
	string got;

	void Success(string msg) { paid++; got = msg; }

	void Fail(GameObject go) { failed++; }

	[Fact]
	public void CoinPurchaseTakesTheCoinsAndAShortfallOffersACoinPack()
	{
		Play.ToMenu();
		BuyInfo upgrade = CarInfoData.datas[0].UpgradeInfos[1].UpgradeBuyInfo;
		GameSettings.CountCoin = 5000;
		BuyInfoModel.Buy(upgrade, null, Success, Fail);
		Assert.Equal(1, paid);
		Assert.Equal(4000, GameSettings.CountCoin);
		Assert.Equal(upgrade.Desc, got);

		GameSettings.CountCoin = 100;
		BuyInfoModel.Buy(upgrade, null, Success, Fail);
		Host.Step(0.2f);
		Assert.Equal(1, paid);
		Assert.Equal(100, GameSettings.CountCoin);
		Assert.True(Play.Shows("Not enough coins"), Host.Screen());
		Play.Tap("btnCancel");
		Assert.Equal(1, failed);
	}

	[Fact]
	public void MoneyPurchaseStaysPendingUntilCancelled()
	{
		Play.ToMenu();
		int coins = GameSettings.CountCoin;
		BuyInfoModel.Buy(ShopInfoData.datas[ShopInfoData.GOOD_COIN_1].BuyInfo, null, Success, Fail);
		Host.Step(1f);
		Assert.True(Payment.IsPaying());
		Assert.Equal(0, paid);
		Assert.Equal(coins, GameSettings.CountCoin);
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
		GameObject.FindGameObjectWithTag("ObjPay").SendMessage("onPayResult", "success");
		Assert.False(Payment.IsPaying());
		Assert.Equal(1, paid);
		Assert.Equal(coins + 60000, GameSettings.CountCoin);
	}

	[Fact]
	public void PluginsMapTheirFailureCodes()
	{
		int cancel = Payment.PAY_RESULT_CODE_USER_CANCEL;
		Assert.Equal(cancel, new PayAnd_XIAOMI().HandleFailedCode("-12"));
		Assert.Equal(cancel, new PayAnd_XIAOMI().HandleFailedCode("-18004"));
		Assert.Equal(77, new PayAnd_XIAOMI().HandleFailedCode("77"));
		Assert.Equal(0, new PayAnd_XIAOMI().HandleFailedCode("x"));
		Assert.Equal(cancel, new PayAnd_CM().HandleFailedCode("3"));
		Assert.Equal(9, new PayAnd_CM().HandleFailedCode("9"));
		Assert.Equal(cancel, new PayAnd_MM().HandleFailedCode("401"));
		Assert.Equal(0, new PayAnd_MM().HandleFailedCode("5"));
	}

	[Fact]
	public void AGoodWithoutAPayPointCannotBePaidWithMoney()
	{
		Play.Start();
		Assert.False(new PayAnd_XIAOMI().IsValidPayPoint(PaymentSettings.GetPayPointFromBuyID(ShopInfoData.GOOD_GIFT_3)));
		Assert.True(Payment.HasRMBPayPoint(ShopInfoData.GOOD_GIFT_1));
		Assert.False(Payment.HasRMBPayPoint(ShopInfoData.GOOD_GIFT_3));
		Assert.False(Payment.HasRMBPayPoint(ShopInfoData.GOOD_TESLA));
	}
}
