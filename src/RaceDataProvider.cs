/*
 * Fills a record table: GetRequest builds an eight-row query for the OL_USERID user with the level
 * and car filters, CallServer sends it through OnlineController, and SetRowData turns each
 * returned record into seven cells.
 */
using UnityEngine;

/// <summary>
/// Ranks the records of one level (levelId, a level GID), of all cars or of one (carId, a car GID),
/// eight rows a page.
/// </summary>
public class RaceDataProvider : TableDataProvider
{
	public UIAtlas atlasAvatar;
	public UIAtlas atlasBarge;

	public int? carId;
	public int? levelId;

	private RequestRecordQuery request;

	protected override int[] GetHeaderStrings()
	{
		return new int[] { 295, 296, 297, 303, 307, 305, 308 };
	}

	protected override RequestQueryBase GetRequest()
	{
		// One request is reused; every call rewrites its page size, user and filters, so new carId
		// or levelId values apply to the next query.
		if (request == null)
		{
			request = new RequestRecordQuery();
		}
		request.pageSize = 8;
		request.userId = OnlineSettings.GetIntProperty("OL_USERID");
		request.levelId = levelId;
		request.carId = carId;
		return request;
	}

	public override CellData[] GetRowData(int row)
	{
		ResponseRecordQuery r = (ResponseRecordQuery)response;
		// row counts across pages: row 10 at pageOffset 8 reads recordList[2].
		return SetRowData(row, r.recordList[row - response.pageOffset.Value]);
	}

	public override int GetRecordCount()
	{
		ResponseRecordQuery r = (ResponseRecordQuery)response;
		return r != null && r.recordList != null ? r.recordList.Count : 0;
	}

	public CellData[] SetRowData(int row, EntityRecord info)
	{
		ArchiveInfo archive = ArchiveInfoManager.GetArchivementBySkillPoint(info.skill.HasValue ? info.skill.Value : 0);
		CarInfo car = info.cid == null ? null : CarInfoManager.GetCarInfoByGID(info.cid.Value);
		// Rank is shown from 1.
		SetColData(0, row + 1);
		SetColData(1, atlasAvatar, "Avatar_" + info.icon, info.name);
		SetColData(2, atlasBarge, archive.Icon, archive.ArchiveName);
		SetColData(3, car == null ? string.Empty : car.CarName);
		// The time is divided by 100 before formatting: 6543 becomes 65.43.
		SetColData(4, Utils.ConvertTime2String((info.t.HasValue ? info.t.Value : 0) / 100f));
		SetColData(5, info.n2o.HasValue ? info.n2o.Value : 0);
		SetColData(6, info.crash.HasValue ? info.crash.Value : 0);
		return rowData;
	}

	protected override void CallServer(object request, Constant.VoidObjectDelegate callback)
	{
		OnlineController.Instance.ListRecords(request, callback);
	}
}
