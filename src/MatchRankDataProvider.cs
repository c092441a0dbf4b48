using UnityEngine;

/// <summary>
/// Ranks the records of the current prize match, eight rows a page.
/// </summary>
public class MatchRankDataProvider : TableDataProvider
{
	private RequestMatchRank request;

	protected override int[] GetHeaderStrings()
	{
		return new int[] { 295, 296, 297, 303, 307, 305, 308 };
	}

	protected override RequestQueryBase GetRequest()
	{
		if (request == null)
		{
			request = new RequestMatchRank();
		}
		request.pageSize = 8;
		request.userId = OnlineSettings.GetIntProperty("OL_USERID");
		request.matchId = AwardRankManager.CurrentEntity.matchId;
		request.protocolVer = OnlineController.PROTOCOL_VER;
		return request;
	}

	public override CellData[] GetRowData(int row)
	{
		ResponseMatchRank r = (ResponseMatchRank)response;
		EntityAwardRankItem item = r.itemList[row - response.pageOffset.Value];
		CarInfo car = item.carId == null ? null : CarInfoManager.GetCarInfoByGID(item.carId.Value);
		SetColData(0, row + 1);
		SetColData(1, null, "Avatar_" + item.userIcon, item.userName);
		SetColData(2, ArchiveInfoManager.GetArchivementBySkillPoint(item.skillPoint.HasValue ? item.skillPoint.Value : 0).ArchiveName);
		SetColData(3, car == null ? string.Empty : car.CarName);
		SetColData(4, Utils.ConvertTime2String((item.matchTime.HasValue ? item.matchTime.Value : 0) / 100f));
		SetColData(5, item.n2oCount.HasValue ? item.n2oCount.Value : 0);
		SetColData(6, item.crashCount.HasValue ? item.crashCount.Value : 0);
		return rowData;
	}

	public override int GetRecordCount()
	{
		ResponseMatchRank r = (ResponseMatchRank)response;
		return r != null && r.itemList != null ? r.itemList.Count : 0;
	}

	protected override void CallServer(object request, Constant.VoidObjectDelegate callback)
	{
		OnlineController.Instance.ListMatchRank(request, callback);
	}
}
