/*
 * Drives the award-rank matches end to end against a local GameServer. Each test starts the game
 * pointed at the server's URL and opens the match list. It then picks a match by its list index
 * and checks coins, the uploaded record and the award request. RaceMatch must run while a match's
 * ranking screen is showing, since its first tap is that screen's btnStart.
 */
using UnityEngine;
using Xunit;

public class AwardTests
{
	static void ToMatches(GameServer server)
	{
		Play.ToMenu("Chinese", server.Url);
		Play.Tap("btnAwardRank", 1f);
	}

	/// <summary>From the match's ranking to its race, in the Koenigsegg.</summary>
	static void RaceMatch()
	{
		Play.Tap("btnStart", 1f);
		// Car 11 is set directly so the uploaded car can later be checked against
		// CarInfoData.datas[11].GID.
		CarInfoManager.ChangeCarById(11);
		Play.Tap("btnNext");
		Play.Tap("btnPrev");
		Play.Tap("btnMain", 1f);
		// btnCancel turns down the loading screen's offer, and tapping container starts the race,
		// the same taps Play.ToRace uses.
		Play.Tap("btnCancel", 0.5f);
		Play.Tap("container", 2f);
	}

	[Fact]
	public void AFreeMatchIsEnteredAndAPaidOneTakesItsFee()
	{
		using (GameServer server = new GameServer().Start())
		{
			ToMatches(server);
			Assert.True(Play.Shows("Weekend Cup / Open"));
			Play.Tap("matchItems[0]", 0.5f);
			Assert.True(AwardRankManager.CurrentEntity.isMatchFree());
			int coins = GameSettings.CountCoin;
			Play.Tap("btnStart", 1f);
			// The free match starts without taking any coins.
			Assert.Equal(coins, GameSettings.CountCoin);
			Assert.True(SceneConstant.isAwardRank);
			Assert.True(Play.Shows("Weekend Cup\nNo car limit"));

			Play.Tap("btnBack", 1f);
			Play.Tap("matchItems[1]", 0.5f);
			Assert.False(AwardRankManager.CurrentEntity.isMatchFree());
			// 1000 coins is below the second match's fee, so the dialog shows and the count stays
			// at 1000.
			GameSettings.CountCoin = 1000;
			Play.Tap("btnStart", 1f);
			Assert.True(Play.Shows("Not enough coins"));
			Assert.Equal(1000, GameSettings.CountCoin);
			Play.Tap("btnCancel");
			GameSettings.CountCoin = 5000;
			Play.Tap("btnStart", 1f);
			// At 5000 coins the fee is taken: 5000 - 3000 leaves 2000, so this match costs 3000.
			Assert.Equal(2000, GameSettings.CountCoin);
			// The paid match races against four AI cars.
			Assert.Equal(4, AwardRankManager.CurrentAIInfo.aiList.Count);
			CarInfoManager.ChangeCarById(11);
			Play.Tap("btnDoubleLine");
			Assert.True(Play.Shows("<IconA>\nLamborghini Aventador"));
		}
	}

	[Fact]
	public void TheMatchResultIsUploadedShownInTheRankingAndItsAwardAskedFor()
	{
		using (GameServer server = new GameServer().Start())
		{
			ToMatches(server);
			Play.Tap("matchItems[0]", 0.5f);
			RaceMatch();
			Host.Step(3.5f);
			Assert.True(Play.Shows("[btnExit]"));
			// In a match race, btnExit shows and btnPause does not.
			Assert.False(Play.Shows("[btnPause]"));
			Play.ToResults();
			Host.Type("inputRealName", "Sam Speed");
			Host.Type("inputPhone", "5550100");
			Play.Tap("btnConfirm", 1f);
			// Confirming the real-name form sets HasPopup to 1; the third test sets it before
			// racing instead of filling the form.
			Assert.Equal(1, GameSettings.HasPopup);
			// GetUserRecode takes 1 for the match at matchItems[0] here and 2 for matchItems[1] in
			// the next test.
			float record = EntityAwardRank.GetUserRecode(1);
			Assert.True(record > 0);
			Assert.Equal(CarInfoData.datas[11].GID, EntityAwardRank.GetUserCarGid(1));
			Play.Tap("btnShowBenefit", 2f);
			Assert.True(Play.Shows("Weekend Cup / Awarding"));
			// The ranking shows the uploaded time in the game's own ConvertTime2String format.
			Assert.True(Play.Shows(Utils.ConvertTime2String(record)));
			Play.Tap("btnGetAward");
			Play.Tap("btnConfirm", 0.5f);
			Assert.True(Play.Shows("Award requested"));
			Assert.Equal("Sam Speed", GameSettings.RealName);
		}
	}

	[Fact]
	public void AMatchRecordIsKeptOnlyWhenBetter()
	{
		using (GameServer server = new GameServer().Start())
		{
			ToMatches(server);
			// With HasPopup already 1 and 10000 coins, two runs of the 3000 match can be paid in a
			// row.
			GameSettings.HasPopup = 1;
			GameSettings.CountCoin = 10000;
			Play.Tap("matchItems[1]", 0.5f);
			RaceMatch();
			Play.ToResults();
			float record = EntityAwardRank.GetUserRecode(2);
			Assert.True(record > 0);
			Play.Tap("btnShowBenefit", 1f);
			RaceMatch();
			Host.Step(3.5f);
			// Holding (200, 170), the point the drift test brakes with, for 10 s slows the second
			// run, so the first run's record must stay stored and no new-record mark shows.
			Host.Hold(10f, new Vector2(200, 170));
			Play.ToResults();
			Assert.Equal(record, EntityAwardRank.GetUserRecode(2));
			Assert.False(Play.Shows("<TextNewRecord>"));
		}
	}
}
