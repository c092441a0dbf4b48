using UnityEngine;

/// <summary>
/// Offers a gift of the shop (ShopInfoData): its name, what it holds and its price. Buying it grants
/// its goods, marks it got and tells the gift-got handler; closing calls the close delegate, which
/// removes the dialog.
/// </summary>
public class GiftDialogController : AbstractController
{
	public UILabel labelTitle;
	public UILabel labelGoods;
	public LabelButtonWidget btnBuy;
	public ImageButtonWidget btnClose;

	private ShopInfo gift;
	private UIEventListener.VoidDelegate delClose;
	private UIEventListener.VoidDelegate delGiftGot;

	public void Init(int giftId, UIEventListener.VoidDelegate close)
	{
		gift = ShopInfoData.datas[giftId];
		delClose = close;
		labelTitle.text = i18n.GetString(gift.GoodNameId);
		labelGoods.text = i18n.GetString(gift.DescId);
		btnBuy.SetLabel(string.Format(i18n.GetString(496), gift.PharseCurrency / 100f));
		btnBuy.SetDelegate(Buy);
		btnClose.SetDelegate(Close);
	}

	public void SetOnGiftGotHandler(UIEventListener.VoidDelegate handler)
	{
		delGiftGot = handler;
	}

	private void Buy(GameObject button)
	{
		BuyInfoModel.Buy(gift.BuyInfo, this, BuySuccess, null);
	}

	private void BuySuccess(string msg)
	{
		Grant(gift.GoodType.Id, gift.GoodAmountOrId);
		Grant(gift.GoodType2.Id, gift.GoodAmountOrId2);
		gift.IsGot = true;
		ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), string.Format(i18n.GetString(516), gift.GoodAmountOrId, gift.GoodAmountOrId2));
		if (delGiftGot != null)
		{
			delGiftGot(null);
		}
		Close(null);
	}

	private static void Grant(int goodType, int amountOrId)
	{
		switch (goodType)
		{
		case TypeInfoData.T_COIN:
			GameSettings.AddCountCoin(amountOrId);
			break;
		case TypeInfoData.T_N2O:
			GameSettings.AddCountN2O(amountOrId);
			break;
		case TypeInfoData.T_CAR:
			CarInfoManager.GetCarInfoById(amountOrId).UnlockCarImmediately(null);
			break;
		}
	}

	private void Close(GameObject button)
	{
		if (delClose != null)
		{
			delClose(button);
		}
		else
		{
			Remove();
		}
	}

	public override void Back(GameObject button)
	{
		Close(button);
	}
}
