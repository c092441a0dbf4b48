using UnityEngine;

/// <summary>
/// Ranks players by skill points, eight rows a page.
/// </summary>
public class SkillDataProvider : TableDataProvider
{
	public UIAtlas atlasAvatar;
	public UIAtlas atlasBarge;

	private RequestUserQuery request;

	protected override int[] GetHeaderStrings()
	{
		// Six header strings; their count sizes rowData, so SetRowData fills columns 0 to 5.
		return new int[] { 295, 296, 297, 298, 299, 300 };
	}

	protected override RequestQueryBase GetRequest()
	{
		if (request == null)
		{
			request = new RequestUserQuery();
		}
		// Query type 1 selects the skill ranking.
		request.queryType = 1;
		// Eight rows a page; GetPageSize reads the size back from this request.
		request.pageSize = 8;
		request.userId = OnlineSettings.GetIntProperty("OL_USERID");
		return request;
	}

	public override CellData[] GetRowData(int row)
	{
		ResponseUserQuery r = (ResponseUserQuery)response;
		// row is counted in the whole ranking: row 21 on a page at offset 16 is list entry 5.
		return SetRowData(row, r.userList[row - response.pageOffset.Value]);
	}

	public override int GetRecordCount()
	{
		ResponseUserQuery r = (ResponseUserQuery)response;
		return r != null && r.userList != null ? r.userList.Count : 0;
	}

	public CellData[] SetRowData(int row, EntityUserInfo info)
	{
		// A player without skill points counts as 0 for the badge.
		ArchiveInfo archive = ArchiveInfoManager.GetArchivementBySkillPoint(info.skill.HasValue ? info.skill.Value : 0);
		// The rank is shown from 1, row 0 being the top.
		SetColData(0, row + 1);
		SetColData(1, atlasAvatar, "Avatar_" + info.icon, info.name);
		SetColData(2, atlasBarge, archive.Icon, archive.ArchiveName);
		SetColData(3, info.skill.HasValue ? info.skill.Value : 0);
		SetColData(4, info.star.HasValue ? info.star.Value : 0);
		SetColData(5, info.exam.HasValue ? info.exam.Value : 0);
		return rowData;
	}

	protected override void CallServer(object request, Constant.VoidObjectDelegate callback)
	{
		OnlineController.Instance.ListUsers(request, callback);
	}
}
