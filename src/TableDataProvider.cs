using System;
using UnityEngine;

/// <summary>
/// The rows of a ranking, a page at a time from the game's server: subclasses say what to ask and
/// how a row reads. Rows are numbered in the whole ranking; the page starts at GetPageOffset().
/// </summary>
public class TableDataProvider : MonoBehaviour
{
	public GameObject waiting;
	public string HiliColor;

	protected ResponseQueryBase response;
	protected CellData[] rowData;

	private Action<int> requestCallback;

	protected virtual int[] GetHeaderStrings()
	{
		return new int[0];
	}

	protected virtual RequestQueryBase GetRequest()
	{
		return new RequestQueryBase();
	}

	public virtual CellData[] GetRowData(int row)
	{
		return null;
	}

	public virtual int GetRecordCount()
	{
		return 0;
	}

	protected virtual void CallServer(object request, Constant.VoidObjectDelegate callback)
	{
	}

	/// <summary>
	/// Asks for the page starting at pageOffset, or, without one, the page the server centres on the
	/// player; callback gets 0 or the error.
	/// </summary>
	public void RequestDatas(int? pageOffset, Action<int> callback)
	{
		requestCallback = callback;
		RequestQueryBase request = GetRequest();
		request.pageOffset = pageOffset;
		ShowWaiting(true);
		CallServer(request, OnServerAnswer);
	}

	private void OnServerAnswer(object answer)
	{
		ShowWaiting(false);
		if (answer is int)
		{
			requestCallback((int)answer);
			return;
		}
		response = (ResponseQueryBase)answer;
		requestCallback(0);
	}

	public ResponseQueryBase GetResponse()
	{
		return response;
	}

	public int GetPageOffset()
	{
		return response == null || response.pageOffset == null ? 0 : response.pageOffset.Value;
	}

	public int GetPageSize()
	{
		int? size = GetRequest().pageSize;
		return size == null ? 0 : size.Value;
	}

	/// <summary>
	/// Rows in the whole ranking.
	/// </summary>
	public int GetRowCount()
	{
		return response == null || response.total == null ? GetRecordCount() : response.total.Value;
	}

	public bool ContainsMySelf()
	{
		int? position = response == null ? null : response.myPosition;
		return position != null && position.Value >= GetPageOffset() && position.Value < GetPageOffset() + GetRecordCount();
	}

	public void ShowWaiting(bool show)
	{
		waiting.SetActive(show);
	}

	private void PrepareRow()
	{
		if (rowData == null)
		{
			rowData = new CellData[GetHeaderStrings().Length];
		}
	}

	protected void SetColData(int col, object value)
	{
		PrepareRow();
		rowData[col] = new CellData();
		rowData[col].text = HiliColor + value + (HiliColor != null ? "[-]" : string.Empty);
	}

	protected void SetColData(int col, UIAtlas atlas, string spriteName, object value)
	{
		SetColData(col, value);
		rowData[col].spriteName = spriteName;
	}

	/// <summary>
	/// 12345 as 12.3K, 1234567 as 1.2M.
	/// </summary>
	protected string FormatLargeNumber(int? value)
	{
		int v = value == null ? 0 : value.Value;
		if (v >= 1000000)
		{
			return (v / 1000000f).ToString("0.#") + "M";
		}
		if (v >= 10000)
		{
			return (v / 1000f).ToString("0.#") + "K";
		}
		return v.ToString();
	}
}
