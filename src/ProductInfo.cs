/// <summary>
/// A product as the store lists it: its title, description and price.
/// </summary>
public class ProductInfo
{
	public string Id;
	public string Title;
	public string Description;
	public double PriceAmount;
	public string PriceWord;
	public string PriceCurrencyCode;

	public ProductInfo(string id, string title, double price, string description, string priceWord, string priceCurrencyCode)
	{
		Id = id;
		Title = title;
		PriceAmount = price;
		Description = description;
		PriceWord = priceWord;
		PriceCurrencyCode = priceCurrencyCode;
	}
}
