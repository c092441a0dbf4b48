/// <summary>
/// One cell of a ranking row: a text, and a sprite in front of it when there is one.
/// </summary>
public class CellData
{
	public string text;
	public string spriteName;
}
