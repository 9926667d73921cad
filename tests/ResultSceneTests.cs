/*
 * Drives the result screen shown after a run. Result boots the title scene, resets the data with
 * DataInit, lets the test set it up, loads ResultScene, and returns what is displayed after the
 * given wait. Later steps tap result buttons through M, or dialogs by object name. The outcome is
 * read from the displayed labels and from Data.GameData. Several tests check that an open dialog
 * makes the result buttons do nothing until it is closed.
 */
using System;
using UnityEngine;
using Xunit;

public class ResultSceneTests : World
{
	const string M = "tap ResultManager ";

	/// <summary>起動して新しいゲームのセーブを prepare で整え、リザルトを出して wait 秒回す。表示を返す</summary>
	string Result(Action<PlayerDataManagerScript> prepare, string wait = "wait 1")
	{
		Boot("TitleScene");
		Data.DataInit();
		prepare(Data);
		EngineDriver.LoadScene("ResultScene");
		return Run(wait, "show");
	}

	[Fact]
	public void ShowsTheFiguresBadgesAndIcon()
	{
		string shown = Result(d =>
		{
			d.KonkaiPoint = 900;
			d.GameData.Point = 3400;
			d.GameData.MaxPoint = 5000;
			d.GameData.StageClearNo = d.KonkaiClearStageNo = 16;
			d.NewSkinFlg[2] = true;
		});
		// Point and MaxPoint are shown with thousands separators. KonkaiPoint 900, below the best
		// of 5000, gives feelings_bad; StageClearNo 16 gives badge_hard; NewSkinFlg gives
		// badge_new.
		foreach (string s in new[] { "NowScore: 900", "TotalScore: 3,400", "HiScore: 5,000", "Ranking: 1", "HighScore: HIGH SCORE",
			"Kanjyou: [feelings_bad]", "ModeBadge: [badge_hard]", "StoreBadge: [badge_store]", "NewBadge: [badge_new]" })
			Assert.Contains("/UI Root/" + s, shown);
		Assert.DoesNotContain("HighScoreAnime", shown);

		// 最高点と同じならハートと記録のアニメ。通常モードのバッジと買えないストアのバッジは出ない
		shown = Result(d => { d.KonkaiPoint = d.GameData.MaxPoint = 800; });
		Assert.Contains("/UI Root/Kanjyou: [feelings_high]", shown);
		Assert.Contains("/UI Root/HighScoreAnime: NEW RECORD!", shown);
		foreach (string s in new[] { "ModeBadge", "StoreBadge", "NewBadge", "HighScore:" }) Assert.DoesNotContain(s, shown);
	}

	[Fact]
	public void RankIsCountedFromTheStoredScores()
	{
		Assert.Contains("/UI Root/Ranking: 1", Result(d => d.KonkaiPoint = 500));
		// Data is not reset between these loads, so each rank is counted against every score
		// stored so far. 500 ranks 1, then 300 ranks 2 below it, 900 ranks 1, and 400 ranks 3
		// below 900 and 500.
		foreach (var (point, rank) in new[] { (300UL, "2"), (900UL, "1"), (400UL, "3") })
		{
			Data.KonkaiPoint = point;
			EngineDriver.LoadScene("ResultScene");
			Assert.Contains("/UI Root/Ranking: " + rank, Run("wait 0.1", "show"));
		}
	}

