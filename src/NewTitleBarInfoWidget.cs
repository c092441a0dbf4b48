using UnityEngine;

/// <summary>
/// The title bar of the career, exam, garage and prize-match screens: the back button, a single or
/// double line title, the garage's class buttons, and the player's coins and nitro, each of which
/// opens its shop drawer (the coin and nitro goods of the current shop table).
/// </summary>
public class NewTitleBarInfoWidget : MonoBehaviour
{
	public ImageButtonWidget btnBack;
	public UILabel labelTitle;
	public LabelButtonWidget btnDoubleLine;
	public UILabel labelDoubleLine;
	public LabelButtonWidget btnS;
	public LabelButtonWidget btnA;
	public LabelButtonWidget btnB;
	public LabelButtonWidget btnC;
	public LabelButtonWidget btnCoin;
	public LabelButtonWidget btnN2O;
	public DrawerAnimationWidget panelCoinShop;
	public DrawerAnimationWidget panelN2OShop;

	public UIEventListener.VoidDelegate delBackToLastView;

	private AbstractController parentController;
	private bool shopsFilled;

	void Awake()
	{
		btnS.Hide();
		btnA.Hide();
		btnB.Hide();
		btnC.Hide();
		btnDoubleLine.Hide();
		btnCoin.SetDelegate(ShowCoinShop);
		btnN2O.SetDelegate(ShowN2OShop);
	}

	void Start()
	{
		UpdateData(null);
	}

	public void SetNeededController(AbstractController controller)
	{
		parentController = controller;
	}

	public void SetNeededController(AbstractController controller, CommonController commonController)
	{
		parentController = controller;
	}

	public void SetStateSingleLine(string title, UIEventListener.VoidDelegate del)
	{
		btnDoubleLine.Hide();
		labelTitle.gameObject.SetActive(true);
		labelTitle.text = title;
		if (del != null)
		{
			delBackToLastView = del;
			btnBack.SetDelegate(del);
		}
	}

	public void SetStateDoubleLine(string number, string title, UIEventListener.VoidDelegate del)
	{
		labelTitle.gameObject.SetActive(false);
		btnDoubleLine.Show();
		btnDoubleLine.SetLabel(number);
		labelDoubleLine.text = title;
		if (del != null)
		{
			btnDoubleLine.SetDelegate(del);
		}
	}

	/// <summary>
	/// Shows the class buttons, C to S.
	/// </summary>
	public void SetChangeClass(UIEventListener.VoidDelegate c, UIEventListener.VoidDelegate b, UIEventListener.VoidDelegate a, UIEventListener.VoidDelegate s)
	{
		LabelButtonWidget[] buttons = { btnC, btnB, btnA, btnS };
		UIEventListener.VoidDelegate[] dels = { c, b, a, s };
		for (int i = 0; i < buttons.Length; i++)
		{
			buttons[i].Show();
			buttons[i].SetLabel(ClassInfoData.datas[ClassInfoData._ID_MAX - 1 - i].ClassTypeName);
			buttons[i].SetDelegate(dels[i]);
		}
	}

	public void UpdateData(GameObject go)
	{
		btnCoin.SetLabel(GameSettings.CountCoin.ToString());
		btnN2O.SetLabel(GameSettings.CountN2O.ToString());
	}

	/// <summary>
	/// Refreshes the counts of every title bar, after a purchase or reward.
	/// </summary>
	public static void UpdateDataAfterGetReward()
	{
		foreach (NewTitleBarInfoWidget bar in (NewTitleBarInfoWidget[])Resources.FindObjectsOfTypeAll(typeof(NewTitleBarInfoWidget)))
		{
			bar.UpdateData(null);
		}
	}

	private void ShowCoinShop(GameObject go)
	{
		ShowShop(panelCoinShop, panelN2OShop);
	}

	private void ShowN2OShop(GameObject go)
	{
		ShowShop(panelN2OShop, panelCoinShop);
	}

	/// <summary>
	/// Opens one shop drawer and closes the other; a second tap closes it.
	/// </summary>
	private void ShowShop(DrawerAnimationWidget shop, DrawerAnimationWidget other)
	{
		FillShops();
		bool open = shop.positionOffSetIn == shop.GetComponent<UIAnchor>().pixelOffset;
		other.Out();
		if (open)
		{
			shop.Out();
		}
		else
		{
			shop.In();
		}
	}

	private void FillShops()
	{
		if (shopsFilled)
		{
			return;
		}
		shopsFilled = true;
		int coins = 0;
		int n2o = 0;
		foreach (ShopInfo info in ShopInfoManager.Datas)
		{
			if (info.ShopType.Equals(ShopInfoManager.ShopType.SHOP_COIN.ToString()))
			{
				ItemNewStoreGoodsWidget.Create(parentController, panelCoinShop.gameObject, info, coins++, UpdateData);
			}
			else if (info.ShopType.Equals(ShopInfoManager.ShopType.SHOP_N2O.ToString()))
			{
				ItemNewStoreGoodsWidget.Create(parentController, panelN2OShop.gameObject, info, n2o++, UpdateData);
			}
		}
	}

	public void HideAllPanels()
	{
		panelCoinShop.Out();
		panelN2OShop.Out();
	}
}
