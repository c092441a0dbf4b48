/*
 * Shows one purchasable store item and handles its purchase. Create instantiates a coin or N2O
 * prefab, places it by index and calls Init, which stores the shop data and fills the labels
 * through ShowInfo. Clicking the widget calls BuyInfoModel.Buy with the item's BuyInfo. On
 * success, BuySuccess plays a sound, toasts the message and invokes the refresh callback that was
 * passed to Init.
 */
using UnityEngine;

public class ItemNewStoreGoodsWidget : AbstractWidget
{
    private AbstractController mParentController;

    private ShopInfo mShopInfo;
    private BuyInfo mBuyInfo;
    private int mIndex;

    private UIEventListener.VoidDelegate mDelUpdateUI;//回调函数  刷新货币

    public UILabel labelItem;
    public UILabel labelPurchase;//价格
    public GameObject widgetBenefit;
    public UILabel labelBenefitHint;
    public AudioClip soundBuySuccess;
    

    private int mResultBenefit;

    public override void Start()
    {
        base.Start();
        // Wires the widget's own click to BuyRequest. mBuyInfo is set only by Init, which Create
        // calls right after instantiation and before Start runs.
        this.SetDelegate(BuyRequest);
    }

    private void BuyRequest(GameObject button)
    {
		BuyInfoModel.Buy(mBuyInfo, mParentController, BuySuccess, null, false);
    }

    private void BuySuccess(string msg)
    {
        AudioUtil.PlaySoundEffect(soundBuySuccess);
        ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), msg);
        // The callback is invoked without a null check, so Init must be given a non-null delegate.
        mDelUpdateUI(null);
        Debug.Log("Buy Success");
    }

    public void Init(AbstractController parentController,ShopInfo shopInfo, int index, UIEventListener.VoidDelegate delUpdateUI)
    {
        mParentController = parentController;
        mShopInfo = shopInfo;
        mBuyInfo = shopInfo.BuyInfo;
        mIndex = index;

        mDelUpdateUI = delUpdateUI;

        ShowInfo();
    }

    private void ShowInfo()
    {

        // A store product is looked up only when the item has a pay point (not -1), the current
        // pay way is 524288 and the returned pay code is not "0000". Otherwise the prices come
        // from the shop data.
        int payPoint = PaymentSettings.GetPayPointFromBuyID(mShopInfo.Id);
        ProductInfo product = null;
        if (payPoint != -1 && Payment.CurrentPayWay == 524288)
        {
            string point_code = ((PayAnd_Intouch)Payment.PayPlugin).GetPayCode(payPoint);

            if (!point_code.Equals("0000"))
            {
                product = ProductInfoManager.GetInstance().GetProduct(point_code);
            }
        }
        if (product == null)
        {
            labelItem.text = "x" + mShopInfo.GoodAmountOrId;
            // PharseCurrency is stored in hundredths: 199 becomes 1.99.
            float realPay = ((float)mShopInfo.PharseCurrency) / 100;
            if (null == mShopInfo.Discount)
            {
                widgetBenefit.SetActive(false);
                if (Payment.CurrentPayWay == 524288)
                {
                    labelPurchase.fontSize = 40;
                    labelPurchase.text = string.Format(i18n.GetString(496), "USD " + realPay);
                }
                else
                {
                    labelPurchase.text = string.Format(i18n.GetString(496), realPay);
                }
            }
            else
            {
                if (Payment.CurrentPayWay == 524288)
                {
                    labelPurchase.fontSize = 40;
                    // The second value is the pre-discount price, realPay * 10 / Discount: 1.99 at
                    // a discount of 5 gives 3.98.
                    labelPurchase.text = string.Format(i18n.GetString(506), "USD " + realPay, realPay * 10 / mShopInfo.Discount);
                }
                else
                {
                    labelPurchase.text = string.Format(i18n.GetString(506), realPay, realPay * 10 / mShopInfo.Discount);
                }
            }

            // This is set in both discount branches; when Discount is null, its widget has already
            // been hidden above.
            labelBenefitHint.text = string.Format(i18n.GetString(327), mShopInfo.Discount);
        }
        else
        {
            labelItem.text = "x" + mShopInfo.GoodAmountOrId;
            float realPay = (float)product.PriceAmount;
            if (null == mShopInfo.Discount)
            {
                widgetBenefit.SetActive(false);
                // With a store product, the product's formatted price text is shown whether or not
                // a discount exists. Only the benefit widget's visibility depends on Discount.
                labelPurchase.text = string.Format(i18n.GetString(496), product.PriceWord);
            }
            else
            {
                labelPurchase.text = string.Format(i18n.GetString(496), product.PriceWord);
            }
            labelPurchase.fontSize = 40;
            labelBenefitHint.text = string.Format(i18n.GetString(327), mShopInfo.Discount);
        }
    }
    
    public static ItemNewStoreGoodsWidget Create(AbstractController parentController,GameObject parent, ShopInfo shopInfo, int index,UIEventListener.VoidDelegate delUpdateUI)
    {
        GameObject prefab;
        // ShopType is a string, so it is compared against the enum names. Any other shop type
        // returns null without instantiating anything.
        if (shopInfo.ShopType.Equals(ShopInfoManager.ShopType.SHOP_COIN.ToString()))
        {
            prefab = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/Component/ItemNewStoreGoodsCoin"));
        }
        else if (shopInfo.ShopType.Equals(ShopInfoManager.ShopType.SHOP_N2O.ToString()))
        {
            prefab = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/Component/ItemNewStoreGoodsN2O"));
        }
        else
        {
            return null;
        }
        prefab.transform.parent = parent.transform;
        // Each index steps the item by (42, 158): index 0 sits at (-46, -170), index 1 at (-4,
        // -12).
        prefab.transform.localPosition = new Vector3(-46 + index * 42, -170 + index * 158,0);
        prefab.transform.localScale = new Vector3(1,1,1);
        prefab.transform.localEulerAngles = parent.transform.localEulerAngles;
        prefab.GetComponent<ItemNewStoreGoodsWidget>().Init(parentController, shopInfo, index, delUpdateUI);
        return prefab.GetComponent<ItemNewStoreGoodsWidget>();
    }
}
