/// <summary>
/// One cell of a ranking row: a text, and a sprite of an atlas in front of it when there is one.
/// </summary>
public class CellData
{
	public string text;
	public UIAtlas atlas;
	public string spriteName;
}
