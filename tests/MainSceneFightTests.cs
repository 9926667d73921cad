/*
 * Plays fight situations of the main run through World's helpers, and reads the outcome from live
 * objects and from the text that Run returns, where sounds appear as [sound] lines and scene loads
 * as [scene] lines. Each test starts a run at a chosen stage with Start. It then waits with
 * RunUntil until a condition holds, or steps time with wait commands. In between, it changes
 * player data such as HpCt or GunDamage to keep the player alive or the enemies standing.
 */
using System;
using System.Linq;
using MoreMountains.InfiniteRunnerEngine;
using UnityEngine;
using Xunit;

public class MainSceneFightTests : World
{
	/// <summary>
	/// FindObjectsOfType runs again on every read, so the array holds the enemies present at that
	/// moment, and an index taken earlier may point elsewhere later.
	/// </summary>
	TekiScript[] Teki { get { return UnityEngine.Object.FindObjectsOfType<TekiScript>(); } }

	/// <summary>ランを始めて 1 秒走る</summary>
	void Start(int mode = -1, int gunLv = 0)
	{
		// mode goes to StartRun unchanged, and the callback sets GunDamageLv on the data that
		// StartRun passes in.
		StartRun(mode, g => g.GunDamageLv = gunLv);
		Run("wait 0.9");
	}

	// until が成り立つまで（長くても seconds 秒）走り、そのあいだに表示されたもの
	string RunUntil(Func<bool> until, float seconds = 30)
	{
		string shown = "";
		// Steps in 0.02 s waits and tests until before each step, so seconds = 3 allows at most
		// 150 steps. The text shown along the way becomes the assertion message, so a condition
		// that never held prints everything seen.
		for (float t = 0; t < seconds && !until(); t += 0.02f) shown += Run("wait 0.02");
		Assert.True(until(), shown);
		return shown;
	}

	[Fact]
	public void TheHandGunShootsTheFirstWaveDown()
	{
		Start();
		// 同じ時に当たった二発目は、死にはじめた敵にもう効かない
		RunUntil(() => Teki.Length > 0, 3);
		Teki[0].AtariTama(1000);
		Teki[0].AtariTama(1000);
		string shown = RunUntil(() => Teki.All(t => t.Teki_Status >= EN_TEKI_STATUS.DIE), 5);
		// Split gives one more piece than there are matches, so Length - 1 is the number of SE_DIE
		// lines printed.
		Assert.Equal(2, shown.Split("[sound] SE_DIE").Length - 1);
		// 最後のウェーブでなければステージは終わらない
		Run("wait 0.2");
		Assert.Equal(EN_GAME_STATUS.RUN, RunManager.Status);
		Assert.Contains("[sound] SE_GUN", shown);
		Assert.Equal(EN_GUN_KIND.NORMAL_GUN, RunManager.PlayerData.GunKind);
	}

	[Fact]
	public void TheMachineGunFiresFourTimesAsOftenUntilItsAmmoIsOut()
	{
		Start(1);
		Assert.Contains("[sound] SE_RELOAD", RunUntil(() => RunManager.PlayerData.GunKind == EN_GUN_KIND.MACHINE_GUN, 5));
		Run("wait 0.5");
		long ammo = RunManager.PlayerData.GunTamaNum;
		Run("wait 1");
		// Ammo is read 0.5 s after the machine gun is taken. One second of firing must then use 7
		// or 8 rounds, and the range allows for where the firing cycle falls within that second.
		Assert.InRange(ammo - RunManager.PlayerData.GunTamaNum, 7, 8);
		// With 2 rounds left, 0.6 s is enough to fire both (two SE_MACHINGUN_START lines) and fall
		// back to the hand gun, whose SE_GUN follows.
		RunManager.PlayerData.GunTamaNum = 2;
		string shown = Run("wait 0.6");
		Assert.Equal(2, shown.Split("SE_MACHINGUN_START").Length - 1);
		Assert.Equal(EN_GUN_KIND.NORMAL_GUN, RunManager.PlayerData.GunKind);
		Assert.Contains("[sound] SE_GUN", shown);
	}

