using UnityEngine;

/// <summary>
/// Out of nitro in a race: offers the nitro pack (a real-money good); continue goes back to the
/// race, as does Back.
/// </summary>
public class NewN2OPauseController : AbstractController
{
	public UILabel labelTitle;
	public UILabel labelDesc;
	public LabelButtonWidget btnBuy;
	public LabelButtonWidget btnContinue;

	private UIEventListener.VoidDelegate delContinue;

	public static AbstractController Create(UIEventListener.VoidDelegate delContinue)
	{
		GameObject obj = (GameObject)Object.Instantiate(Resources.Load("Prefab/View/NewViewN2OPause"));
		obj.transform.parent = RaceManager.instance.raceUI.panelRoot;
		NewN2OPauseController controller = obj.GetComponent<NewN2OPauseController>();
		controller.delContinue = delContinue;
		controller.PushView(controller);
		return controller;
	}

	void Start()
	{
		ShopInfo pack = ShopInfoData.datas[ShopInfoData.GOOD_N2O_2];
		labelTitle.text = i18n.GetString(128);
		labelDesc.text = i18n.GetString(129);
		btnBuy.SetLabel(string.Format(i18n.GetString(130), BuyInfoModel.GetItemName(pack.BuyInfo), pack.PharseCurrency / 100f));
		btnBuy.SetDelegate(Buy);
		btnContinue.SetLabel(i18n.NEW_RESUME);
		btnContinue.SetDelegate(delContinue);
	}

	private void Buy(GameObject button)
	{
		BuyInfoModel.Buy(ShopInfoData.datas[ShopInfoData.GOOD_N2O_2].BuyInfo, this, BuySuccess, null);
	}

	private void BuySuccess(string msg)
	{
		ToastWidget.Toast(msg);
		delContinue(null);
	}

	public override void Back(GameObject button)
	{
		delContinue(button);
	}
}
