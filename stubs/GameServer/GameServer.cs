// Stand-in for the game's server: a small HTTP server on loopback speaking the JSON of the game's
// Request*/Response*/Entity* classes. It keeps in memory what the game sends (players and their
// skill, wealth and stars; records per level and car; match records) and
// answers pages of rankings, with the caller's own position, from it. The prize matches come from
// matches.json; a match closes for awarding once closeAfter players have raced it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;

public class GameServer : IDisposable
{
	const int STATE_ING = 1;
	const int STATE_AWARD = 3;

	readonly HttpListener listener = new HttpListener();
	readonly object sync = new object();
	readonly Dictionary<int, JsonObject> users = new Dictionary<int, JsonObject>();
	readonly List<JsonObject> records = new List<JsonObject>();
	readonly Dictionary<int, Dictionary<int, JsonObject>> matchRecords = new Dictionary<int, Dictionary<int, JsonObject>>();
	readonly JsonArray matches;
	int lastUserId;
	int lastRaceId;

	public string Url { get; private set; }

	public GameServer(string matchesFile = null)
	{
		matchesFile = matchesFile ?? Path.Combine(AppContext.BaseDirectory, "matches.json");
		matches = JsonNode.Parse(File.ReadAllText(matchesFile)).AsArray();
	}

	/// <summary>Starts on a free port of 127.0.0.1.</summary>
	public GameServer Start()
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		Url = "http://127.0.0.1:" + port + "/";
		listener.Prefixes.Add(Url);
		listener.Start();
		new Thread(Serve) { IsBackground = true }.Start();
		return this;
	}

	/// <summary>While off, the server answers nothing, as when it cannot be reached.</summary>
	public bool Running
	{
		get { return listener.IsListening; }
		set
		{
			if (value == listener.IsListening) return;
			if (value)
			{
				listener.Start();
				new Thread(Serve) { IsBackground = true }.Start();
			}
			else listener.Stop();
		}
	}

	public void Dispose()
	{
		listener.Close();
	}

	void Serve()
	{
		while (listener.IsListening)
		{
			HttpListenerContext context;
			try { context = listener.GetContext(); }
			catch (Exception) { return; }
			string command = context.Request.Url.AbsolutePath.Trim('/');
			JsonNode request;
			using (StreamReader reader = new StreamReader(context.Request.InputStream))
			{
				string body = reader.ReadToEnd();
				request = body.Length > 0 && command != "match/file" ? JsonNode.Parse(body) : new JsonObject();
			}
			JsonObject answer;
			lock (sync) answer = Handle(command, request.AsObject());
			byte[] bytes = Encoding.UTF8.GetBytes(answer == null ? "{}" : answer.ToJsonString());
			context.Response.StatusCode = answer == null ? 404 : 200;
			context.Response.ContentType = "application/json";
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}
	}

	JsonObject Handle(string command, JsonObject request)
	{
		switch (command)
		{
			case "sms": return new JsonObject { ["status"] = 0, ["support"] = true };
			case "user/update": return Ok("userList", new JsonArray(UpdateUser(request)));
			case "record/update": return UpdateRecord(request);
			case "user/list": return ListUsers(request);
			case "record/list": return ListRecords(request);
			case "match/list":
				UpdateUser(request["userUpdateReq"].AsObject());
				return Ok("matchList", new JsonArray(matches.Select(m => (JsonNode)Public(m.AsObject(), Int(request["matchQueryReq"]?["userId"]))).ToArray()));
			case "match/ai": return Ok("aiList", Match(request)?["aiList"]?.DeepClone() ?? new JsonArray());
			case "match/rank": return ListMatchRank(request);
			case "match/upload": return UploadMatchRecord(request);
			case "match/file": return new JsonObject { ["status"] = 0 };
			case "match/award":
				return Ok("awardList", Awards(Match(request), Int(request["userId"])));
			default: return null;
		}
	}

	static JsonObject Ok(string list, JsonNode value)
	{
		return new JsonObject { ["status"] = 0, [list] = value };
	}

	static int Int(JsonNode node)
	{
		return node == null ? 0 : node.GetValue<int>();
	}

	JsonObject UpdateUser(JsonObject request)
	{
		JsonObject user = request["user"].DeepClone().AsObject();
		int id = Int(user["id"]);
		if (id == 0 || !users.ContainsKey(id))
		{
			id = ++lastUserId;
			user["id"] = id;
		}
		users[id] = user;
		return user.DeepClone().AsObject();
	}

	JsonObject UpdateRecord(JsonObject record)
	{
		int uid = Int(record["uid"]), level = Int(record["levelId"]), car = Int(record["cid"]);
		JsonObject old = records.FirstOrDefault(r => Int(r["uid"]) == uid && Int(r["levelId"]) == level && Int(r["cid"]) == car);
		if (old == null || Int(record["t"]) < Int(old["t"]))
		{
			if (old != null) records.Remove(old);
			JsonObject kept = record.DeepClone().AsObject();
			kept["id"] = ++lastRaceId;
			records.Add(kept);
			old = kept;
		}
		return new JsonObject { ["status"] = 0, ["raceId"] = Int(old["id"]) };
	}

	/// <summary>A page of a ranking: from pageOffset, or centred on the caller when it is not given.</summary>
	static JsonObject Page(List<JsonObject> ranked, Func<JsonObject, bool> isCaller, JsonObject request, string list)
	{
		int size = Math.Max(1, Int(request["pageSize"]));
		int me = ranked.FindIndex(r => isCaller(r));
		int offset = request["pageOffset"] != null ? Int(request["pageOffset"]) : Math.Max(0, Math.Min(me - size / 2, ranked.Count - size));
		offset = Math.Max(0, offset);
		return new JsonObject
		{
			["status"] = 0,
			["pageOffset"] = offset,
			["myPosition"] = me,
			["total"] = ranked.Count,
			[list] = new JsonArray(ranked.Skip(offset).Take(size).Select(r => (JsonNode)r.DeepClone()).ToArray())
		};
	}

	JsonObject ListUsers(JsonObject request)
	{
		string key = Int(request["queryType"]) == 2 ? "wealth" : "skill";
		List<JsonObject> ranked = users.Values.OrderByDescending(u => Int(u[key])).ThenBy(u => Int(u["id"])).ToList();
		int me = Int(request["userId"]);
		return Page(ranked, u => Int(u["id"]) == me, request, "userList");
	}

	JsonObject ListRecords(JsonObject request)
	{
		int level = Int(request["levelId"]), car = Int(request["carId"]), me = Int(request["userId"]);
		List<JsonObject> ranked = records.Where(r => Int(r["levelId"]) == level && (car == 0 || Int(r["cid"]) == car))
			.GroupBy(r => Int(r["uid"])).Select(g => g.OrderBy(r => Int(r["t"])).First())
			.OrderBy(r => Int(r["t"])).ToList();
		foreach (JsonObject r in ranked)
		{
			JsonObject user;
			if (users.TryGetValue(Int(r["uid"]), out user))
			{
				r["name"] = user["name"]?.DeepClone();
				r["icon"] = user["icon"]?.DeepClone();
				r["skill"] = user["skill"]?.DeepClone();
			}
		}
		return Page(ranked, r => Int(r["uid"]) == me, request, "recordList");
	}

	JsonObject Match(JsonObject request)
	{
		int id = Int(request["matchId"]);
		return matches.Select(m => m.AsObject()).FirstOrDefault(m => Int(m["matchId"]) == id);
	}

	List<JsonObject> MatchRanking(int matchId)
	{
		Dictionary<int, JsonObject> ranking;
		return matchRecords.TryGetValue(matchId, out ranking) ? ranking.Values.OrderBy(r => Int(r["matchTime"])).ToList() : new List<JsonObject>();
	}

	/// <summary>The match as the game sees it: its awards as they stand for the caller, without the stand-in's own fields.</summary>
	JsonObject Public(JsonObject match, int userId)
	{
		JsonObject copy = match.DeepClone().AsObject();
		copy.Remove("aiList");
		copy.Remove("closeAfter");
		copy["awardList"] = Awards(match, userId);
		return copy;
	}

	/// <summary>The match's awards: once it is being awarded, each with the player at its place.</summary>
	JsonArray Awards(JsonObject match, int userId)
	{
		List<JsonObject> ranking = MatchRanking(Int(match["matchId"]));
		JsonArray awards = new JsonArray();
		foreach (JsonNode node in match["awardList"].AsArray())
		{
			JsonObject award = node.DeepClone().AsObject();
			int place = Int(award["matchNo"]) - 1;
			if (Int(match["state"]) >= STATE_AWARD && place < ranking.Count)
			{
				award["userName"] = ranking[place]["userName"]?.DeepClone();
				award["matchTime"] = ranking[place]["matchTime"]?.DeepClone();
				award["isUser"] = Int(ranking[place]["userId"]) == userId;
			}
			awards.Add(award);
		}
		return awards;
	}

	JsonObject ListMatchRank(JsonObject request)
	{
		int me = Int(request["userId"]);
		JsonObject answer = Page(MatchRanking(Int(request["matchId"])), r => Int(r["userId"]) == me, request, "itemList");
		return answer;
	}

	JsonObject UploadMatchRecord(JsonObject request)
	{
		JsonObject match = Match(request);
		if (match == null || Int(match["state"]) != STATE_ING)
		{
			return new JsonObject { ["status"] = 2 };
		}
		int matchId = Int(match["matchId"]), userId = Int(request["userId"]);
		Dictionary<int, JsonObject> ranking;
		if (!matchRecords.TryGetValue(matchId, out ranking))
		{
			matchRecords[matchId] = ranking = new Dictionary<int, JsonObject>();
		}
		JsonObject old;
		if (!ranking.TryGetValue(userId, out old) || Int(request["matchTime"]) < Int(old["matchTime"]))
		{
			ranking[userId] = request.DeepClone().AsObject();
		}
		if (ranking.Count >= Int(match["closeAfter"]))
		{
			match["state"] = STATE_AWARD;
		}
		return Ok("awardList", Awards(match, userId));
	}
}
