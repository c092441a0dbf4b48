/*
 * Intouch payment backed by store product data. Pay resolves a pay code, prefers the price, title
 * and description from ProductInfoManager over the local tables, and sends both the charged price
 * and the pre-discount price. DealWithProductInfo fills ProductInfoManager from a '#'-joined
 * platform string. DealWithMissOrder grants goods for each product ID that Pay_GetMissOrder
 * returns. Both methods return early until GameSettings.isLoaded is true, and Pay only sees store
 * data after DealWithProductInfo has filled it.
 */
using UnityEngine;
using System;

public class PayAnd_Intouch : AbstractPayPlugin {
    
	//Intouch 支付
	public	int pluginID=0; 

	public  PayAnd_Intouch(){

	}

	public override void Pay (int payPointNum)
	{
		int key = PaymentSettings.GetBuyIDFromPayPoint(payPointNum);
		string pid =   GetPayCode(payPointNum);
		string title = PaymentSettings.PayPointInfo_IN[payPointNum, 1];
		string desc =  PaymentSettings.PayPointInfo_IN[payPointNum, 3];

		ProductInfo pi =  ProductInfoManager.GetInstance().GetProduct(pid);

		// Fallback price: PharseCurrency divided by 100, so 600 becomes 6.
		double rmb = ShopInfoINData.datas[key].PharseCurrency / 100f;
		double rmb2 = rmb;
		// When the store knows the pid, its price replaces both amounts, and its title and
		// description replace the table texts.
		if(pi != null)
		{

			rmb = pi.PriceAmount;
			rmb2 = pi.PriceAmount;
			title = pi.Title;
			desc = pi.Description;
		}

		// A null or zero discount leaves rmb2 equal to rmb.
		if(ShopInfoINData.datas[key].Discount != null && ShopInfoINData.datas[key].Discount != 0)
		{ 
			// Scales the price back by the discount: rmb 6 with Discount 5 gives 6*10/5 = 12.
			rmb2 = rmb * 10 / (double)ShopInfoINData.datas[key].Discount; 
		}

		// Both prices travel in one argument separated by '&', for example "6&12".
		string priceString = string.Format("{0}&{1}", rmb,rmb2);
		PlatformUtil.Instance.Pay_Order(pid, title, priceString, desc);
	}

	public string GetPayCode(int payPointNum)
	{
		if (pluginID == 0) {
			pluginID = PlatformUtil.Instance.Pay_GetPluginID();
		}
		if ((pluginID & 1) > 0)
		{
			return PaymentSettings.PayPointInfo_MM[payPointNum];
		}
		if ((pluginID & 8) > 0)
		{
			return PaymentSettings.PayPointInfo_CM[payPointNum, 1];
		}
		if ((pluginID & 2) > 0)
		{
			return PaymentSettings.PayPointInfo_CU[payPointNum, 0];
		}
		if ((pluginID & 4) > 0)
		{
			return PaymentSettings.PayPointInfo_CT[payPointNum];
		}
		// The Intouch bit is tested last, so any carrier bit that is also set takes precedence
		// over the IN table.
		if ((pluginID & 524288) > 0)
		{
			return PaymentSettings.PayPointInfo_IN[payPointNum, 0];
		}
		return "0000";
	}

	//Intouch 支付失败code含义：1004用户取消订购
	public override int HandleFailedCode(string codeStr)
	{
		int result = 0;
		if (!String.IsNullOrEmpty(codeStr)) {
			try{
				int code = int.Parse(codeStr);
				switch(code)
				{
				case 1004:
				{
					return Payment.PAY_RESULT_CODE_USER_CANCEL;
				}
				default:
					return code;
				}
			}catch(Exception ignore){}
		}
		return result;
	}

	public override Payment.UMengPaySource GetUMengPaySource ()
	{
		return Payment.UMengPaySource.USER_INTOUCH;
	}

	public override bool IsValidPayPoint (int payPointNum){
		return true;
	}


