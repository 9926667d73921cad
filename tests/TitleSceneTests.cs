/*
 * Drives the title scene through host commands and reads the printed "path: text" lines to check
 * screens and scene changes. Title gives each test a booted game with a chosen number of cleared
 * stages. ReadToEnd taps through a story until its back button appears.
 */
using UnityEngine;
using Xunit;

public class TitleSceneTests : World
{
	const string Select = "/UI Root/Camera/ChallengeSelect(Clone)/";
	const string View = "/UI Root/CameraFront/Panel/Kaisou(Clone)/StoryView/";

	void Title(int stageClearNo)
	{
		Boot("TitleScene");
		// Title overwrites these two fields right after booting, so every test starts with this
		// clear count.
		Data.GameData.TutorialSt = -1;
		Data.GameData.StageClearNo = stageClearNo;
	}

	// 話の終わりまでタップで読み進め、そこで出ているものを返す
	string ReadToEnd()
	{
		string shown = Run("show");
		// The loop stops early once the back button is shown. The limit of 130 taps ends the loop
		// if the story never finishes.
		for (int i = 0; i < 130 && !shown.Contains(View + "BackButton"); i++) shown = Run("tap StoryView OnTap", "show");
		return shown;
	}

	[Fact]
	public void StartRunsANormalRunEvenAfterAChallenge()
	{
		Title(0);
		Data.GameData.PlayCt = 2;
		// A challenge stage left over from before, to show that Start still begins a normal run.
		Data.ModeStage = 5;
		Assert.Contains("[scene] ChangeMainScene", Run("tap TitleManager StartButtonOn", "wait 0.1"));
		// With PlayCt at 2, the run label shows day 3.
		Assert.Contains("/UI Root/TextLabel: 3 日目の シルエット世界", Run("wait 1.5", "show"));
	}

	[Fact]
	public void ChallengeStageStartsARunOfThatStageAtTheLapsHp()
	{
		Title(20);
		Run("tap TitleManager ChallengeButtonOn", "wait 0.1");
		Assert.Contains("[scene] ChangeMainScene", Run("tap Stage3 ButtonClick", "wait 0.1"));
		Assert.Equal(3, Data.ModeStage);
		Assert.Equal(19.0, Data.ChallengeHpBai);
	}

	[Theory]
	[InlineData(4, 3, 0, null, null)]
	[InlineData(20, 14, 5, "badge_hard", null)]
	[InlineData(32, 14, 2, "badge_expert", "badge_hard")]
	[InlineData(50, 14, 14, "badge_endless", null)]
	public void StageListShowsOnlyUnlockedStagesWithTheirBadges(int cleared, int shown, int first, string firstBadge, string restBadge)
	{
		Title(cleared);
		string list = Run("tap TitleManager ChallengeButtonOn", "wait 0.1", "show");
		Assert.DoesNotContain("/Menu/", list);
		for (int n = 1; n <= 14; n++)
		{
			// Button n is labelled with stage number n+1.
			Assert.Equal(n <= shown, list.Contains(Select + "Stage" + n + ": ステージ " + (n + 1)));
			string badge = n <= first ? firstBadge : n <= shown ? restBadge : null;
			if (badge == null) Assert.DoesNotContain(Select + "Stage" + n + "/Badge", list);
			else Assert.Contains(Select + "Stage" + n + "/Badge: [" + badge + "]", list);
		}
	}

	[Fact]
	public void StageListWithNothingToPlayShowsTheBetaPageAndGoesBack()
	{
		Title(1);
		string list = Run("tap TitleManager ChallengeButtonOn", "wait 0.1", "show");
		Assert.Contains(Select + "Err: BETA", list);
		// With only one stage cleared, no stage buttons appear at all, only the BETA page.
		Assert.DoesNotContain("Stage", list);

		string back = Run("tap ChallengeSelect(Clone) BackButtonOn", "wait 0.1", "show");
		Assert.DoesNotContain("ChallengeSelect", back);
		Assert.Contains("/UI Root/Camera/Menu/スタート", back);
	}

	[Fact]
	public void RecollectionTypesUnlockedStoriesAndStopsAtTheLimit()
	{
		Title(3);
		Run("tap TitleManager KaisouButtonOn", "wait 0.1");
		// After 3 clears, chapter 1 lists titles up to Title4 and no further.
		string titles = Run("tap Kaisou(Clone) SelectShou 1", "wait 0.1", "show");
		Assert.Contains("TitleDialog/Title4: 【白猫との出会い】", titles);
		Assert.DoesNotContain("Title5", titles);

		Run("tap Title3 ButtonClick", "wait 0.3");
		string typing = Run("show");
		string line0 = GTextDataScript.Instance.StageClearText[1, 0];
		Assert.Contains(View + "StoryText: " + line0.Substring(0, 8), typing);
		// The show output writes newlines as \n, so the full line is escaped the same way before
		// checking that it is not shown in full yet.
		Assert.DoesNotContain(View + "StoryText: " + line0.Replace("\n", "\\n"), typing);
		Assert.DoesNotContain(View + "TouchLabel", typing);
		// The touch prompt only appears once the text has finished typing out.
		Assert.Contains(View + "TouchLabel", Run("wait 5", "show"));
		Assert.Contains(View + "NextButton", ReadToEnd());

		Run("tap StoryView NextButtonOn", "wait 0.1");
		// The story reached through Next is the last unlocked one, so it ends without a Next
		// button.
		Assert.DoesNotContain(View + "NextButton", ReadToEnd());
		Assert.Contains("TitleDialog/Title0", Run("tap StoryView BackButtonOn", "wait 0.1", "show"));
	}

	[Fact]
	public void SynopsisOpensStraightAwayAndClosingPutsTheSettingsBack()
	{
		Title(0);
		Run("tap TitleManager KaisouButtonOn", "wait 0.1");
		// Chapter 0 opens its story directly, without a title list in between.
		Run("tap Kaisou(Clone) SelectShou 0", "wait 0.1");
		Assert.Contains(View + "NextButton", ReadToEnd());
		Assert.DoesNotContain("StoryView", Run("tap StoryView BackButtonOn", "wait 0.1", "show"));

		Run("tap Kaisou(Clone) KaisouClose", "wait 0.1");
		Assert.Null(GameObject.Find("Kaisou(Clone)"));
		Assert.NotNull(GameObject.Find("/UI Root/CameraFront/Panel/Setting2(Clone)"));
	}

	[Fact]
	public void SharePrintsTheTitleText()
	{
		Title(0);
		Assert.Contains("[share] 「シルエット少女2」が遂に登場！", Run("tap TitleManager ShareButtonOn", "wait 0.1"));
	}
}