	[Fact]
	public void TheLauncherFiresAtAnEnemyHitsItThroughItsBlastAndReloadsOnTheGauge()
	{
		Start(5);
		Assert.Contains("[sound] SE_RELOAD_LANCHER", RunUntil(() => RunManager.PlayerData.GunKind == EN_GUN_KIND.ROCKET_GUN, 6));
		PlayerWaitGageScript gage = UnityEngine.Object.FindObjectOfType<PlayerWaitGageScript>();
		Assert.True(gage.gameObject.activeSelf);
		// Single fails unless exactly one BOSS_END enemy exists.
		TekiScript boss = Teki.Single(t => t.TekiType == EN_TEKI_TYPE.BOSS_END);
		// Waits at most 1 s for the boss's HP bar to drop below full, keeping the launcher sounds
		// printed meanwhile.
		string shown = RunUntil(() => boss.MonsterUIView.HpBar.fillAmount < 1, 1);
		Assert.Contains("[sound] SE_LAUNCHER_START", shown);
		Assert.Contains("[sound] SE_LAUNCHER_HIT", shown);
		// ボスの当たりは SpriteStudio の当たりのパーツ: 体力 100 に 10 x 3.0
		Assert.Equal(0.7f, boss.MonsterUIView.HpBar.fillAmount, 3);
		Assert.Equal(2, RunManager.PlayerData.GunTamaNum);
		float fill = gage.WaitGage.fillAmount;
		Run("wait 0.5");
		// The gauge must fill further within 0.5 s yet stay short of full; the message prints both
		// readings.
		Assert.True(gage.WaitGage.fillAmount > fill && gage.WaitGage.fillAmount < 1, fill + " " + gage.WaitGage.fillAmount);
	}

	[Fact]
	public void EnemiesMoveAndFireTheirPatterns()
	{
		// ステージ 1 の上のザコはブロックを落とす（着地して地面と流れ、ステージが変われば消える）
		Start(1);
		RunUntil(() => GameObject.Find("TekiBlock(Clone)") != null, 4);
		// The upper enemy is the only one whose Base_Pos.y is above -2. A current y that differs
		// from Base_Pos shows that it moves.
		TekiScript zako = Teki.Single(t => t.Base_Pos.y > -2);
		Assert.NotEqual(zako.Base_Pos.y, zako.transform.position.y);
		Transform block = GameObject.Find("TekiBlock(Clone)").transform;
		Run("wait 0.3");
		// 0.3 s after it appears, the block rests near y -2.5. It then moves 0.6 left in 0.1 s,
		// which is 6 units per second, the same rate as the ground in MainSceneTests (3 units in
		// 0.5 s).
		Assert.Equal(-2.5f, block.position.y, 1);
		float x = block.position.x;
		Run("wait 0.1");
		Assert.Equal(x - 0.6f, block.position.x, 1);

		// ステージ 2 のボスはジグザグの弾（倒さずに待つ）
		Start(2);
		RunUntil(() => Teki.Any(t => t.TekiType == EN_TEKI_TYPE.BOSS_END && t.Teki_Status == EN_TEKI_STATUS.BATTLE), 10);
		RunManager.PlayerData.GunDamage = 0;
		// Snapshot of the enemy shots already present, so that Except leaves only those fired
		// after this point.
		var old = UnityEngine.Object.FindObjectsOfType<TekiTamaScript>().ToList();
		GameObject giza = null;
		// The lambda assigns giza as it tests, so the shot it found is at hand once RunUntil
		// returns.
		RunUntil(() => (giza = UnityEngine.Object.FindObjectsOfType<TekiTamaScript>().Except(old).Select(s => s.gameObject).FirstOrDefault(g => g.name == "TekiTama(Clone)")) != null, 15);
		float y = giza.transform.position.y;
		Run("wait 0.4");
		float up = giza.transform.position.y - y;
		Run("wait 0.5");
		// The shot must rise more than 0.5 in the first 0.4 s. After 0.5 s more, its gain from y
		// must be at least 0.5 smaller than that rise, which shows it turned downward.
		Assert.True(up > 0.5f && giza.transform.position.y - y < up - 0.5f, y + " " + up + " " + giza.transform.position.y);

		// ステージ 8 のザコの墨は画面の左の端に出ても、その時間のあいだ残る
		Start(8);
		RunManager.PlayerData.GunDamage = 0;
		GameObject sumi = null;
		RunUntil(() => (sumi = GameObject.Find("TekiSumi(Clone)")) != null, 15);
		// Local x -300 puts the ink far to the left; it must still be active 1.5 s later.
		sumi.transform.localPosition = new Vector3(-300, 0, 0);
		Run("wait 1.5");
		Assert.True(sumi.activeSelf);
	}