	public int GetPayPointNumByPID(string pid)
	{
		// Length of a 2D array counts every cell, so dividing by 4 gives the row count when each
		// row has four columns. The first row whose column 0 equals pid wins, and -1 means none
		// matched.
		int length = PaymentSettings.PayPointInfo_IN.Length/4;
		for (int i = 0;i<length;i++){
			if(PaymentSettings.PayPointInfo_IN[i,0] == pid)
			{
				return i;
			}
		}
		return -1;
	}
	public override void DealWithMissOrder()
	{
		if (!GameSettings.isLoaded)
		{
			return ;
		}
		string productIDs =  PlatformUtil.Instance.Pay_GetMissOrder();
		if (productIDs != null && productIDs != string.Empty)
		{
			string[] arrays = productIDs.Split('#');
			for (int i = 0; i< arrays.Length; i++)
			{
				// Splitting on '#' leaves empty pieces for leading, trailing or doubled
				// separators, and those pieces are skipped.
				if(arrays[i] == null || arrays[i] == string.Empty)
					continue;
				int pid = int.Parse(arrays[i]);
				// Parsing and then re-stringifying normalizes the ID, so "007" is compared as "7".
				int payPointNum =  GetPayPointNumByPID(string.Empty + pid);
				if(payPointNum == -1) continue;
				int buyID = PaymentSettings.GetBuyIDFromPayPoint(payPointNum);
				if(buyID != -1)
				{
					ShopInfo info =  ShopInfoData.datas[buyID];
					// The goods granted depend on buyID. IDs 0, 1, 2 and 76 add coins; 3 to 5 add
					// N2O; 52 unlocks all paints; 73 and 74 add both coins and N2O; every other ID
					// unlocks the car whose ID is GoodAmountOrId.
					if(buyID == 0 || buyID == 1 || buyID == 2 || buyID == 76  )//充点币
					{
						GameSettings.AddCountCoin(info.GoodAmountOrId);
						// Each grant shows a toast on the object tagged PanelRoot, with the amount
						// or car name filled into a localized string.
						ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), string.Format(i18n.GetString(453),info.GoodAmountOrId));
					}else if(buyID == 3 || buyID == 4 || buyID == 5)
					{
						GameSettings.AddCountN2O(info.GoodAmountOrId);
						ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), string.Format(i18n.GetString(457),info.GoodAmountOrId));
					}else if(buyID==52){
						PaintInfoManager.UnlockAllImmediately(null);
						ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), i18n.GetString(483));
					}else if( buyID == 73||buyID == 74){
						GameSettings.AddCountCoin(info.GoodAmountOrId);
						GameSettings.AddCountN2O(info.GoodAmountOrId2);
						ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), string.Format(i18n.GetString(516),info.GoodAmountOrId,info.GoodAmountOrId2));
					}else{
						CarInfoManager.GetCarInfoById(info.GoodAmountOrId).UnlockCarImmediately(null);
						ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), string.Format(i18n.GetString(461),CarInfoManager.GetCarInfoById(info.GoodAmountOrId).CarName));
					}
				}
			}
		}
	}

	public override void DealWithProductInfo()
	{
		if (!GameSettings.isLoaded)
		{
			return ;
		}
		string productInfos =  PlatformUtil.Instance.Pay_GetProductInfo();
		if (productInfos != null && productInfos != string.Empty)
		{
			string[] arrays = productInfos.Split('#');
			// At least one element must follow the two header fields.
			if(arrays.Length <= 2) return;

			// Layout is count#size#fields. Each record holds an id, title, price, description, rmb
			// price and currency code, in that order.
			int infoSize = int.Parse(arrays[0]);
			int eachSize = int.Parse(arrays[1]);

			int startIdx = 2;

			// Called once before any AddProduct in this pass.
			ProductInfoManager.GetInstance().InitProduct();


			for (int i = 0; i< infoSize; i++)
			{
				// Record i starts at 2 + i*eachSize, so with eachSize 6 the second record's id is
				// at index 8. Fields beyond the sixth in a record are ignored.
				string id = arrays[startIdx + i * eachSize];
				string title =  arrays[startIdx + i * eachSize + 1];
				double price =  double.Parse(arrays[startIdx + i * eachSize + 2]);
				string description =  arrays[startIdx + i * eachSize + 3];
				string rmbPrice =  arrays[startIdx+ i * eachSize + 4];
				string priceCurrencyCode =  arrays[startIdx+ i* eachSize + 5];

				Debug.Log("Add a product, the id is " + id +".");

				ProductInfoManager.GetInstance().AddProduct(id, title, price, description, rmbPrice, priceCurrencyCode);
			}
		}
	}
}
