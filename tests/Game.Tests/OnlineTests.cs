/*
 * Drives the online ranking against a local GameServer. A level is raced in car 11, and from its
 * results the record is uploaded and the ranking opened. One test reads the ranking tabs and a
 * rename back. The other stops the server during the upload, then restarts it, and checks that the
 * record stays pending until a later upload succeeds.
 */
using UnityEngine;
using Xunit;

public class OnlineTests
{
	/// <summary>From the menu through a won level to its results, then the results' ranking
	/// button.</summary>
	static void RaceToTheRanking(int levelId)
	{
		Play.RaceLevel(levelId, 11);
		Play.ToResults();
		Play.Tap("btnShowBenefit", 8f);
		Play.Tap("btnUpload", 1f);
	}

	[Fact]
	public void ARecordUploadedAfterARaceComesBackInTheRankingsAndARenameShowsInThem()
	{
		using (GameServer server = new GameServer().Start())
		{
			Play.ToMenu("Chinese", server.Url);
			RaceToTheRanking(24);
			// After a successful upload, NeedUploaded is false and OL_USERID holds a non-zero id.
			Assert.False(LevelInfoData.datas[24].NeedUploaded());
			Assert.NotEqual(0, OnlineSettings.GetIntProperty("OL_USERID"));
			string time = Utils.ConvertTime2String(LevelInfoData.datas[24].RecordTime);
			// The player's row is drawn in [FFFF00] colour markup, at rank 1, with the record's
			// formatted time.
			Assert.True(Play.Shows("[FFFF00]1[-]\n[FFFF00]getModel[-]\n"), Host.Screen());
			Assert.True(Play.Shows("[FFFF00]" + time + "[-]"));
			Assert.True(Play.Shows("Chapter 5 Level 1\n"));
			Play.Tap("tabs[1]");
			Assert.True(Play.Shows("[FFFF00]Broke[-]"));
			// tabs[3] lists the exams, and btnLevelRight moves from exam 1 to exam 2.
			Play.Tap("tabs[3]");
			Assert.True(Play.Shows("Exam 1: Amateur\n"));
			Play.Tap("btnLevelRight");
			Assert.True(Play.Shows("Exam 2: Club Racer\n"));
			Play.Tap("tabs[0]");
			Play.Tap("btnChangeName");
			Host.Type("inputName", "Zoom");
			Play.Tap("btnSaveName");
			Play.Tap("btnClose", 0.5f);
			// After the rename, both the coloured row and the rank list show the new name.
			Assert.True(Play.Shows("[FFFF00]Zoom[-]"));
			Assert.True(Play.Shows("1\nZoom\n"), Host.Screen());
			Play.Tap("btnBack");
			Assert.False(Play.Shows("[tabs[0]]"));
		}
	}

	[Fact]
	public void AFailedConnectionShowsTheErrorAndTheRecordIsUploadedBeforeTheNextRanking()
	{
		using (GameServer server = new GameServer().Start())
		{
			Play.ToMenu("Chinese", server.Url);
			// With the server stopped, the upload fails: the record stays pending and the error
			// dialog replaces btnNew and btnStart.
			server.Running = false;
			RaceToTheRanking(30);
			Assert.True(LevelInfoData.datas[30].NeedUploaded());
			Assert.True(Play.Shows("Cannot reach the server (error 1). Try again?"));
			Assert.False(Play.Shows("[btnNew]"));
			Assert.False(Play.Shows("[btnStart]"));
			server.Running = true;
			// Confirming retries the request with the server running again.
			Play.Tap("btnConfirm", 1f);
			Assert.False(Play.Shows("Cannot reach the server"));
			Assert.True(Play.Shows("[btnNew]"));
			Play.Tap("btnBack");
			// Going back and uploading again sends the pending record, and the ranking then shows
			// its time.
			Play.Tap("btnUpload", 1f);
			Assert.False(LevelInfoData.datas[30].NeedUploaded());
			Assert.True(Play.Shows("[FFFF00]" + Utils.ConvertTime2String(LevelInfoData.datas[30].RecordTime) + "[-]"), Host.Screen());
		}
	}
}