	[Fact]
	public void StoreBuysAnUpgradeAndClosesIgnoringTapsWhileLocked()
	{
		// The first StoreButton tap, 0.1 s into the screen, opens nothing; 0.5 s later the same
		// tap opens the store.
		Assert.DoesNotContain("StoreDialog", Result(d => d.GameData.Point = 250, "wait 0.1") + Run(M + "StoreButton", "show"));
		string store = Run("wait 0.5", M + "StoreButton", "wait 0.1", "show");
		Assert.Contains("/UI Root/CameraFront/StoreDialog(Clone)/PowerUp/Scroll/GUN_DAMAGE/PointNum: 100", store);
		Assert.DoesNotContain("MGUN_DAMAGE", store);

		// GUN_DAMAGE costs 100, so 250 points leave 150 after one purchase, and level 1 is shown
		// as LvNum 2.
		string bought = Run("tap PowerUp GunDamagePowerUpButton", "wait 0.1", "show");
		Assert.Equal(1, Data.GameData.GunDamageLv);
		Assert.Equal(150M, Data.GameData.Point);
		Assert.Contains("/PowerUp/Point: 150", bought);
		Assert.Contains("/GUN_DAMAGE/LevelUp: LEVEL UP!", bought);
		Assert.Contains("/GUN_DAMAGE/LvNum: 2", bought);

		string closed = Run("tap StoreDialog(Clone) BackButton", "wait 0.1", "show");
		Assert.DoesNotContain("StoreDialog", closed);
		Assert.Contains("/UI Root/TotalScore: 150", closed);
		Assert.Contains("/UI Root/Kanjyou: [feelings_upgrade]", closed);
	}

	[Fact]
	public void PurchaseWithTooFewPointsBuysNothingAndSaysSo()
	{
		Result(d => d.GameData.Point = 120);
		// 120 points are too few for the gun interval upgrade. The level and points stay
		// unchanged, and the shortage notice is gone within 1 s.
		Run(M + "StoreButton", "wait 0.1", "tap PowerUp GunKankakuPowerUpButton");
		Assert.Equal(0, Data.GameData.GunKankakuLv);
		Assert.Equal(120M, Data.GameData.Point);
		Assert.Contains("/GUN_INTERVAL/PointFusoku/Text: ポイントが足りない！", Run("wait 0.1", "show"));
		Assert.DoesNotContain("PointFusoku", Run("wait 1", "show"));
	}

	[Fact]
	public void SkinScreenLevelsUpWithTicketsAndEquipsOwnedSkinsOnly()
	{
		Result(d =>
		{
			d.GameData.StageClearNo = 2;
			d.GameData.SkinItems[(int)EN_SKIN_KIND.EN_CAT_EAR] = 1;
			d.GameData.SkinTicket = 4;
		});
		Run(M + "StoreButton", "wait 0.1", "tap StoreDialog(Clone) ChangeWeapon_Skin", "wait 0.1");
		const string cat = "tap SkinCard(Clone)#1 ", rabbit = "tap SkinCard(Clone)#2 ";
		Assert.Contains("/SkinCard(Clone)/View/Name: ネコミミ", Run("show"));

		// Raising the cat ears from level 1 to 2 uses 3 of the 4 tickets. The second try, with 1
		// ticket left, changes nothing.
		string up = Run(cat + "UpButtonOn", "wait 0.1", "show");
		Assert.Equal(2, Data.GameData.SkinItems[(int)EN_SKIN_KIND.EN_CAT_EAR]);
		Assert.Equal(1UL, Data.GameData.SkinTicket);
		Assert.Contains("/SkinSoubi/Ticket: 1", up);
		Assert.Contains("/View/LvNum: 2", up);
		Run(cat + "UpButtonOn");
		Assert.Equal(2, Data.GameData.SkinItems[(int)EN_SKIN_KIND.EN_CAT_EAR]);

		// The rabbit skin is not owned, so equipping it leaves the ear slot at EN_NON_SKIN; the
		// owned cat ears do equip.
		Run(rabbit + "SoubiButtonOn");
		Assert.Equal(EN_SKIN_KIND.EN_NON_SKIN, Data.GameData.SoubiSkin[(int)EN_PARTS_KIND.EN_EAR]);
		Run(cat + "SoubiButtonOn");
		Assert.Equal(EN_SKIN_KIND.EN_CAT_EAR, Data.GameData.SoubiSkin[(int)EN_PARTS_KIND.EN_EAR]);
	}

