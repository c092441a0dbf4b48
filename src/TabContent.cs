/*
 * Base behaviour for a paged ranking tab. It sizes a table, asks its data provider for a page, and
 * after each reply refreshes the rows, the scrollbar and a "show self" bottom button. Drag-end
 * events request the next or previous page when the view reaches a page edge. Errors go to the
 * enclosing online view's error dialog. Confirming that dialog re-requests the last page, and
 * cancelling it hides the view. Subclasses hook in through OnStart, AfterRequestCallback and
 * overrides of RequestDatas and InvalidateData.
 */
using UnityEngine;

public class TabContent : MonoBehaviour
{	
	public UIScrollBar scrollBar;
	public TableDataProvider dataProvider;
	public TableWidget tableWidget;
	public UILabel labelShowSelf;
	public GameObject tabButtom;
	public Transform self;
	
	private GameObject cachedGameObject;
	
	/// <summary>
	/// Offset and first row of the last request. InvalidateData replays them, and drag handling
	/// compares against the offset so the same page is not requested twice.
	/// </summary>
	private int? requestPageOffset;
	private int? firstRow;
	private ViewOnline viewOnline;
    private ViewAwardRankOnline viewAwardRankOnline;
	/// <summary>
	/// Set together with the bottom label text in ShowSelfButton and run by OnBottomBarClicked.
	/// </summary>
	private Constant.VoidVoidDelegate showSelfCallback;

    void Start()
    {
        if (dataProvider == null)
        {
            dataProvider = gameObject.GetComponent<TableDataProvider>();
        }
        // The table height reaches from its top down to the self row, minus one row. For example,
        // self at local y = -400 with rowHeight 40 gives a height of 360.
        Vector3 p = tableWidget.CachedTransform.InverseTransformPoint(self.position);
        tableWidget.height = (int)(-p.y) - tableWidget.rowHeight;
        tableWidget.Create(dataProvider);
        tableWidget.SetDragFinished(OnTableDragFinished);
        scrollBar.background.height = tableWidget.height;

		// Cleared before the first request so a pending flag cannot trigger a second fetch from
		// OnEnable.
		needInvalidate = false;
		OnStart();
        RequestDatas(null, null);
    }
	
	/// <summary>
	/// Replays an invalidation that arrived while this object was inactive.
	/// </summary>
	void OnEnable()
	{
		if (needInvalidate)
		{
			needInvalidate = false;
			this.InvalidateData();
		}
	}
	
	protected virtual void OnStart(){
	}

	public virtual void OnBottomBarClicked()
	{
		if (showSelfCallback != null)
		{
			showSelfCallback();
		}
	}

	/// <summary>
	/// Jumps to the first row. A new request is needed only when the loaded page does not start at
	/// offset 0.
	/// </summary>
	private void ShowTopCallback()
	{
        if (dataProvider.GetPageOffset() != 0)
        {
            RequestDatas(0, 0);
        }
        else
        {
            tableWidget.SetFirstRow(0);
            UpdateSelfButton();
        }
	}

	private void FocusSelfCallback()
	{
		tableWidget.SetFirstRow(null);
		UpdateSelfButton();
	}

    private void RequestSelfCallback()
    {
        RequestDatas(null, null);
    }

	private void ShowSelfButton(int msg, Constant.VoidVoidDelegate cb)
	{
		if (labelShowSelf != null)
		{
			labelShowSelf.text = i18n.GetString(msg);
			this.showSelfCallback = cb;
		}
	}

	/// <summary>
	/// Chooses the bottom button. A myPosition of -1 offers the jump to the top. If the user's row
	/// is loaded, it offers the jump to the top when that row is visible, and otherwise scrolls to
	/// it. If the row is not loaded, it requests a page with no offset.
	/// </summary>
	private void UpdateSelfButton()
	{
		int? myPosition = dataProvider.GetResponse().myPosition;
		if (myPosition == -1 && myPosition != null)
		{
			ShowSelfButton(321, ShowTopCallback);
		}
		else
		if (dataProvider.ContainsMySelf())
		{
			if (tableWidget.IsSelfVisiable())
			{
				ShowSelfButton(321, ShowTopCallback);
			}
			else
			{
				ShowSelfButton(320, FocusSelfCallback);
			}
		}
		else
		{
            ShowSelfButton(320, RequestSelfCallback);
		}
	}
	
	protected virtual void AfterRequestCallback(int error){}
	
	public GameObject CachedGameObject
	{
		get
		{
			if (cachedGameObject == null)
			{
				cachedGameObject = gameObject;
			}
			return cachedGameObject;
		}
	}
	
	public void Turn(bool show)
	{
		CachedGameObject.SetActive(show);
		tabButtom.SetActive(show);
	}
	
	/// <summary>
	/// Stores the offset and row first so they are already set when the callback reads them.
	/// </summary>
	public virtual void RequestDatas(int? pageOffset, int? firstRow = null)
	{
		this.requestPageOffset = pageOffset;
		this.firstRow = firstRow;
		// call data provider to request data
		dataProvider.RequestDatas(pageOffset, OnRequestCallback);
	}

