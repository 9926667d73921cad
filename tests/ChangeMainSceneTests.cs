/*
 * Checks the scene shown before MainScene by way of World's scripted commands. On a first run,
 * each GamenOnClick tap either completes the synopsis page being typed or turns to the next page,
 * and MainScene loads only after the last page. On later runs, a day or challenge caption shows
 * and MainScene follows with no tap.
 */
using UnityEngine;
using Xunit;

public class ChangeMainSceneTests : World
{
	const string Manager = "tap ChangeMainSceneManager GamenOnClick";

	[Fact]
	public void FirstRunTypesTheSynopsisPageByPageThenLoadsMainScene()
	{
		Boot("ChangeMainScene");
		string[] pages = GTextDataScript.Instance.Arasuji_Text;
		// The show text writes a newline as a backslash and n, so the page is escaped the same way
		// before it is compared.
		string page1 = pages[1].Replace("\n", "\\n");

		Assert.Contains("/UI Root/TextLabel: ===", Run("wait 0.3", "show"));
		Assert.DoesNotContain(pages[0], Run("show"));
		Assert.Contains(pages[0], Run(Manager, "show"));

		Run(Manager, "wait 0.5");
		string typing = Run("show");
		Assert.DoesNotContain(page1, typing);
		Assert.Contains("/UI Root/TextLabel: " + page1.Substring(0, 5), typing);
		Assert.Contains(page1, Run(Manager, "show"));
		Assert.DoesNotContain("[scene]", Run("wait 1"));

		// Each remaining page takes two taps: the first completes the typing and the second turns
		// the page.
		for (int i = 2; i < pages.Length; i++) Run(Manager, Manager);
		string end = Run(Manager, "wait 1");
		Assert.Contains("[scene] MainScene", end);
	}

	[Fact]
	public void LaterRunsShowTheDayOrStageCaptionAndGoOnByThemselves()
	{
		Boot("TitleScene");
		Data.GameData.TutorialSt = -1;
		Data.GameData.PlayCt = 4;
		EngineDriver.LoadScene("ChangeMainScene");
		Run();
		string shown = Run("wait 1.5", "show");
		Assert.Contains("/UI Root/TextLabel: 5 日目の シルエット世界", shown);
		Assert.DoesNotContain("TouchLabel", shown);
		Assert.Contains("[scene] MainScene", Run("wait 5"));

		Data.ModeStage = 2;
		EngineDriver.LoadScene("ChangeMainScene");
		Assert.Contains("ステージ 3\\nチャレンジ スタート", Run("wait 1.5", "show"));
		Assert.Contains("[scene] MainScene", Run("wait 5"));
	}
}
