using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using UnityEngine;

/// <summary>
/// Talks to the game's server (OnlineSettings.ServerUrl): each request is posted as JSON to its
/// command's path and the answer read into its Response class. Callbacks get (request, response,
/// error): error 0 on success, ERROR_NETWORK when the server cannot be reached, ERROR_DATA when its
/// answer cannot be read or has no status.
/// </summary>
public class OnlineController : MonoBehaviour
{
	public const int ERROR_NETWORK = 1;
	public const int ERROR_DATA = 2;
	public const int PROTOCOL_VER = 1;

	private static readonly JsonSerializerOptions json = new JsonSerializerOptions
	{
		IncludeFields = true,
		PropertyNameCaseInsensitive = true,
		DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
	};

	private static OnlineController instance;

	// Requests go to the server one at a time, in the order they are made.
	private int nextTicket;
	private int serving;

	public static OnlineController Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject go = new GameObject("OnlineController");
				DontDestroyOnLoad(go);
				instance = go.AddComponent<OnlineController>();
			}
			return instance;
		}
	}

	private void Post<T>(string command, object request, Action<object, object, int> callback) where T : ResponseQueryBase
	{
		StartCoroutine(PostEnumerator<T>(command, Encoding.UTF8.GetBytes(JsonSerializer.Serialize(request, request.GetType(), json)), request, callback));
	}

	private IEnumerator PostEnumerator<T>(string command, byte[] body, object request, Action<object, object, int> callback) where T : ResponseQueryBase
	{
		int ticket = nextTicket++;
		while (ticket != serving)
		{
			yield return null;
		}
		try
		{
			IEnumerator send = Send<T>(command, body, request, callback);
			while (send.MoveNext())
			{
				yield return send.Current;
			}
		}
		finally
		{
			serving++;
		}
	}

	private IEnumerator Send<T>(string command, byte[] body, object request, Action<object, object, int> callback) where T : ResponseQueryBase
	{
		string server = OnlineSettings.ServerUrl;
		if (string.IsNullOrEmpty(server))
		{
			callback(request, null, ERROR_NETWORK);
			yield break;
		}
		WWW www = new WWW(server.TrimEnd('/') + "/" + command, body);
		yield return www;
		if (www.error != null)
		{
			Debug.Log("online " + command + ": " + www.error);
			callback(request, null, ERROR_NETWORK);
			yield break;
		}
		T response = null;
		try
		{
			response = JsonSerializer.Deserialize<T>(www.bytes, json);
		}
		catch (JsonException e)
		{
			Debug.Log("online " + command + ": " + e.Message);
		}
		callback(request, response, response == null || response.status == null ? ERROR_DATA : 0);
	}

	/// <summary>
	/// Shows what went wrong: confirm retries, cancel gives up.
	/// </summary>
	public void ShowErrorMessage(int error, GameObject owner, UIEventListener.VoidDelegate confirm, UIEventListener.VoidDelegate cancel)
	{
		int textId = error == ERROR_NETWORK ? 43 : error == ERROR_DATA ? 44 : 47;
		ComponentConstant.CreateDialog(null, owner, null, i18n.GetString(42), string.Format(i18n.GetString(textId), error), confirm, cancel);
	}

	public void QuerySmsSupport(RequestSmsSupport req, Action<object, object, int> callback)
	{
		Post<ResponseSmsSupport>("sms", req, callback);
	}

	/// <summary>
	/// Sends the player's profile, keeps the id the server gives back, then uploads each level
	/// record marked for upload; with the id already known the records go first, ahead of the
	/// requests made after this one.
	/// </summary>
	public void UpdateAll()
	{
		if (OnlineSettings.GetIntProperty("OL_USERID") != 0)
		{
			PostPendingRecords();
		}
		RequestUserUpdate request = new RequestUserUpdate();
		request.user = GetSelfInfo();
		request.protocolVer = PROTOCOL_VER;
		Post<ResponseUserQuery>("user/update", request, OnUserUpdated);
	}

	public static EntityUserInfo GetSelfInfo()
	{
		EntityUserInfo user = new EntityUserInfo();
		int id = OnlineSettings.GetIntProperty("OL_USERID");
		user.id = id == 0 ? (int?)null : id;
		user.name = GameSettings.HeroName;
		user.icon = GameSettings.AvatarIndex;
		user.imsi = PlatformUtil.GetIMSI();
		user.skill = ArchiveInfoManager.SkillPoint;
		user.star = LevelInfoManager.StarCount;
		user.exam = ArchiveInfoManager.PassCount;
		user.car = CarInfoManager.GetUnlockCars().Length;
		user.paint = PaintInfoManager.GetUnlockedPaints().Length;
		user.coin = GameSettings.CountCoin;
		user.n2o = GameSettings.CountN2O;
		user.wealth = WealthManager.Wealth;
		user.smsPay = 1 - Payment.SMSPayDisabled;
		return user;
	}

	private void OnUserUpdated(object request, object response, int error)
	{
		ResponseUserQuery rsp = response as ResponseUserQuery;
		if (error != 0 || rsp == null || rsp.userList == null || rsp.userList.Count == 0)
		{
			return;
		}
		EntityUserInfo self = rsp.userList[0];
		if (self.id != null)
		{
			OnlineSettings.SetIntProperty("OL_USERID", self.id.Value);
		}
		OnlineSettings.SetIntProperty("OL_BLACK", rsp.status == -1 ? 1 : 0);
		PostPendingRecords();
	}

	private void PostPendingRecords()
	{
		foreach (LevelInfo level in LevelInfoData.datas)
		{
			if (level.NeedUploaded())
			{
				EntityRecord record = level.GetRecord();
				record.name = GameSettings.HeroName;
				record.icon = GameSettings.AvatarIndex;
				record.skill = ArchiveInfoManager.SkillPoint;
				Post<ResponseRecordUpdate>("record/update", record, OnRecordUploaded);
			}
		}
	}

	private void OnRecordUploaded(object request, object response, int error)
	{
		if (error == 0)
		{
			LevelInfo.UploadSuccess((EntityRecord)request, (ResponseRecordUpdate)response);
		}
	}

	/// <summary>
	/// A page of players; callback gets the ResponseUserQuery, or the error code (an int).
	/// </summary>
	public void ListUsers(object request, Constant.VoidObjectDelegate callback)
	{
		Post<ResponseUserQuery>("user/list", request, delegate(object req, object rsp, int error) { callback(error == 0 ? rsp : (object)error); });
	}

	public void ListRecords(object request, Constant.VoidObjectDelegate callback)
	{
		Post<ResponseRecordQuery>("record/list", request, delegate(object req, object rsp, int error) { callback(error == 0 ? rsp : (object)error); });
	}

	public void ListMatchRank(object request, Constant.VoidObjectDelegate callback)
	{
		Post<ResponseMatchRank>("match/rank", request, delegate(object req, object rsp, int error) { callback(error == 0 ? rsp : (object)error); });
	}

	/// <summary>
	/// Sends the player's profile and asks for the prize matches.
	/// </summary>
	public void ListMatches(Action<object, object, int> callback)
	{
		RequestAwardRankUpdate request = new RequestAwardRankUpdate();
		request.userUpdateReq = new RequestUserUpdate();
		request.userUpdateReq.user = GetSelfInfo();
		request.userUpdateReq.protocolVer = PROTOCOL_VER;
		request.matchQueryReq = new RequestAwardRankQuery();
		request.matchQueryReq.userId = OnlineSettings.GetIntProperty("OL_USERID");
		request.matchQueryReq.protocolVer = PROTOCOL_VER;
		Post<ResponseAwardRankQuery>("match/list", request, callback);
	}

	public void QueryMatchAI(int matchId, Action<object, object, int> callback)
	{
		RequestAIInfoQuery request = new RequestAIInfoQuery();
		request.userId = OnlineSettings.GetIntProperty("OL_USERID");
		request.matchId = matchId;
		request.protocolVer = PROTOCOL_VER;
		Post<ResponseAIInfoQuery>("match/ai", request, callback);
	}

	public void GetAward(RequestGetAwardQuery request, Action<object, object, int> callback)
	{
		Post<ResponseAwardRankRecode>("match/award", request, callback);
	}

	/// <summary>
	/// The current match's result: time in seconds, nitro fired and road-side crashes.
	/// </summary>
	public void UploadMatchRecode(Action<object, object, int> callback, int n2oCount, int crashCount, float time)
	{
		RequestMatchRecode request = new RequestMatchRecode();
		request.userId = OnlineSettings.GetIntProperty("OL_USERID");
		request.userName = GameSettings.HeroName;
		request.userIcon = GameSettings.AvatarIndex;
		request.skillPoint = ArchiveInfoManager.SkillPoint;
		request.matchId = AwardRankManager.CurrentEntity.matchId;
		request.carId = CarInfoManager.GetCurrentCarInfo().GID;
		request.matchTime = (int)Math.Round(time * 100);
		request.n2oCount = n2oCount;
		request.crashCount = crashCount;
		Post<ResponseAwardRankRecode>("match/upload", request, callback);
	}

	/// <summary>
	/// Sends the replay of the match to the path the server gave; no replay is recorded here, so the
	/// file is empty.
	/// </summary>
	public void UploadRecodeFile(Action<object, object, int> callback, string recordPath)
	{
		StartCoroutine(PostEnumerator<ResponseQueryBase>("match/file?path=" + Uri.EscapeDataString(recordPath), new byte[0], recordPath, callback));
	}
}
