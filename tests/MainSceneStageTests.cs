/*
 * Covers the run around its fights: stage 0's opening story, the end of a challenge stage won or
 * lost, pausing, and the player's particle effects. Start begins a run at HpLv 20 unless told
 * otherwise. KillWave strikes every enemy present with 100000 damage, so a wave ends at once.
 * Results are read from the text that Run returns, from live objects, and from Data.
 */
using System.Linq;
using MoreMountains.InfiniteRunnerEngine;
using UnityEngine;
using Xunit;

public class MainSceneStageTests : World
{
	const string Story = "tap StageStartStory(Clone) OnTap";

	void Start(int mode = -1, int hpLv = 20)
	{
		StartRun(mode, g => g.HpLv = hpLv);
	}

	// 出ている敵をみな撃ちたおす
	void KillWave()
	{
		foreach (TekiScript t in Object.FindObjectsOfType<TekiScript>()) t.AtariTama(100000);
	}

	[Fact]
	public void Stage0OpensWithItsStoryAndPicturesBeforeTheRun()
	{
		Boot("TitleScene");
		EngineDriver.LoadScene("MainScene");
		// Escaped like the show text, which writes a newline as a backslash and n.
		string first = GTextDataScript.Instance.StageStartText[0, 0].Replace("\n", "\\n");
		string shown = Run("wait 0.1", "show");
		Assert.DoesNotContain(first, shown);
		Assert.Contains("StageStartStory(Clone)/Text: ", shown);
		Assert.Contains(first, Run(Story, "show"));
		Assert.Equal(EN_GAME_STATUS.GROUND_OK, RunManager.Status);
		// Taps through the story, at most 40 times, until the first tutorial picture is shown.
		for (int i = 0; i < 40 && !shown.Contains("[tutorial1_1_HG]"); i++) shown = Run(Story, "show");
		Assert.Contains("[tutorial1_1_HG]", shown);
		Assert.Contains("[tutorial1_2_jump]", Run(Story, "show"));
		Run(Story, Story);
		// The status stays GROUND_OK through the whole story; only the last tap starts the music
		// and moves the status to RUN_START.
		Assert.Equal(EN_GAME_STATUS.GROUND_OK, RunManager.Status);
		Assert.Contains("[sound] BGM_MAIN", Run(Story, "wait 0.6"));
		Assert.Equal(EN_GAME_STATUS.RUN_START, RunManager.Status);
		Assert.DoesNotContain("StageStartStory", Run("show"));
	}

	[Fact]
	public void ClearingTheChallengeStageDropsTheBossTreasureAndEndsTheRunWhichTheResultShows()
	{
		Start(2);
		Data.GameData.TutorialSt = -1;
		// A value of 100 in the first entry of L4_DropKaku makes the boss drop the first L4_Items
		// entry in this run.
		Data.ExStageTakaraData.param[2].L4_DropKaku[0] = 100;
		EN_SKIN_KIND treasure = Data.ExStageTakaraData.param[2].L4_Items[0];
		Run("wait 1.5");
		KillWave();
		// Clearing the first wave brings the boss warning within 2.5 s, and the second KillWave
		// then downs the boss.
		Assert.Contains("[sound] SE_WARRNING", Run("wait 2.5"));
		KillWave();
		string drop = Run("wait 1", "show");
		Assert.Contains("[sound] SE_TAKARA_DROP", drop);
		Assert.Contains("Takara(Clone)/TakaraImage: [takara]", drop);
		Assert.Equal(treasure, Data.DropSkinData[0]);
		Assert.True(Data.NewSkinFlg[0]);
		Assert.Equal(1, Data.GameData.SkinItems[(int)treasure]);
		Assert.Contains("[scene] ResultScene", Run("wait 2.5"));
		Assert.True(Data.StageClearFlg);
		Assert.Contains("[" + Data.ExSkinData.param[(int)treasure].IconName + "]", Run("wait 3", "show"));
	}

	[Fact]
	public void LosingAChallengeDoesNotClearItAndLeavesAGraveWithTheEnemiesDowned()
	{
		// With HpLv 0, the single PlayerDamage below ends the run at once.
		Start(2, 0);
		Run("wait 1.5");
		KillWave();
		RunManager.PlayerDamage(RunManager.CurrentPlayableCharacters[0]);
		Assert.Equal(EN_GAME_STATUS.GAMEOVER, RunManager.Status);
		HakaScript haka = Object.FindObjectOfType<HakaScript>();
		// The grave stands at the player's x at the moment of defeat.
		Assert.Equal(RunManager.CurrentPlayableCharacters[0].transform.position.x, haka.transform.position.x);
		Assert.Contains("/Haka(Clone)/Num/SpriteChar(Clone): [sihouette_girl_grave_1]", Run("show"));
		Assert.Contains("[scene] ResultScene", Run("wait 2.1"));
		Assert.False(Data.StageClearFlg);
		Assert.Equal(1, Data.GameData.NowStageDieCt);
	}

	[Fact]
	public void PauseStopsTimeAndMusicUntilTheDialogIsTapped()
	{
		Start();
		GameObject piece = GameObject.FindGameObjectsWithTag("GroundSpriteTag")[0];
		AudioSource bgm = Object.FindObjectsOfType<AudioSource>().First(a => a.clip != null && a.clip.name == "BGM_MAIN");
		Assert.Contains("PauseDialog(Clone)/PauseText: PAUSE", Run("tap RunGameManager Pause 0", "show"));
		float x = piece.transform.position.x;
		Run("wait 1");
		Assert.Equal(x, piece.transform.position.x);
		Assert.False(bgm.isPlaying);
		Assert.Equal(EN_GAME_STATUS.PAUSE, RunManager.Status);
		// Tapping the dialog resumes play: within 0.5 s the ground piece has moved left and the
		// music plays again.
		Run("tap PauseDialog(Clone) TapEvent", "wait 0.5");
		Assert.True(piece.transform.position.x < x);
		Assert.True(bgm.isPlaying);
		Assert.DoesNotContain("PauseDialog", Run("show"));
	}

	[Fact]
	public void JumpsAndTheJumpPadStartThePlayersParticles()
	{
		Start();
		ParticleSystem[] ps = Object.FindObjectOfType<PlayerParticleScript>().ParticleSyss;
		Assert.False(ps[0].isPlaying);
		Run("press", "wait 0.05", "release");
		Assert.True(ps[0].isPlaying && ps[1].isPlaying);
		Run("wait 4.4");
		Assert.False(ps[0].isPlaying || ps[1].isPlaying);
		string pad = "";
		// Waits in 0.02 s steps, at most 100 of them, for the jump pad's SE_JUMPDAI. The pad
		// starts only the first effect, and the second joins 0.3 s later.
		for (int i = 0; i < 100 && !pad.Contains("SE_JUMPDAI"); i++) pad = Run("wait 0.02");
		Assert.True(ps[0].isPlaying && !ps[1].isPlaying);
		Run("wait 0.3");
		Assert.True(ps[1].isPlaying);
	}
}
