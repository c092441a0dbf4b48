using UnityEngine;

/// <summary>
/// One paint of the current car in the garage's paint panel: a tap paints the car with it (saved);
/// a locked paint shows its coin price on the buy button, which unlocks it.
/// </summary>
public class ItemPaintWidget : MonoBehaviour
{
	public const float ITEM_WIDTH = 90f;

	public UISprite imgPaint;
	public GameObject imgLock;
	public LabelButtonWidget btnBuy;

	private AbstractController controller;
	private int index;
	private UIEventListener.VoidDelegate onSelect;
	private UIEventListener.VoidDelegate onReset;

	public static ItemPaintWidget Create(GameObject parent, AbstractController controller, int index, int count, UIEventListener.VoidDelegate onSelect, UIEventListener.VoidDelegate onReset)
	{
		GameObject obj = (GameObject)Object.Instantiate(Resources.Load("Prefab/Component/ItemPaint"));
		obj.name = "itemPaint" + (index + 1);
		obj.transform.parent = parent.transform;
		obj.transform.localPosition = new Vector3((index - count / 2f) * ITEM_WIDTH, 0, 0);
		ItemPaintWidget item = obj.GetComponent<ItemPaintWidget>();
		item.controller = controller;
		item.index = index;
		item.onSelect = onSelect;
		item.onReset = onReset;
		UIEventListener.Get(obj).onClick = item.Select;
		item.btnBuy.SetDelegate(item.Buy);
		item.UpdateInfo();
		return item;
	}

	private PaintInfo Paint
	{
		get { return CarInfoManager.GetCurrentCarInfo().PaintArray[index]; }
	}

	public void UpdateInfo()
	{
		imgPaint.spriteName = "Paint_" + index;
		imgPaint.color = Paint.MatelColor1;
		imgLock.SetActive(Paint.IsLocked);
		btnBuy.SetLabel(Paint.BuyShopInfo.BuyInfo.Currency.ToString());
	}

	private void Select(GameObject go)
	{
		CarInfoManager.GetCurrentCarInfo().ChangePaint(index);
		onSelect(gameObject);
		onReset(gameObject);
	}

	private void Buy(GameObject go)
	{
		BuyInfoModel.Buy(Paint.BuyShopInfo.BuyInfo, controller, BuySuccess, null);
	}

	private void BuySuccess(string msg)
	{
		Paint.IsLocked = false;
		NewTitleBarInfoWidget.UpdateDataAfterGetReward();
		CarInfoManager.GetCurrentCarInfo().ChangePaint(index);
		UpdateInfo();
		HideBuyBtn();
		ToastWidget.Toast(msg);
		onSelect(gameObject);
	}

	public void ShowBuyBtn()
	{
		btnBuy.gameObject.SetActive(Paint.IsLocked);
	}

	public void HideBuyBtn()
	{
		btnBuy.gameObject.SetActive(false);
	}

	/// <summary>
	/// The chosen paint and those before it sit back in the row, the ones after it forward.
	/// </summary>
	public void MoveBack()
	{
		transform.localPosition = new Vector3(transform.localPosition.x, 0, 0);
	}

	public void MoveForward()
	{
		transform.localPosition = new Vector3(transform.localPosition.x, -20, 0);
	}
}