	private void RefreshTable()
	{
		tableWidget.RefreshData(firstRow);
		// The requested first row is used once; later refreshes keep the current scroll position.
		this.firstRow = null;
	}

	private void OnRequestCallback(int error)
	{
		if (error == 0)
		{
			// Success needs both a zero transport error and a non-null zero status in the
			// response. A non-zero status replaces the error code, so AfterRequestCallback sees
			// it.
			if (dataProvider.GetResponse().status == 0 && dataProvider.GetResponse().status != null)
			{
				RefreshTable();
				UpdateScrollbar();
				UpdateSelfButton();
			}
			else
			{
				error = dataProvider.GetResponse().status.Value;
				ShowErrorMessage(error);
			}
		}
		else
		{
			ShowErrorMessage(error);
		}
		
		AfterRequestCallback(error);
	}

	private void UpdateScrollbar()
	{
		// For example, 50 loaded rows with 5 visible rows give total = max(45, 5) = 45. The bar
		// size is max(0.08, 5/45) ≈ 0.11. With page offset 10 and first row 2, the value is 12/45
		// ≈ 0.27.
		int total = Mathf.Max(dataProvider.GetRowCount() - tableWidget.rowCount, tableWidget.rowCount);
		scrollBar.barSize = Mathf.Max(0.08f, (float)tableWidget.rowCount / total);
		scrollBar.value = ((float)dataProvider.GetPageOffset() + (float)tableWidget.GetFirstRow()) / total;
	}

	private void ShowErrorMessage(int error)
	{
		if (viewOnline == null)
		{
			viewOnline = NGUITools.FindInParents<ViewOnline>(CachedGameObject);
		}

        if (viewAwardRankOnline == null)
        {
            viewAwardRankOnline = NGUITools.FindInParents<ViewAwardRankOnline>(CachedGameObject);
        }

        // Uses the online view when one encloses this tab, and the award-rank view otherwise.
        GameObject owner = (viewOnline != null) ? viewOnline.gameObject : viewAwardRankOnline.gameObject;

		OnlineController.Instance.ShowErrorMessage(error, owner,
				ErrorDialogConfirm, ErrorDialogCancel);
	}
	
	private void ErrorDialogConfirm(GameObject go)
	{
		InvalidateData();
	}
	
	private bool needInvalidate;
	
	/// <summary>
	/// While inactive, the refresh is only flagged and then run from OnEnable.
	/// </summary>
	public virtual void InvalidateData()
	{
		if (!CachedGameObject.activeSelf)
		{
			needInvalidate = true;
		}
		else
		{
			RequestDatas(requestPageOffset, firstRow);
		}
	}
	
	private void ErrorDialogCancel(GameObject go)
	{
		if (viewOnline != null)
		{
			viewOnline.Hide(true);
		}

        if (viewAwardRankOnline != null)
        {
            viewAwardRankOnline.Hide(true);
        }
	}
	
	private void OnTableDragFinished()
	{
		UpdateScrollbar();
		UpdateSelfButton();
		int firstRow = this.tableWidget.GetFirstRow();
		int lastRow = this.tableWidget.GetLastRow();
		int lastIndex = lastRow;
		TableDataProvider p = this.dataProvider;
		// check if user scroll to bottom
		int delta = p.GetPageSize() - tableWidget.rowCount;
		// Reaching row index pageSize or beyond means the bottom of the page is visible.
		if (lastIndex >= p.GetPageSize())
		{
			// move to bottom
			int newOffset = p.GetPageOffset() + delta;
			int newFirst = 1;
			// Clamps to the last page. For example, with 40 rows, delta 15 and offset 15,
			// newOffset 30 reaches 40 - 15 = 25, so it becomes 25 and newFirst becomes 1 + 5 = 6.
			if (newOffset >= p.GetRowCount() - delta)
			{
				// adjust to last page
				int adjust = p.GetRowCount() - delta;
				newFirst += newOffset - adjust;
				newOffset = adjust;
			}
			// Only a forward move triggers a request, and it is skipped when that offset was
			// already requested.
			if (newOffset > p.GetPageOffset())
			{
				if (requestPageOffset != newOffset || requestPageOffset == null)
				{
					this.RequestDatas(newOffset, newFirst);
				}
			}
		}
		else
		if (firstRow == 0 && dataProvider.GetPageOffset() > 0)
		{
			// move to top
			int newOffset = p.GetPageOffset() - delta;
			// Scrolling up keeps the view near the old top. For example, offset 10 with delta 15
			// gives -5, so newFirst is 14 - 5 = 9 and the offset is clamped to 0.
			int newFirst = delta - 1;
			if (newOffset < 0)
			{
				newFirst += newOffset;
				newOffset = 0;
			}
			
			Debug.Log("OnTableDragFinished:" + requestPageOffset + ", newOffset:" + newOffset + "," + newFirst);
			
			if (requestPageOffset != newOffset || requestPageOffset == null)
			{
				RequestDatas(newOffset, newFirst);
			}
		}
	}
}
