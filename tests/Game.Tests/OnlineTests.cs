using UnityEngine;
using Xunit;

public class OnlineTests
{
	[Fact]
	public void ARecordUploadedAfterARaceComesBackInTheLevelRanking()
	{
		using (GameServer server = new GameServer().Start())
		{
			Play.ToMenu("Chinese");
			PlayerPrefs.SetString("OL_SERVER", server.Url);
			Play.RaceLevel(24, 11);
			Play.ToResults();
			Assert.False(LevelInfoData.datas[24].NeedUploaded());
			Assert.NotEqual(0, OnlineSettings.GetIntProperty("OL_USERID"));
			string time = Utils.ConvertTime2String(LevelInfoData.datas[24].RecordTime);
			Play.Tap("btnShowBenefit", 8f);
			Play.Tap("btnUpload", 1f);
			Assert.True(Play.Shows("[FFFF00]1[-]\n[FFFF00]getModel[-]\n"), Host.Screen());
			Assert.True(Play.Shows("[FFFF00]" + time + "[-]"));
			Assert.True(Play.Shows("Chapter 5 Level 1\n"));
		}
	}

	[Fact]
	public void TheTabsShowTheRankingsAndARenameShowsInThem()
	{
		using (GameServer server = new GameServer().Start())
		{
			Play.ToMenu("Chinese");
			PlayerPrefs.SetString("OL_SERVER", server.Url);
			OnlineController.Instance.UpdateAll();
			Host.Step(0.5f);
			ViewOnline.Show(null);
			Host.Step(0.5f);
			Assert.True(Play.Shows("[FFFF00]getModel[-]"));
			Play.Tap("tabs[1]");
			Assert.True(Play.Shows("[FFFF00]Broke[-]"));
			Play.Tap("tabs[3]");
			Assert.True(Play.Shows("Exam 1: Amateur\n"));
			Play.Tap("btnLevelRight");
			Assert.True(Play.Shows("Exam 2: Club Racer\n"));
			Play.Tap("tabs[0]");
			Play.Tap("btnChangeName");
			Host.Type("inputName", "Zoom");
			Play.Tap("btnSaveName");
			Play.Tap("btnClose", 0.5f);
			Assert.True(Play.Shows("[FFFF00]Zoom[-]"));
			Assert.True(Play.Shows("1\nZoom\n"), Host.Screen());
			Play.Tap("btnBack");
			Assert.False(Play.Shows("[tabs[0]]"));
		}
	}

	[Fact]
	public void AFailedConnectionShowsTheErrorAndRetries()
	{
		using (GameServer server = new GameServer().Start())
		{
			Play.ToMenu("Chinese");
			PlayerPrefs.SetString("OL_SERVER", server.Url);
			server.Running = false;
			ViewOnline.Show(null);
			Host.Step(0.5f);
			Assert.True(Play.Shows("Cannot reach the server (error 1). Try again?"));
			server.Running = true;
			OnlineController.Instance.UpdateAll();
			Host.Step(0.5f);
			Play.Tap("btnConfirm", 0.5f);
			Assert.False(Play.Shows("Cannot reach the server"));
			Assert.True(Play.Shows("[FFFF00]getModel[-]"));
		}
	}
}