	[Fact]
	public void DroppedSkinDialogHoldsTheButtonsUntilClosed()
	{
		string shown = Result(d => { d.DropSkinData[0] = EN_SKIN_KIND.EN_FOX_TAIL; d.NewSkinFlg[0] = true; });
		Assert.Contains("/UI Root/CameraFront/SkinDropDialog(Clone)/Skin0/Icon: [EN_FOX_TAIL]", shown);
		Assert.Contains("/SkinDropDialog(Clone)/Skin0/New: [badge_new]", shown);
		Assert.DoesNotContain("Skin1", shown);
		// While the drop dialog is open, StoreButton opens nothing even after 1 s; once the dialog
		// is closed, the same tap opens the store.
		Assert.DoesNotContain("StoreDialog", Run(M + "StoreButton", "wait 1", "show"));
		Run("tap SkinDropDialog(Clone) CloseButtonOn", M + "StoreButton");
		Assert.Contains("StoreDialog", Run("wait 0.1", "show"));
	}

	[Fact]
	public void StageClearStoryGuidesThroughStoreAndSkinEquip()
	{
		string shown = Result(d => { d.GameData.StageClearNo = 1; d.KonkaiClearStageNo = 2; });
		// Loading the result with KonkaiClearStageNo 2 raises StageClearNo from 1 to 2.
		Assert.Equal(2, Data.GameData.StageClearNo);
		string[] lines = GTextDataScript.Instance.StageClearText[1, 0].Split('\n');
		Assert.Contains(lines[lines.Length - 1], shown);
		Assert.Contains("ResultStageClear(Clone)/TouchLabel", shown);
		const string S = "tap ResultStageClear(Clone) ";

		// Each OnTap moves the story on one step. The button taps in between open the store,
		// switch to skin equip, equip the cat ears and go back.
		Run(S + "OnTap", S + "OnTap", S + "PowerUpButtonOn", "wait 0.1");
		Assert.Contains("StoreDialog(Clone)/PowerUp", Run("show"));
		Run(S + "OnTap", S + "OnTap", S + "OnTap", S + "SkinSoubiGamenButton", "wait 0.1");
		Run(S + "OnTap", S + "SkinMimiSoubiButton");
		Assert.Equal(EN_SKIN_KIND.EN_CAT_EAR, Data.GameData.SoubiSkin[(int)EN_PARTS_KIND.EN_EAR]);
		Run(S + "OnTap", S + "StoreModoruButtonOn", "wait 0.1");
		Assert.DoesNotContain("StoreDialog", Run("show"));

		string end = "";
		// Taps on until the overlay is gone, at most 60 times; the banner ad must show at its end.
		for (int i = 0; i < 60 && GameObject.Find("ResultStageClear(Clone)") != null; i++) end += Run(S + "OnTap", "wait 0.1");
		Assert.Contains("[ad] banner shown", end + Run("wait 0.5"));
		Assert.DoesNotContain("ResultStageClear", Run("show"));
	}

	[Fact]
	public void FirstResultTutorialGives100PointsAndBuysGunDamage()
	{
		Result(d => d.GameData.TutorialSt = 1);
		const string T = "tap ResultTutorial(Clone) ";
		// By the power-up button, the tutorial has added 100 points and set TutorialSt to -1.
		for (int i = 0; i < 4; i++) Run(T + "OnTap", T + "OnTap");
		Run(T + "OnTap", T + "PowerUpButtonOn", "wait 0.1");
		Assert.Equal(100M, Data.GameData.Point);
		Assert.Equal(-1, Data.GameData.TutorialSt);
		Assert.Contains("/PowerUp/Point: 100", Run("show"));

		Run(T + "OnTap", T + "OnTap", T + "OnTap", T + "GunPowerUpButtonOn");
		Assert.Equal(1, Data.GameData.GunDamageLv);
		// The 100 points buy gun damage level 1, which leaves 0.
		Assert.Equal(0M, Data.GameData.Point);
		Run(T + "OnTap", T + "StoreModoruButtonOn", "wait 0.1");
		Assert.DoesNotContain("StoreDialog", Run("show"));
		Run(T + "OnTap", T + "OnTap", T + "OnTap", T + "OnTap", "wait 1");
		Assert.DoesNotContain("ResultTutorial", Run("show"));

		// A new Boot must still find the level and tutorial state, so both were stored.
		Boot("TitleScene");
		Assert.Equal(1, Data.GameData.GunDamageLv);
		Assert.Equal(-1, Data.GameData.TutorialSt);
	}

