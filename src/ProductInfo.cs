/// <summary>
/// A product as the store lists it: its title, description and price.
/// </summary>
public class ProductInfo
{
	public string Title;
	public string Description;
	public double PriceAmount;
	public string PriceWord;

	public ProductInfo(string title, double price, string description, string priceWord)
	{
		Title = title;
		PriceAmount = price;
		Description = description;
		PriceWord = priceWord;
	}
}