	[Fact]
	public void TheGunShootsDownTheShotsThatCanBeShotDown()
	{
		Start(2);
		// 1000 lives keep the player going while the test waits for a shot that can be shot down.
		RunManager.PlayerData.HpCt = 1000;
		TekiAtkOkTamaScript ok = null;
		RunUntil(() => (ok = UnityEngine.Object.FindObjectOfType<TekiAtkOkTamaScript>()) != null);
		// Before the hit, the shot's sprite root has no PartsHide array. The hit shows as
		// PartsHide[0] turning true, and 0.2 s later the shot is gone.
		Assert.Null(ok.SSRoot.PartsHide);
		// 弾を銃の高さの前へ置く
		ok.transform.position = new Vector3(3, Player.AtkPosition.transform.position.y, 0);
		RunUntil(() => ok.SSRoot.PartsHide != null && ok.SSRoot.PartsHide[0], 0.6f);
		Run("wait 0.2");
		Assert.True(ok == null);
	}

	[Fact]
	public void AHitTakesALifeAndBlinksThePlayerWhileItIsInvincible()
	{
		Start(4);
		// The run starts with 5 lives at default levels, so the first hit shows as HpCt dropping
		// below 5.
		string shown = RunUntil(() => RunManager.PlayerData.HpCt < 5);
		Assert.Contains("[sound] SE_BOM", shown);
		Assert.Equal(4, RunManager.PlayerData.HpCt);
		Assert.True(Player.GetMutekiFlg());
		// The player is on layer 14 while invincible and is back on 13 once that ends within the
		// next 2 s.
		Assert.Equal(14, Player.gameObject.layer);
		Run("wait 0.02");
		Assert.Equal("anime_Hit_Fly", Player.SSAnimeCSc.SSRoot.AnimationName);
		bool hidden = Player.SSAnimeCSc.SSRoot.PartsHide[0];
		Run("wait 0.1");
		// The blinking flips PartsHide[0] within 0.1 s.
		Assert.NotEqual(hidden, Player.SSAnimeCSc.SSRoot.PartsHide[0]);
		// A second hit during invincibility leaves HpCt at 4.
		RunManager.PlayerDamage(Player);
		Assert.Equal(4, RunManager.PlayerData.HpCt);
		Run("wait 2");
		Assert.False(Player.GetMutekiFlg());
		Assert.Equal(13, Player.gameObject.layer);
		Assert.False(Player.SSAnimeCSc.SSRoot.PartsHide[0]);
	}

	[Fact]
	public void LosingTheLastLifeEndsTheRunWhichCountsDownToThePresent()
	{
		Start(4);
		Data.GameData.TutorialSt = -1;
		// With the tutorial done and MovieKoukokuCt at 1, the result screen after this game over
		// must show the PresentButton.
		Data.GameData.MovieKoukokuCt = 1;
		RunManager.PlayerData.HpCt = 1;
		Assert.Contains("[sound] SE_DIE", RunUntil(() => RunManager.Status == EN_GAME_STATUS.GAMEOVER));
		Assert.Equal(0, RunManager.PlayerData.HpCt);
		Assert.True(Player.Die_Flg);
		Assert.Contains("[scene] ResultScene", Run("wait 2.1"));
		Assert.Contains("/UI Root/PresentButton: [button_present]", Run("wait 0.1", "show"));
	}

	[Fact]
	public void ClearingTheWavesBringsTheBossWithItsWarningCutInAndZoomOut()
	{
		Start(4);
		string shown = RunUntil(() => GameObject.Find("CutIn(Clone)") != null, 10);
		Assert.Contains("[sound] SE_WARRNING", shown);
		Assert.Contains("[sound] BGM_BOSS", shown);
		Assert.Contains(Teki, t => t.TekiType == EN_TEKI_TYPE.BOSS_END && t.gameObject.activeInHierarchy);
		// True while any playing AudioSource has the SE_WARRNING clip, so the check can confirm
		// that the warning sound ends with the cut-in.
		Func<bool> warning = () => UnityEngine.Object.FindObjectsOfType<AudioSource>().Any(a => a.isPlaying && a.clip != null && a.clip.name == "SE_WARRNING");
		Assert.True(warning());
		Run("wait 3");
		Assert.Null(GameObject.Find("CutIn(Clone)"));
		Assert.False(warning());
		// After the cut-in, the camera has zoomed out to size 7.5, and the sky clip objects sit at
		// y 2.1 and -8.56.
		Assert.Equal(7.5f, RunManager.StageCtlSc.MainCamera.orthographicSize, 2);
		Assert.Equal(2.1f, RunManager.SkyClipUpObj.transform.position.y, 2);
		Assert.Equal(-8.56f, RunManager.SkyClipDownObj.transform.position.y, 2);
	}