	[Fact]
	public void RewardVideoGivesPointsAndTicketAndAnUnfinishedOneGivesNothing()
	{
		// MovieKoukokuCt 0 brings the present button and sets the count to 4.
		string shown = Result(d => { d.GameData.MovieKoukokuCt = 0; d.GameData.MaxPoint = 1000; });
		Assert.Contains("/UI Root/PresentButton: [button_present]", shown);
		Assert.Contains("/UI Root/Kanjyou: [feelings_gift]", shown);
		Assert.Equal(4, Data.GameData.MovieKoukokuCt);

		Assert.Contains("/DougaDialog(Clone)/Point: 2,000 ポイント", Run(M + "PresentButton", "show"));
		// Watching the video adds the 2,000 points offered in the dialog and one skin ticket, and
		// MovieMitaCt reads 2.
		string reward = Run("tap DougaDialog(Clone) Button0", "wait 0.1", "show");
		Assert.Contains("[ad] reward video played", reward);
		Assert.Contains("/UI Root/TotalScore: 2,000", reward);
		Assert.Equal(1UL, Data.GameData.SkinTicket);
		Assert.Equal(2, Data.GameData.MovieMitaCt);

		// With DougaClose set, the not-finished dialog appears and no points are added, so the
		// total stays at 2000.
		Data.DougaClose = true;
		Assert.Contains("DougaNGDialog(Clone)", Run("wait 0.1", "show"));
		Assert.Equal(2000M, Data.GameData.Point);
		Assert.Contains("PresentButton", Run("tap DougaNGDialog(Clone) Button0", "show"));
	}

	[Theory]
	[InlineData("Button0", -1)]
	[InlineData("Button2", 10)]
	public void ReviewRequestHoldsTheButtonsAndStoresTheAnswer(string button, int reviewCt)
	{
		Assert.Contains("ReviewDialog(Clone)", Result(d => d.GameData.ReviewCt = 0));
		// While the review dialog is open, HomeBackButton loads nothing. Button0 stores ReviewCt
		// -1 and Button2 stores 10, and after either one the same tap goes to TitleScene.
		Assert.DoesNotContain("[scene]", Run(M + "HomeBackButton", "wait 1"));
		Run("tap ReviewDialog(Clone) " + button);
		Assert.Equal(reviewCt, Data.GameData.ReviewCt);
		Assert.Contains("[scene] TitleScene", Run(M + "HomeBackButton", "wait 1"));
	}

	[Fact]
	public void HowToDialogPagesAndCloses()
	{
		Result(d => { });
		string shown = Run(M + "HowToButtonOn", "show");
		Assert.Contains("/HowToDialog(Clone)/Banner/Banner3: [tutorial1_4_mons]", shown);
		// The first page has no Banner4 and no LeftButton; OnClickNext brings in the LeftButton.
		Assert.DoesNotContain("Banner4", shown);
		Assert.DoesNotContain("LeftButton", shown);
		Assert.Contains("LeftButton", Run("tap Banner OnClickNext", "show"));
		string closed = Run("tap HowToDialog(Clone) CloseButtonOn", "wait 0.1", "show");
		Assert.DoesNotContain("HowToDialog", closed);
		Assert.Contains("[ad] banner shown", closed);
	}

	[Fact]
	public void ShareChatAndRestartLeaveTheResult()
	{
		Result(d => { d.KonkaiPoint = 1200; d.GameData.PlayCt = 5; });
		// The share text carries KonkaiPoint 1200 and PlayCt 5 as the day.
		Assert.Contains("[share] 1200 ポイントゲット！ 5 日目のシルエット世界。", Run(M + "ShareButton", "wait 0.1"));
		Assert.Contains("[url] https://web.lobi.co/game/silhouette_girl2", Run(M + "ChatButton"));
		// RestartButton loads ChangeMainScene, and the HomeBackButton tap right after it does not
		// lead to TitleScene.
		string left = Run(M + "RestartButton", M + "HomeBackButton", "wait 1");
		Assert.Contains("[scene] ChangeMainScene", left);
		Assert.DoesNotContain("TitleScene", left);
	}
}
