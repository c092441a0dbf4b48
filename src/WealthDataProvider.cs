/*
 * Table data source for the wealth ranking. It issues a user query with a page size of 8 and maps
 * each returned user onto eight columns: rank, avatar and name, wealth level, wealth, cars,
 * paints, N2O and coins. The column count matches the eight header string ids.
 */
using UnityEngine;

public class WealthDataProvider : TableDataProvider
{
    public UIAtlas atlasAvatar;
    public UIAtlas atlasBarge;
    public UIAtlas atlasIcons;

    private RequestUserQuery request;

    protected override int[] GetHeaderStrings()
    {
        return new int[] { 
			295,
            296,
			301,
            302,
			303,
			304,
			305,
			306,
        };
    }

    /// <summary>
    /// The same request object is reused and its fields are reset on every call.
    /// </summary>
    protected override RequestQueryBase GetRequest()
    {
        if (request == null)
        {
            request = new RequestUserQuery();
        }
        request.queryType = 2;
        request.pageSize = 8;
        request.userId = OnlineSettings.GetIntProperty("OL_USERID");
        return request;
    }

    public override CellData[] GetRowData(int row)
    {
        ResponseUserQuery r = (ResponseUserQuery)response;
        // The row index is absolute, so the loaded page's offset is subtracted. For example,
        // offset 16 and row 18 read userList[2].
        EntityUserInfo info = r.userList[row - response.pageOffset.Value];
        return this.SetRowData(row, info);
    }

    public override int GetRecordCount()
    {
        ResponseUserQuery r = (ResponseUserQuery)response;
        if (r != null && r.userList != null)
            return r.userList.Count;
        return 0;
    }

    public CellData[] SetRowData(int row, EntityUserInfo userInfo)
    {
        // The rank is shown one-based, so row 0 displays 1.
        this.SetColData(0, row + 1);
        this.SetColData(1, atlasAvatar, "Avatar_" + userInfo.icon, userInfo.name);
        this.SetColData(2, WealthManager.GetWealthLevel(userInfo.wealth.Value).GetWealthName());
        this.SetColData(3, FormatLargeNumber(userInfo.wealth));
        this.SetColData(4, atlasAvatar, "Avatar_9", userInfo.car);
        // A paint count of exactly 1000 shows a localized string instead of the number.
        if (userInfo.paint == 1000)
        {
            this.SetColData(5, i18n.GetString(326));
        }
        else
        {
            this.SetColData(5, userInfo.paint);
        }
        this.SetColData(6, atlasIcons, "IconN2O", userInfo.n2o);
        this.SetColData(7, atlasIcons, "IconCoin", FormatLargeNumber(userInfo.coin));
        // Returns the provider's rowData array, which the SetColData calls above filled.
        return rowData;
    }

    protected override void CallServer(object request, Constant.VoidObjectDelegate callback)
    {
        OnlineController.Instance.ListUsers(request, callback);
    }
}
