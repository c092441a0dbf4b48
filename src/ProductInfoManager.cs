/*
 * Keeps the store's products in one shared instance keyed by product id: InitProduct empties it,
 * AddProduct fills it, GetProduct looks one up and gives null for an unknown code.
 */
using System.Collections.Generic;

/// <summary>
/// The store's products by product code, as the pay plugin reads them.
/// </summary>
public class ProductInfoManager
{
	private static ProductInfoManager instance;

	private Dictionary<string, ProductInfo> products = new Dictionary<string, ProductInfo>();

	public static ProductInfoManager GetInstance()
	{
		if (instance == null)
		{
			instance = new ProductInfoManager();
		}
		return instance;
	}

	public void InitProduct()
	{
		products.Clear();
	}

	public void AddProduct(string id, string title, double price, string description, string rmbPrice, string priceCurrencyCode)
	{
		// A repeated id replaces the earlier product; the currency code is dropped, and rmbPrice
		// becomes the price word.
		products[id] = new ProductInfo(title, price, description, rmbPrice);
	}

	public ProductInfo GetProduct(string code)
	{
		ProductInfo product;
		return products.TryGetValue(code, out product) ? product : null;
	}
}
