/*
 * Runs one play of the runner. Start builds the player and the ground pool and waits in
 * BEFORE_RUN. On the first frame in GROUND_OK, Update places the stage and starts its story, then
 * RunStart sets the speed, music, background and first wave. While the background moves, Update
 * adds run score once per second and fires the gun; kills, damage, pickups and treasure come in
 * through public methods. A stage clear goes through NextStageCoroutine. A death or a challenge
 * clear goes through RunEnd, which saves the results and loads the result scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;

namespace MoreMountains.InfiniteRunnerEngine
{
	/// <summary>
	/// ランの進行: 状態、プレイヤー、地面とアイテムのプール、射撃、点数、ステージと周回、ゲームオーバー
	/// </summary>
	public class RunGameManager : MonoBehaviour
	{
		public static RunGameManager Instance;

		public EN_GAME_STATUS Status { get; private set; }
		public EN_STAGE_KIND NowStageKind { get; set; }
		[HideInInspector]
		public ST_PlayerData PlayerData;

		public StageControllerScript StageCtlSc;
		public BGImageManagerScript BGImageMSc;
		public MultipleObjectPooler MultiPooler;
		public SimpleObjectPooler[] PlayerPoolObj;		//EN_POOL_OBJ の順
		public GameObject PrePlayerObj;
		public Vector3 PlayerStartPos;
		public GameObject PreTekiEndParticleObj;
		public GameObject PreBossEndParticleObj;
		public GameObject PreKireruParticle;
		public GameObject PreCutInObj;
		public GameObject PreTakaraObj;
		public GameObject PreStoryObj;
		public GameObject PrePauseDialogObj;
		public GameObject PreHakaObj;
		public GameObject SkyClipUpObj;					//空ステージの上下の限界
		public GameObject SkyClipDownObj;

		[HideInInspector]
		public List<Jumper> CurrentPlayableCharacters = new List<Jumper>();
		[HideInInspector]
		public ulong Points;
		[HideInInspector]
		public int GetStageSCoinNum;
		[HideInInspector]
		public int GetStageGCoinNum;
		/// <summary>
		/// StageNo counts every stage reached in this run; SetStageNo derives LoopStageNo, the
		/// index into StageDatas, and ShuukaiNum, the lap, from it.
		/// </summary>
		[HideInInspector]
		public int StageNo;
		[HideInInspector]
		public int LoopStageNo;
		[HideInInspector]
		public int ShuukaiNum;
		[HideInInspector]
		public float KeikaTime;
		[HideInInspector]
		public float SkyClipUpY = 0.74f;
		[HideInInspector]
		public float SkyClipDownY = -6.0f;

		private PlayerDataManagerScript PDataMSc;
		/// <summary>
		/// Seconds of running not yet turned into run score; only the remainder below one second is
		/// kept.
		/// </summary>
		private float RunScoreCt;
		private bool StageSetFlg;
		private int TekiDeadCt;						//このランで倒した敵の数（墓に出す）
		private EN_GAME_STATUS PauseBackStatus;

		void Awake()
		{
			Instance = this;
			Status = EN_GAME_STATUS.INIT;
		}

		void Start()
		{
			PDataMSc = SingletonMonoBehaviour<PlayerDataManagerScript>.Instance;
			PDataMSc.StageClearFlg = false;
			//このランで落ちた宝
			for(int i=0;i<PDataMSc.DropSkinData.Length;i++){
				// Every treasure slot is cleared at the start of a run, so CheckTakaraDrop fills
				// the slots from the first one again.
				PDataMSc.DropSkinData[i] = EN_SKIN_KIND.EN_NON_SKIN;
				PDataMSc.NewSkinFlg[i] = false;
			}
			// SetPlayerStatus runs before the player is made, because SetPlayerData below reads
			// the JumpCt it fills in.
			SetPlayerStatus();
			//通常は 0 から、チャレンジは選んだステージから
			SetStageNo(PDataMSc.ModeStage != -1 ? PDataMSc.ModeStage : 0);
			NowStageKind = StageCtlSc.StageDatas[LoopStageNo].StageKind;

			Jumper player = ((GameObject)Instantiate(PrePlayerObj, PlayerStartPos, Quaternion.identity)).GetComponent<Jumper>();
			CurrentPlayableCharacters.Add(player);
			player.SetInitialPosition(PlayerStartPos);
			player.SetPlayerData(PlayerData.JumpCt);
			player.GetComponent<Rigidbody2D>().isKinematic = true;	//地面ができるまで落とさない

			// The ground must exist before any UpdateGround call; Update lays no ground until the
			// status has left INIT and BEFORE_RUN.
			MultiPooler.MakeGround(StageCtlSc);
			SetStatus(EN_GAME_STATUS.BEFORE_RUN);
		}

		/// <summary>
		/// 強化のレベルと表、スキンの効果からプレイヤーの能力を決める
		/// </summary>
		private void SetPlayerStatus()
		{
			GameDataClass gd = PDataMSc.GameData;
			List<Entity_PlayerStatus.Param> st = PDataMSc.ExPlayerStatusData.param;
			// The skin bonuses must be worked out before the SkinPassive values are read below.
			PDataMSc.SetSkinPassiveData();
			PlayerData.HpCt = st[gd.HpLv].HpNum;
			PlayerData.JumpCt = st[gd.JumpLv].JumpNum;
			PlayerData.GunKind = EN_GUN_KIND.NORMAL_GUN;
			// Each stat comes from the table row at its upgrade level. Example: base damage 10,
			// coefficient 1.5 and skin bonus 2 give 17.
			PlayerData.GunDamage = (decimal)st[gd.GunDamageLv].GunDamage * st[gd.GunDamageLv].GunDamageKeisuu + PDataMSc.SkinPassive_GunDamageUp;
			PlayerData.GunKankaku = st[gd.GunKankakuLv].GunKankaku;
			//マシンガンとランチャーは銃の威力の倍率
			PlayerData.MGunDamage = PlayerData.GunDamage * (decimal)(st[gd.MGunDamageLv].MGunDamage + PDataMSc.SkinPassive_MGunDamageUp);
			// Example: with GunDamage 17, a launcher multiplier of 3 and a skin bonus of 0.5,
			// RGunDamage is 17 × 3.5 = 59.5.
			PlayerData.RGunDamage = PlayerData.GunDamage * (decimal)(st[gd.RGunDamageLv].RGunDamage + PDataMSc.SkinPassive_RGunDamageUp);
			PlayerData.MGunTamaUp = st[gd.MGunTamaLv].MGunTamaUp;
			PlayerData.RGunTamaUp = st[gd.RGunTamaLv].RGunTamaUp;
			PlayerData.GunTamaNum = 0;
			// The countdown starts at the full interval, so the first shot comes one interval
			// after the start.
			PlayerData.GunNextCt = PlayerData.GunKankaku;
			PlayerData.RL_TamaSetFlg = false;
			PlayerData.LuckLv = gd.LuckLv;
		}

		private void SetStageNo(int sno)
		{
			StageNo = sno;
			// Example with 15 rows in StageDatas: stage number 32 gives LoopStageNo 2 and lap 2,
			// and the lap stops rising at the last row of the lap table.
			LoopStageNo = sno % StageCtlSc.StageDatas.Length;
			//周回は表の最後の行まで
			ShuukaiNum = Mathf.Min(sno / StageCtlSc.StageDatas.Length, PDataMSc.ExShuukaiStatusData.param.Count - 1);
		}

		public void SetStatus(EN_GAME_STATUS st)
		{
			Status = st;
		}

		void Update()
		{
			// StageSetFlg makes this setup run only once per run, on the first frame the status is
			// GROUND_OK.
			if(Status == EN_GAME_STATUS.GROUND_OK && !StageSetFlg){
				StageSetFlg = true;
				CurrentPlayableCharacters[0].ChangeStage(NowStageKind);
				StageCtlSc.SetStageNo(StageNo, true);
				StartStory();
			}
			if(Status != EN_GAME_STATUS.INIT && Status != EN_GAME_STATUS.BEFORE_RUN){
				// Ground is updated in every state after BEFORE_RUN, including PAUSE, STAGE_CHANGE
				// and GAMEOVER, but score and shooting below need the background to be moving.
				MultiPooler.UpdateGround(StageCtlSc.StageDatas[LoopStageNo].GroundObj);
			}
			if(!CheckHaikeiMove()){
				return;
			}
			KeikaTime += Time.deltaTime;
			if(Status == EN_GAME_STATUS.RUN){
				RunScoreCt += Time.deltaTime;
				// Score is added once per whole second and the remainder is kept: two frames of
				// 0.7 s add once at 1.4 s and carry 0.4 s over.
				if(RunScoreCt >= 1f){
					RunScoreCt -= 1f;
					// Points per second are the stage's RunScore times the lap multiplier for that
					// stage, plus the skin bonus.
					AddPoints(StageCtlSc.StageDatas[LoopStageNo].RunScore * PDataMSc.ExShuukaiStatusData.param[ShuukaiNum].RunScoreBai[LoopStageNo]
						+ (ulong)PDataMSc.SkinPassive_RunScoreUp);
				}
			}
			Jumper player = CurrentPlayableCharacters[0];
			if(player != null && !player.Die_Flg){
				UpdateGun(player);
			}
		}

		/// <summary>
		/// 自動で撃つ: 銃とマシンガンは間隔ごとに前へ、ランチャーは装填が済んで敵が前にいれば
		/// </summary>
		private void UpdateGun(Jumper player)
		{
			PlayerData.GunNextCt -= Time.deltaTime;
			if(PlayerData.GunKind == EN_GUN_KIND.ROCKET_GUN){
				// The launcher reloads over four shot intervals, so with GunKankaku 0.5 it takes 2
				// s; the gauge shows the time still left as a fraction clamped to 0–1.
				float reload = PlayerData.GunKankaku * 4f;
				player.SetPlayerWaitGage(Mathf.Clamp01(PlayerData.GunNextCt / reload));
				if(!PlayerData.RL_TamaSetFlg && PlayerData.GunNextCt <= 0){
					PlayerData.RL_TamaSetFlg = true;
					player.SSAnimeCSc.RL_TamaViewOnOff(true);
				}
				GameObject teki = null;
				Vector2 pos = Vector2.zero;
				// A loaded launcher fires only when CheckHitTeki finds an enemy in front; until
				// then the round stays loaded.
				if(PlayerData.RL_TamaSetFlg && player.CheckHitTeki(ref teki, ref pos)){
					PlayerData.RL_TamaSetFlg = false;
					player.SSAnimeCSc.RL_TamaViewOnOff(false);
					player.CreateLauncher();
					SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_LAUNCHER_START);
					PlayerData.GunNextCt = reload;
					// Each launcher or machine-gun shot uses one round, and at zero or below the
					// player goes back to the normal gun.
					if(--PlayerData.GunTamaNum <= 0){
						ChangeGun(player, EN_GUN_KIND.NORMAL_GUN);
					}
				}
				return;
			}
			if(PlayerData.GunNextCt > 0){
				return;
			}
			GameObject go = null;
			Vector2 hit = Vector2.zero;
			// A shot is made whether or not a target was found; hit_flg and the hit point are
			// passed on to CreatePlayerTama.
			bool hit_flg = player.CheckHitObject(ref go, ref hit);
			player.CreatePlayerTama(go, hit, hit_flg);
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(PlayerData.GunKind == EN_GUN_KIND.MACHINE_GUN ? EN_SE_SYSTEM.SE_MACHINGUN_START : EN_SE_SYSTEM.SE_GUN, true);
			if(PlayerData.GunKind == EN_GUN_KIND.MACHINE_GUN){
				//マシンガンは四倍の速さで、弾が尽きたら銃へ
				PlayerData.GunNextCt = PlayerData.GunKankaku / 4f;
				if(--PlayerData.GunTamaNum <= 0){
					ChangeGun(player, EN_GUN_KIND.NORMAL_GUN);
				}
			}else{
				// The normal gun uses no rounds, so it keeps firing at its full interval.
				PlayerData.GunNextCt = PlayerData.GunKankaku;
			}
		}

		private void ChangeGun(Jumper player, EN_GUN_KIND gun_kind)
		{
			PlayerData.GunKind = gun_kind;
			// Switching drops any loaded launcher round and hides it, and the wait gauge is shown
			// only for the launcher.
			PlayerData.RL_TamaSetFlg = false;
			player.Change_Gun_Flg = true;
			player.SSAnimeCSc.RL_TamaViewOnOff(false);
			player.PlayerWaitGageOnOff(gun_kind == EN_GUN_KIND.ROCKET_GUN);
		}

		/// <summary>
		/// ステージの始まり: GTextDataScript にそのステージの話（かスキンの説明の話）があれば読んでから走る
		/// </summary>
		private void StartStory()
		{
			// Running stops while a story is shown; RunStart sets the speed again.
			LevelManager.Instance.Speed = 0;
			GameObject go = NGUITools.AddChild(GameObject.Find("/UI Root/Camera"), PreStoryObj);
			// When SetStoryData returns false there is nothing to read, so the story object is
			// removed and the run starts at once; otherwise the run waits for StartStoryEnd.
			if(!go.GetComponent<StageStartStoryScript>().SetStoryData(StageNo, gameObject)){
				Destroy(go);
				RunStart();
			}
		}

		public void StartStoryEnd()
		{
			RunStart();
		}

		/// <summary>
		/// ポーズ: false で時間と BGM を止めてダイアログを出し、true（ダイアログから）で戻す
		/// </summary>
		public void Pause(bool restart)
		{
			SoundManager sound = SingletonMonoBehaviour<SoundManager>.Instance;
			// A pause is accepted only while running. The status before it is saved so that
			// resuming returns to RUN_START, RUN or RUN_END as it was. A timeScale of 0 also stops
			// Update's timers and any scaled WaitForSeconds.
			if(!restart && CheckHaikeiMove()){
				PauseBackStatus = Status;
				SetStatus(EN_GAME_STATUS.PAUSE);
				Time.timeScale = 0f;
				sound.PauseBGM();
				NGUITools.AddChild(GameObject.Find("/UI Root/Camera"), PrePauseDialogObj);
			}else if(restart && Status == EN_GAME_STATUS.PAUSE){
				SetStatus(PauseBackStatus);
				Time.timeScale = 1f;
				sound.UnPauseBGM();
			}
		}

		/// <summary>
		/// 走り出し: BGM、背景、最初のウェーブ
		/// </summary>
		private void RunStart()
		{
			SetStatus(EN_GAME_STATUS.RUN_START);
			LevelManager.Instance.Speed = LevelManager.Instance.InitialSpeed;
			SingletonMonoBehaviour<SoundManager>.Instance.PlayBGM(EN_BGM_KIND.BGM_MAIN);
			BGImageMSc.StartBackGround();
			StageCtlSc.StartWave(1f, ShuukaiNum, LoopStageNo);
		}

		/// <summary>
		/// 最後のウェーブを倒した: 次のステージ（周回で敵が固くなる）へ。種類が変われば上から降りてくる
		/// </summary>
		public void NextStage()
		{
			SetStatus(EN_GAME_STATUS.STAGE_CHANGE_INIT);
			StartCoroutine(NextStageCoroutine());
		}

		IEnumerator NextStageCoroutine()
		{
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_CLEAR);
			//チャレンジは選んだステージをクリアしたら終わり
			if(PDataMSc.ModeStage != -1){
				PDataMSc.StageClearFlg = true;
				RunEnd();
				yield break;
			}
			EN_STAGE_KIND old_kind = NowStageKind;
			SetStageNo(StageNo + 1);
			StageCtlSc.ZoomModosuFunc();
			SetStatus(EN_GAME_STATUS.STAGE_CHANGE);
			// This wait runs on scaled time, so a pause during a stage change makes it longer.
			yield return new WaitForSeconds(1f);
			if(Status == EN_GAME_STATUS.GAMEOVER){
				yield break;	//待つあいだに死んだ
			}
			//倒したボスのウェーブをしまう（次の周回でまた出せるように）
			StageCtlSc.NotActiveOldWaveObj();
			StageCtlSc.SetStageNo(StageNo);
			// Coin counts are kept per stage, so they start from zero with each new stage.
			GetStageSCoinNum = 0;
			GetStageGCoinNum = 0;
			Jumper player = CurrentPlayableCharacters[0];
			// When NowStageKind no longer equals the kind saved before the change, all ground is
			// hidden. The player is put back 3 units above the start, and the next UpdateGround
			// lays the new kind's ground from StartX.
			if(NowStageKind != old_kind){
				MultiPooler.ResetGround();
				player.transform.position = PlayerStartPos + Vector3.up * 3f;
				player.SetPlayerData(PlayerData.JumpCt, false);
				player.ChangeStage(NowStageKind, true);
			}
			StartStory();
		}

		/// <summary>
		/// ボスの前の警告: 警告音とカットイン（終われば CutInEnd）
		/// </summary>
		public void WarrningStart()
		{
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE_Loop(EN_SE_SYSTEM.SE_WARRNING);
			GameObject go = NGUITools.AddChild(GameObject.Find("/UI Root/Camera"), PreCutInObj);
			go.GetComponent<CutInScript>().OyaObj = gameObject;
		}

		public void CutInEnd()
		{
			SingletonMonoBehaviour<SoundManager>.Instance.StopSE_Loop();
		}

		// 空の上下の限界の目印を今の限界へ
		public void ZoomOutClipObj(float val)
		{
			ZoomModosuClipObj();
		}

		public void ZoomModosuClipObj()
		{
			SkyClipUpObj.transform.position = new Vector3(SkyClipUpObj.transform.position.x, SkyClipUpY, 0);
			SkyClipDownObj.transform.position = new Vector3(SkyClipDownObj.transform.position.x, SkyClipDownY, 0);
		}

		/// <summary>
		/// 走っているあいだ（背景が動く）
		/// </summary>
		public bool CheckHaikeiMove()
		{
			return Status == EN_GAME_STATUS.RUN_START || Status == EN_GAME_STATUS.RUN || Status == EN_GAME_STATUS.RUN_END;
		}

		/// <summary>
		/// 画面のタッチ: 空では触った高さへ（上下の限界のあいだ）、ほかは押してジャンプ、離して短く
		/// </summary>
		public void OnPressGamen(bool down)
		{
			if(!CheckHaikeiMove() || CurrentPlayableCharacters.Count == 0){
				return;
			}
			Jumper player = CurrentPlayableCharacters[0];
			if(NowStageKind == EN_STAGE_KIND.SKY){
				if(down){
					// In the sky, the touch height becomes the target directly, clamped between
					// SkyClipDownY and SkyClipUpY, and releasing the touch does nothing.
					player.MainActionMovePos(Mathf.Clamp(UICamera.lastWorldPosition.y, SkyClipDownY, SkyClipUpY));
				}
			}else if(down){
				player.MainActionStart();
			}else{
				player.MainActionEnd();
			}
		}

		public void AddPoints(ulong p)
		{
			Points += p;
		}

		/// <summary>
		/// このステージのボスの点（周回の倍率とスキンの効果つき）
		/// </summary>
		public void GetBossScore(ref ulong boss_score)
		{
			boss_score = StageCtlSc.StageDatas[LoopStageNo].BossScore * PDataMSc.ExShuukaiStatusData.param[ShuukaiNum].TekiScoreBai[LoopStageNo]
				+ (ulong)PDataMSc.SkinPassive_BossScoreUp;
		}

		/// <summary>
		/// 倒した敵の点: ボスはボスの点、中ボスは十分の一、ザコは百分の一
		/// </summary>
		public void AddBossScore(EN_TEKI_TYPE teki_type)
		{
			// Every call counts toward the kill count on the grave, even for enemy types that give
			// no points.
			TekiDeadCt++;
			ulong boss_score = 0;
			GetBossScore(ref boss_score);
			if(teki_type == EN_TEKI_TYPE.BOSS_END || teki_type == EN_TEKI_TYPE.BIG_BOSS_END){
				AddPoints(boss_score);
			}else if(teki_type == EN_TEKI_TYPE.TYUUBOSS){
				// This is integer division: a boss score of 12345 gives 1234 for a mid-boss and
				// 123 for a small enemy.
				AddPoints(boss_score / 10);
			}else if(teki_type == EN_TEKI_TYPE.ZAKO){
				AddPoints(boss_score / 100);
			}
		}

		/// <summary>
		/// 敵の弾か体に当たった: 命を一つ減らして少しのあいだ無敵、なくなれば死
		/// </summary>
		public void PlayerDamage(Jumper player)
		{
			// Hits are ignored during invincibility, after death, or when the background is not
			// moving.
			if(player.GetMutekiFlg() || player.Die_Flg || !CheckHaikeiMove()){
				return;
			}
			PlayerData.HpCt--;
			// Losing the last life ends the run through KillCharacter, with no invincibility.
			if(PlayerData.HpCt <= 0){
				KillCharacter(player, false);
				return;
			}
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_BOM);
			player.SetMutekiFlg(true);
			player.SetMutekiAnimeFlg(true);
			// Each hit that does not kill gives two seconds of invincibility.
			player.MutekiTime = 2f;
			player.PlayerLayerChange(true);
		}

		/// <summary>
		/// ボスを倒した所で宝を抽選: ステージの行の L4 から L1 へ、確率（%）は運のレベルごとに一割増し。
		/// 当たれば記録して（チケットは枚数、スキンは持ち数）、宝を画面に出す
		/// </summary>
		public void CheckTakaraDrop(Vector3 pos)
		{
			// At most one treasure drops per empty slot; once every slot is filled, nothing more
			// drops in this run.
			int slot = System.Array.IndexOf(PDataMSc.DropSkinData, EN_SKIN_KIND.EN_NON_SKIN);
			if(slot < 0){
				return;
			}
			Entity_StageTakaraData.Param row = PDataMSc.ExStageTakaraData.param[LoopStageNo];
			EN_SKIN_KIND[][] items = { row.L4_Items, row.L3_Items, row.L2_Items, row.L1_Items };
			float[][] kaku = { row.L4_DropKaku, row.L3_DropKaku, row.L2_DropKaku, row.L1_DropKaku };
			for(int i=0;i<items.Length;i++){
				for(int j=0;j<items[i].Length;j++){
					// Each item rolls on its own and the first success wins, with the L4 row tried
					// first. With LuckLv 3 a 5% chance becomes 6.5%.
					if(Random.Range(0f, 100f) < kaku[i][j] * (1f + PlayerData.LuckLv * 0.1f)){
						DropTakara(slot, items[i][j], pos);
						return;
					}
				}
			}
		}

		private void DropTakara(int slot, EN_SKIN_KIND skin, Vector3 pos)
		{
			PDataMSc.DropSkinData[slot] = skin;
			if(skin == EN_SKIN_KIND.EN_SKIN_TICKET){
				PDataMSc.ChangeSkinTicket(1);
			}else{
				// The skin is marked new only when the player owned none before this drop.
				PDataMSc.NewSkinFlg[slot] = PDataMSc.GameData.SkinItems[(int)skin] == 0;
				PDataMSc.GameData.SkinItems[(int)skin]++;
			}
			GameObject ui = GameObject.Find("/UI Root/Camera");
			GameObject go = NGUITools.AddChild(ui, PreTakaraObj);
			// The drop point is turned into a viewport point on the main camera and back into
			// world space on the UI camera, so the treasure appears over where the boss fell.
			Vector3 vp = StageCtlSc.MainCamera.WorldToViewportPoint(pos);
			go.transform.position = NGUITools.FindCameraForLayer(ui.layer).ViewportToWorldPoint(vp);
			go.GetComponent<TakaraScript>().SetTakara(slot);
		}

		public void GetHeartItem()
		{
			// Healing stops at the maximum HP for the current HP level.
			if(PlayerData.HpCt < PDataMSc.ExPlayerStatusData.param[PDataMSc.GameData.HpLv].HpNum){
				PlayerData.HpCt++;
			}
		}

		/// <summary>
		/// 武器を拾う: 弾を込め直す。武器が変わったら true
		/// </summary>
		public bool GetGumItem(EN_GUN_KIND gun_kind)
		{
			bool change = PlayerData.GunKind != gun_kind;
			PlayerData.GunKind = gun_kind;
			// Rounds are refilled even when the pickup is the gun already held, and any kind other
			// than the machine gun gets the launcher count.
			PlayerData.GunTamaNum = (gun_kind == EN_GUN_KIND.MACHINE_GUN) ? PlayerData.MGunTamaUp : PlayerData.RGunTamaUp;
			if(change){
				CurrentPlayableCharacters[0].PlayerWaitGageOnOff(gun_kind == EN_GUN_KIND.ROCKET_GUN);
			}
			return change;
		}

		/// <summary>
		/// プレイヤーが死んだ: 倒れた所の地面に墓（倒した敵の数）を立ててランを終える
		/// </summary>
		public void KillCharacter(Jumper player, bool fall_flg)
		{
			// Once the run is over, a second death call does nothing.
			if(Status == EN_GAME_STATUS.GAMEOVER){
				return;
			}
			player.SetDieFlg(true);
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_DIE);
			PDataMSc.GameData.NowStageDieCt++;
			// The grave is placed at the player's x and at the start height.
			GameObject haka = (GameObject)Instantiate(PreHakaObj, new Vector3(player.transform.position.x, PlayerStartPos.y, 0), Quaternion.identity);
			haka.GetComponent<HakaScript>().SetDeadNum(TekiDeadCt);
			RunEnd();
		}

		/// <summary>
		/// ランの終わり: 結果を記録して保存し、リザルトへ
		/// </summary>
		private void RunEnd()
		{
			// Setting GAMEOVER first stops scoring, shooting and touch input, and makes a
			// NextStageCoroutine that is still waiting stop.
			SetStatus(EN_GAME_STATUS.GAMEOVER);
			LevelManager.Instance.Speed = 0;
			BGImageMSc.StopBackGround();
			SingletonMonoBehaviour<SoundManager>.Instance.StopBGM();

			PDataMSc.KonkaiPoint = Points;
			PDataMSc.AddPoint(Points);
			if(PDataMSc.GameData.MaxPoint < Points){
				PDataMSc.GameData.MaxPoint = Points;
			}
			PDataMSc.GameData.PlayCt++;
			//チャレンジではクリアしたステージ数は変えない
			PDataMSc.KonkaiClearStageNo = (PDataMSc.ModeStage == -1) ? StageNo : PDataMSc.GameData.StageClearNo;
			//はじめてのランの後はリザルトの操作説明
			if(PDataMSc.GameData.TutorialSt == (int)enTutorialSt.Start){
				PDataMSc.GameData.TutorialSt = 1;
			}else{
				//広告とレビューまでの残り（はじめてのランは操作説明の 100 ポイントのページで減らす）
				if(PDataMSc.GameData.ZenmenKoukokuCt > 0) PDataMSc.GameData.ZenmenKoukokuCt--;
				if(PDataMSc.GameData.MovieKoukokuCt > 0) PDataMSc.GameData.MovieKoukokuCt--;
				if(PDataMSc.GameData.ReviewCt > 0) PDataMSc.GameData.ReviewCt--;
			}
			// All results are saved before the scene change starts.
			PDataMSc.SaveData();
			StartCoroutine(ResultCoroutine());
		}

		IEnumerator ResultCoroutine()
		{
			// Waits two seconds of scaled time before loading the result scene.
			yield return new WaitForSeconds(2f);
			SceneManager.LoadSceneAsync("ResultScene");
		}
	}
}