	[Fact]
	public void TheBossWaveClearsToTheNextStageOfAnotherKindWithTheBossScore()
	{
		// 空のステージ 4 から陸のステージ 5 へ: 上から降りて新しい地面に立つ（始まったあとは通常のラン）
		Start(4);
		Data.ModeStage = -1;
		RunManager.PlayerData.HpCt = 100;
		// Kept before the stage changes, so the test can later check that stage 4's boss wave was
		// switched off.
		GameObject bossWave = RunManager.StageCtlSc.StageDatas[4].WaveObj[1];
		RunUntil(() => Teki.Any(t => t.TekiType == EN_TEKI_TYPE.BOSS_END && t.Teki_Status == EN_TEKI_STATUS.DIE));
		RunUntil(() => RunManager.Status == EN_GAME_STATUS.RUN_END, 0.2f);
		// The points are read at RUN_END; the last check needs at least 100 of them, the boss
		// score.
		ulong points = RunManager.Points;
		Assert.Contains("[sound] SE_CLEAR", RunUntil(() => RunManager.Status == EN_GAME_STATUS.STAGE_CHANGE, 3));
		Assert.Equal(5, RunManager.StageNo);
		// The new stage's camera is back at size 5, and the upper sky clip is at y 0.74, the
		// height at which the sky stage caps the player in MainSceneTests.
		Assert.Equal(5f, RunManager.StageCtlSc.MainCamera.orthographicSize, 2);
		Assert.Equal(0.74f, RunManager.SkyClipUpObj.transform.position.y, 2);
		Run("wait 4");
		Assert.Equal(EN_STAGE_KIND.GROUND, RunManager.NowStageKind);
		Assert.False(bossWave.activeSelf);
		Assert.Equal(-3f, Player.transform.position.y, 1);
		Assert.Equal(EN_GAME_STATUS.RUN, RunManager.Status);
		Assert.True(points >= 100, points.ToString());
	}

	[Fact]
	public void FallingOffDuringAStageChangeEndsTheRunOnce()
	{
		// 陸のステージ 10 から話のない陸の 11 へ（跳んで穴をこえる）
		Start(10, 20);
		Data.ModeStage = -1;
		Hop(30, () => RunManager.Status == EN_GAME_STATUS.STAGE_CHANGE);
		// Once STAGE_CHANGE begins, the player is moved to y -20, far below the ground.
		Player.transform.position = new Vector3(0, -20, 0);
		Assert.Contains("[scene] ResultScene", Run("wait 2.5"));
		// PlayCt 1 and a Point equal to KonkaiPoint show that the fall ended the run and added it
		// up only once.
		Assert.Equal(1ul, Data.GameData.PlayCt);
		Assert.Equal(Data.KonkaiPoint, Data.GameData.Point);
	}

	[Fact]
	public void TheGroundGoesOnAcrossAChangeToAStageOfTheSameKind()
	{
		// 陸のステージ 0 から 1 へ、Ground1 が最後に敷かれたところで（跳びつづけて穴をこえる）
		Start(0);
		Data.ModeStage = -1;
		RunManager.PlayerData.HpCt = 100;
		RunManager.PlayerData.GunDamage = 5;
		Hop(30, () => RunManager.StageNo != 0);
		// The stage number has left 0. The extra hops carry the run on into stage 1, where the
		// background must still be scrolling.
		Hop(15);
		Assert.Equal(1, RunManager.StageNo);
		Assert.True(RunManager.CheckHaikeiMove(), RunManager.Status.ToString());
	}

	[Fact]
	public void AfterTheLastStageTheNextLapsEnemiesHaveMoreHp()
	{
		// 最後のステージ 14 から始めて、始まったあとは通常のランとして数える
		Start(14, 20);
		Data.ModeStage = -1;
		// 一周目のステージ 0 に出た（攻撃の間隔は倍）ザコが二周目にまた出る
		TekiScript zako = RunManager.StageCtlSc.StageDatas[0].WaveObj[0].GetComponent<WaveObjScript>().TekiObj[0].GetComponent<TekiScript>();
		// InitTeki(0, 0) on the stage 0 prefab gives its first-lap attack interval for the
		// comparison below.
		zako.InitTeki(0, 0);
		float first = zako.AtkKankaku;
		RunUntil(() => RunManager.Status == EN_GAME_STATUS.STAGE_CHANGE);
		Assert.Equal(1, RunManager.ShuukaiNum);
		Assert.Equal(0, RunManager.LoopStageNo);
		RunUntil(() => zako.MonsterUIView != null && zako.MonsterUIView.HpBar.fillAmount < 1, 10);
		// 二周目のステージ 0 は体力 20 の 16 倍、一発 110、攻撃の間隔はもとのまま
		Assert.Equal(1 - 110f / 320, zako.MonsterUIView.HpBar.fillAmount, 3);
		Assert.Equal(first / 2, zako.AtkKankaku);
	}
}
