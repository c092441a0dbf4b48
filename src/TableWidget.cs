using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The visible rows of a ranking page: as many as fit its height. A vertical swipe over it scrolls
/// the rows (one row a ROW_SWIPE pixels), past either end of the page too, which the tab takes as a
/// request for the next or previous page.
/// </summary>
public class TableWidget : MonoBehaviour
{
	public const float ROW_SWIPE = 30f;

	public int height = 400;
	public int rowHeight = 50;
	[HideInInspector]
	public int rowCount;

	private TableDataProvider provider;
	private List<TableRow> rows = new List<TableRow>();
	private int firstRow;
	private Action dragFinished;
	private float dragStartY = -1f;

	public Transform CachedTransform
	{
		get { return transform; }
	}

	public void Create(TableDataProvider provider)
	{
		this.provider = provider;
		rowCount = Math.Max(1, height / rowHeight);
		for (int i = 0; i < rowCount; i++)
		{
			TableRow row = CreateRow(transform);
			row.name = "row" + (i + 1);
			row.transform.localPosition = new Vector3(0, -i * rowHeight, 0);
			rows.Add(row);
		}
	}

	public TableRow CreateRow(Transform self)
	{
		GameObject obj = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/Component/TableRow"));
		obj.transform.parent = self;
		return obj.GetComponent<TableRow>();
	}

	public void SetDragFinished(Action onFinished)
	{
		dragFinished = onFinished;
	}

	/// <summary>
	/// The first and last visible rows, counted in the page.
	/// </summary>
	public int GetFirstRow()
	{
		return firstRow;
	}

	public int GetLastRow()
	{
		return firstRow + rowCount - 1;
	}

	public bool IsSelfVisiable()
	{
		int? position = provider.GetResponse().myPosition;
		int row = position == null ? -1 : position.Value - provider.GetPageOffset();
		return row >= firstRow && row <= GetLastRow();
	}

	/// <summary>
	/// Shows the page from row firstRow, or from the current first row.
	/// </summary>
	public void RefreshData(int? firstRow)
	{
		if (firstRow != null)
		{
			this.firstRow = firstRow.Value;
		}
		int count = provider.GetRecordCount();
		this.firstRow = Math.Max(0, Math.Min(this.firstRow, Math.Max(0, count - rowCount + 1)));
		for (int i = 0; i < rows.Count; i++)
		{
			int index = this.firstRow + i;
			rows[i].SetRowData(index < count ? provider.GetRowData(provider.GetPageOffset() + index) : null);
		}
	}

	/// <summary>
	/// Scrolls to a row of the page; null scrolls the player's own row to the middle.
	/// </summary>
	public void SetFirstRow(int? row)
	{
		if (row == null)
		{
			int position = provider.GetResponse().myPosition.HasValue ? provider.GetResponse().myPosition.Value : 0;
			row = position - provider.GetPageOffset() - rowCount / 2;
		}
		RefreshData(row);
	}

	void Update()
	{
		if (Input.touchCount != 1 || provider == null || provider.GetResponse() == null)
		{
			return;
		}
		Touch touch = Input.GetTouch(0);
		if (touch.phase == TouchPhase.Began)
		{
			dragStartY = touch.position.y;
		}
		else if (touch.phase == TouchPhase.Ended && dragStartY >= 0f)
		{
			int delta = (int)((touch.position.y - dragStartY) / ROW_SWIPE);
			dragStartY = -1f;
			if (delta != 0)
			{
				RefreshData(firstRow + delta);
				if (dragFinished != null)
				{
					dragFinished();
				}
			}
		}
	}
}
