using UnityEngine;

/// <summary>
/// A ranking row: a label (and sprite) for each cell.
/// </summary>
public class TableRow : AbstractWidget
{
	public UILabel[] labels;
	public UISprite[] sprites;

	public void SetRowData(CellData[] data)
	{
		for (int i = 0; i < labels.Length; i++)
		{
			CellData cell = data != null && i < data.Length ? data[i] : null;
			labels[i].text = cell == null ? string.Empty : cell.text;
			if (i < sprites.Length)
			{
				sprites[i].spriteName = cell == null || cell.spriteName == null ? string.Empty : cell.spriteName;
			}
		}
	}

	public void Clear()
	{
		SetRowData(null);
	}
}
