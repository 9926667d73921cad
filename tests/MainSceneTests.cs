/*
 * Checks the player's movement in the main run: ground scrolling and coins, jumps and air jumps,
 * jump pads, water and sky controls, items, and the falling floor. Start begins a run with the
 * given JumpLv and StageClearNo and then runs 0.9 s. Y reads the player's height, and Highest
 * samples it every 0.02 s to find the top of a jump.
 */
using System.Linq;
using MoreMountains.InfiniteRunnerEngine;
using UnityEngine;
using Xunit;

public class MainSceneTests : World
{
	float Y { get { return Player.transform.position.y; } }

	/// <summary>ランを始めて 1 秒走る</summary>
	void Start(int mode = -1, int jumpLv = 0, int stageClearNo = 0)
	{
		StartRun(mode, g => { g.JumpLv = jumpLv; g.StageClearNo = stageClearNo; });
		Run("wait 0.9");
	}

	// seconds のあいだの一番高い位置
	float Highest(float seconds)
	{
		float top = Y;
		for (float t = 0; t < seconds; t += 0.02f) { Run("wait 0.02"); top = System.Math.Max(top, Y); }
		return top;
	}

	[Fact]
	public void GroundScrollsInWithItsCoinsWhichAddPoints()
	{
		Start();
		GameObject piece = GameObject.FindGameObjectsWithTag("GroundSpriteTag")[0].transform.parent.gameObject;
		float x = piece.transform.position.x;
		Assert.Equal(EN_GAME_STATUS.RUN_START, RunManager.Status);
		Assert.Equal(-3f, Y, 2);
		Run("wait 0.5");
		// The piece moves 3 units in 0.5 s, so the ground scrolls at 6 units per second.
		Assert.Equal(x - 3f, piece.transform.position.x, 1);
		// 銀 1%、金 5%、銅 0.1%（最低 1）のボスの点 100
		Assert.Equal(1, RunManager.GetStageSCoinNum);
		Assert.Equal(1, RunManager.GetStageGCoinNum);
		// Silver 1, gold 5 and copper max(0.1, 1) = 1 add up to 7 points.
		Assert.Equal(7ul, RunManager.Points);
	}

	[Fact]
	public void ThePlayerStandsOnTheGroundWhileTheRunIsSetUp()
	{
		Boot("TitleScene");
		EngineDriver.LoadScene("MainScene");
		// Ten 0.01 s steps during setup, and the player must be at y -3 after each one.
		for (int i = 0; i < 10; i++) { Run("wait 0.01"); Assert.Equal(-3f, Y, 2); }
	}

	[Fact]
	public void PressJumpsAgainInTheAirWithItsEffectAndAnEarlyReleaseCutsTheJumpShort()
	{
		Start();
		Run("press");
		// The height reached with the button held for 0.6 s, against a 0.05 s tap below; the tap
		// must top out more than 0.3 lower.
		float held = Highest(0.6f);
		Run("release", "wait 0.3");
		Run("press", "wait 0.05", "release");
		float tapped = Highest(0.6f);
		Assert.True(tapped < held - 0.3f, tapped + " vs " + held);

		Run("wait 0.3", "press", "wait 0.2");
		var effect = GameObject.Find("View/SecondJumpObj/jump").GetComponent<Script_SpriteStudio_Root>();
		// The second-jump effect stays hidden until the air jump and then plays its jump
		// animation.
		Assert.True(effect.PartsHide[0]);
		Assert.Contains("[sound] SE_JUMP", Run("press", "wait 0.02"));
		Assert.False(effect.PartsHide[0]);
		Assert.Equal("jump", effect.AnimationName);
		// No jumps are left after the air jump, so a further press plays no SE_JUMP.
		Assert.Equal(0, Player._numberOfJumpsLeft);
		Assert.DoesNotContain("SE_JUMP", Run("press", "wait 0.02"));
	}

	[Fact]
	public void JumpsStopAboveTheirHeightAndRisingStopsAtTheCap()
	{
		Start(jumpLv: 20);
		// 上がりきる前かジャンプの限界の近くで押しつづける
		float top = Y;
		for (int i = 0; i < 60; i++)
		{
			// Presses on the ground, when the rise slows below 1 unit per second, or above 1.8,
			// which chains jumps up to the cap. The top must land between 3.5 and 3.55.
			if (Y < -2.9f || Player.GetComponent<Rigidbody2D>().velocity.y < 1f || Y > 1.8f) Run("press");
			Run("wait 0.02");
			top = System.Math.Max(top, Y);
		}
		Assert.InRange(top, 3.5f, 3.55f);
	}

	[Fact]
	public void AJumpPadThrowsThePlayerUp()
	{
		Start();
		// 0.9 s from Start plus 3.9 s reaches the jump pad, with the player still at y -3.
		Run("wait 3.9");
		Assert.Equal(-3f, Y, 2);
		Assert.True(Highest(0.6f) > 1.5f);
	}

	[Fact]
	public void WaterSwimsUpAndSkyMovesToTheTouchHeightBetweenItsLimits()
	{
		Start(2);
		Assert.Equal(EN_STAGE_KIND.WATER, RunManager.NowStageKind);
		float bottom = Y;
		Assert.Contains("[sound] SE_JUMP_WATER", Run("press", "wait 0.3", "release"));
		Assert.True(Y > bottom + 0.3f);

		Start(4);
		Assert.Equal(EN_STAGE_KIND.SKY, RunManager.NowStageKind);
		// press takes a target height. A target of 2 stops at the upper limit of 0.74, -1 is
		// reached exactly, and -9 stops at the lower limit of -6.
		Run("press 2", "wait 2");
		Assert.Equal(0.74f, Y, 2);
		Run("press -1", "wait 1");
		Assert.Equal(-1f, Y, 2);
		Run("press -9", "wait 3");
		Assert.Equal(-6f, Y, 2);
	}

	[Fact]
	public void HeartAndGunItemsAreTakenAndTheHeartComesBackWithItsGround()
	{
		Start(1, stageClearNo: 2);
		RunManager.PlayerData.HpCt = 3;
		Assert.Contains("[sound] SE_RELOAD", Run("wait 3.8"));
		Assert.Equal(EN_GUN_KIND.MACHINE_GUN, RunManager.PlayerData.GunKind);
		int hp = 0;
		string shown = "";
		// hp is read before each 0.05 s step, so when SE_HEAL appears it holds the count from just
		// before the heal.
		for (int i = 0; i < 40 && !shown.Contains("SE_HEAL"); i++) { hp = RunManager.PlayerData.HpCt; shown = Run("wait 0.05"); }
		Assert.Contains("[sound] SE_HEAL", shown);
		Assert.Equal(hp + 1, RunManager.PlayerData.HpCt);
		// 地面がひとまわりしてまた来ればハートも戻る（穴は跳んでこえる）
		Data.ModeStage = -1;
		Assert.Contains("[sound] SE_HEAL", Hop(12));
	}

	[Fact]
	public void StandingOnTheFallingFloorDropsItAndFallingOffEndsTheRunWithItsResultsSaved()
	{
		Start();
		Material back = Object.FindObjectOfType<Background>().GetComponent<Renderer>().sharedMaterial;
		Run("wait 5.9");
		// At 0.9 + 5.9 s, the falling floor under the player is still kinematic. 0.4 s later it
		// has begun to fall, and the background texture has scrolled.
		Rigidbody2D yuka = Object.FindObjectsOfType<YukaFallScript>().First().GetComponent<Rigidbody2D>();
		Assert.True(yuka.isKinematic);
		Vector2 offset = back.textureOffsets["_MainTex"];
		Run("wait 0.4");
		Assert.NotEqual(offset.x, back.textureOffsets["_MainTex"].x);
		Assert.False(yuka.isKinematic);
		Assert.Contains("[sound] SE_DIE", Run("wait 1.5"));
		Assert.Equal(EN_GAME_STATUS.GAMEOVER, RunManager.Status);
		// 敷きなおされた床はもとの位置にとまる
		yuka.GetComponent<YukaFallScript>().ResetYuka();
		Vector3 at = yuka.transform.localPosition;
		Run("wait 0.1");
		Assert.Equal(at, yuka.transform.localPosition);
		offset = back.textureOffsets["_MainTex"];
		ulong points = RunManager.Points;
		Assert.Contains("[scene] ResultScene", Run("wait 2.1"));
		// After the game over, the background offset no longer changes while the result scene
		// loads.
		Assert.Equal(offset, back.textureOffsets["_MainTex"]);
		Assert.Equal(points, Data.KonkaiPoint);
		Assert.Equal(points, Data.GameData.MaxPoint);
		Assert.Equal(1ul, Data.GameData.PlayCt);
		// The ended run is saved: its points go to KonkaiPoint and MaxPoint, PlayCt becomes 1,
		// TutorialSt becomes 1, and the save file exists on disk.
		Assert.Equal(1, Data.GameData.TutorialSt);
		Assert.True(System.IO.File.Exists(SaveFile));
	}
}
