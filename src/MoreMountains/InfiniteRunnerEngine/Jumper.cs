/*
 * Runs the player character of a runner game. Each Update measures the ground distance by raycast,
 * sends the state to the SpriteStudio animation controller, pulls the character back toward its
 * start x, checks the death bounds, and then runs a ground, water or sky routine chosen by
 * RunGameManager.Instance.NowStageKind. FixedUpdate makes the same three-way choice for physics.
 * Input arrives through MainActionStart, MainActionEnd and MainActionMovePos, which only set flags
 * or targets (JumpFlg, JumpSlowFlg, MokuY) that the per-frame routines then apply. Shots use
 * CheckHitTeki or CheckHitObject to raycast and CreatePlayerTama to deal damage and draw the beam.
 * SetPlayerData must run before ChangeStage, SetDieFlg or any gravity reset, because it caches the
 * Rigidbody2D and both colliders.
 */
using System;
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using MoreMountains.Tools;

namespace MoreMountains.InfiniteRunnerEngine
{	
	/// <summary>
	/// movement, jumps, collisions, controls, bounds, etc w/move
	/// </summary>
	public class Jumper : MonoBehaviour
	{
		/// Muteki_flg
		[HideInInspector]
		public bool Muteki_Flg = false;
		/// <summary>
		/// Sent to the animation controller as the invincible-animation state; Update clears it
		/// when MutekiTime runs out.
		/// </summary>
		public bool MutekiAnime_Flg;
		/// gun_flg
		private bool Gun_Flg = false;
		/// Changge_gun_flg
		[HideInInspector]
		public bool Change_Gun_Flg = false;
		/// Die_Flg
		[HideInInspector]
		public bool Die_Flg = false;
		/// Muteki_Time
		[HideInInspector]
		public float MutekiTime;

		/// if this is set to true and the character exits the screen bounds horizontally, it will be teleported back to its initial position
		public bool ShouldResetPosition=true;
		/// the speed at which the character gets back into the screen vertically if it's out of bounds (only on y axis)
		public float ResetPositionSpeed = 2f;
		
		/// Character Status
		protected Vector3 _initialPosition;
		/// <summary>
		/// True only on a ground stage when the downward ray is shorter than
		/// _groundDistanceTolerance; it is recomputed at the start of every Update.
		/// </summary>
		protected bool _grounded=false;
		/// <summary>
		/// All velocity reads and writes and all jump forces go through this component, which
		/// Initialize fetches in Awake.
		/// </summary>
		protected RigidbodyInterface _rigidbodyInterface;
		protected Animator _animator;
		[HideInInspector]
		public SSAnimeControllerScript SSAnimeCSc;
		protected LayerMask _collisionMaskSave;
		
		/// <summary>
		/// Seconds that must pass after the last jump before an air jump; the first jump, taken
		/// with a full jump count, is not held back by it.
		/// </summary>
		public float CooldownBetweenJumps;
		public bool JumpsAllowedWhenGroundedOnly; // Trueにするとジャンプが地面にいるときだけになり、歩行のみになる
		/// <summary>
		/// Lowered by Jump, which refuses at zero; it is refilled on landing and by ResetJumpNum,
		/// SetPlayerData, ChangeStage and JumpDaiOn.
		/// </summary>
		public int _numberOfJumpsLeft;
		/// <summary>
		/// Origin of the shot raycasts; launcher spawns, the beam and the muzzle fire use this
		/// position plus AtkPos_Sa, but the raycasts do not add that offset.
		/// </summary>
		public UnityEngine.GameObject AtkPosition;
		public UnityEngine.GameObject AtkFireObj;
		public UnityEngine.GameObject PreLauncherObj;
		public GameObject PreGetGunItemParticle;
		public GameObject PreGetHeartItemParticle;

		/// <summary>
		/// Found by path in Start; each air jump moves it to the player and plays it, and
		/// FunctionCallBackPlayEnd hides it again.
		/// </summary>
		private GameObject SecondJumpObj;
		private Script_SpriteStudio_Root SecondJumpSSRoot;

		/// Jump_flg
		protected bool _jumping = false;
		/// Uekara_flg
		private bool UekaraFuruFlg = false;
		/// Jump_flg
		private bool JumpFlg = false;
		/// Jump_slow_flg
		private bool JumpSlowFlg = false;

		/// <summary>
		/// Time.time of the last accepted jump; read by the air-jump cooldown and by the 0.1 s
		/// guard before jumps are refilled on the ground.
		/// </summary>
		protected float _lastJumpTime;
		/// <summary>
		/// When the ray misses, DistanceToTheGround is also set to 50, so a miss reads the same as
		/// a hit at full length.
		/// </summary>
		protected float _distanceToTheGroundRaycastLength = 50;
		protected float _groundDistanceTolerance = 0.1f;

		/// 物理演算
		private Rigidbody2D Player_rigidbody;
		/// 当たり判定
		private BoxCollider2D BCollider2d;
		/// <summary>
		/// ChangeStage enables it only for ground stages.
		/// </summary>
		private CircleCollider2D CCollider2d;

		/// <summary>
		/// Start and the sky branch of ChangeStage set it to false.
		/// </summary>
		[HideInInspector]
		public bool Boosting = false;

		/// <summary>
		/// Beam sprite; PlayerTamaHit stretches its x scale to the hit distance and shows it for
		/// 0.05 s.
		/// </summary>
		public SpriteRenderer SpRen;

		/// <summary>
		/// Scratch vector shared by StageGroundFixedUpdate and PlayerTamaHit; each use writes x, y
		/// and z before reading it.
		/// </summary>
		private Vector3 TempVector3;

		/// playercontol
		public GameObject PreWaitGage;
		/// <summary>
		/// Found by path in Start; the wait gauge prefab is added as its child.
		/// </summary>
		private GameObject NGUI_Parent; 
		private PlayerWaitGageScript PWaitGageSc;

		/// <summary>
		/// Offset set through SetAtkPos_Sa and added to AtkPosition for every visual spawned at the
		/// muzzle.
		/// </summary>
		private Vector3 AtkPos_Sa;
		/// <summary>
		/// Countdown in seconds to the next water bubble particle: it starts at 2 on a water stage,
		/// then repeats every 0.8 s.
		/// </summary>
		private float PlayerParticleCt = 0f;
		[HideInInspector]
		public float MokuY = 0f;
		private Vector3 SkyTmpPos;

		private Vector3 TempResetVec;

		/// <summary>
		/// ChangeStage overwrites this per stage: 8.5 for water, 10.5 for sky, 12 for ground.
		/// </summary>
		public float JumpForce = 10;
		/// <summary>
		/// SetPlayerData overwrites this from its jump_ct argument.
		/// </summary>
		public int NumberOfJumpsAllowed = 2;
		/// <summary>
		/// While JumpSlow runs, JumpReleaseSpeed times the frame time is subtracted from the upward
		/// velocity at every physics step, so a larger value cuts the rise more after release.
		/// </summary>
		public float JumpReleaseSpeed = 50; //ジャンプの密度みたいなもの 大きくするとジャンプ高く
		
		// ジャンプ確認
		public LayerMask GroundMask = 0;
		
		/// the distance to the ground
		public float DistanceToTheGround { get; protected set; }

		/// <summary>
		/// On awake, we get our components
		/// </summary>
		void Awake ()
		{
			// Components are cached in Awake so they exist before any Start, including this
			// object's own Start, reads them.
			Initialize ();
		}
		
		/// <summary>
		/// Grab ourselves our components
		/// </summary>
		void Initialize ()
		{
			_rigidbodyInterface=GetComponent<RigidbodyInterface>();
			SSAnimeCSc=GetComponent<SSAnimeControllerScript>();

			TempResetVec = new Vector3(0,0,0);
			
			if (_rigidbodyInterface==null)
				return;
		}
		
		/// <summary>
		/// Called on Start
		/// </summary>
		void Start()
		{
            // Start needs the UI camera object to parent the wait gauge, the RunGameManager
            // instance to pick the stage kind, and the "View/SecondJumpObj" object.
            NGUI_Parent = GameObject.Find("/UI Root/Camera");
            SkyTmpPos = Vector3.zero;

			_lastJumpTime=Time.time;
			_numberOfJumpsLeft=NumberOfJumpsAllowed;

            JumpFlg = false;
            JumpSlowFlg = false;
            Boosting = false;
			Change_Gun_Flg = false;

			TempVector3 = Vector3.zero;

			// ステージの種類で
			PlayerParticleCt = 0f;
			// The bubble timer gets a 2 s head start on water stages; on other stages Update never
			// reads it.
			if (RunGameManager.Instance.NowStageKind == EN_STAGE_KIND.WATER) {
				PlayerParticleCt = 2f;
			}

			this.SecondJumpObj = GameObject.Find("View/SecondJumpObj");
			// The SpriteStudio root on the "jump" child plays the air-jump effect.
			GameObject SecondJumpChild = this.SecondJumpObj.transform.FindChild("jump").gameObject;
			SecondJumpSSRoot = SecondJumpChild.GetComponent<Script_SpriteStudio_Root>();
			// The end-of-play callback hides the effect once its animation finishes.
			SecondJumpSSRoot.FunctionPlayEnd = FunctionCallBackPlayEnd;
			// The effect starts hidden; a true second argument hides it, as SSAnimeOnOff also
			// shows.
			SecondJumpSSRoot.HideSetForce( -1, true, false );

			// プレイヤー体力ゲージ
			PWaitGageSc = NGUITools.AddChild(NGUI_Parent, PreWaitGage).GetComponent<PlayerWaitGageScript>();
			// Places the gauge with the value 120 and makes it follow this transform.
			PWaitGageSc.SetWaitGagePosition( 120f );
			PWaitGageSc.target = this.gameObject.transform;

			// The gauge is shown only when the rocket gun is equipped; either way
			// PlayerWaitGageOnOff resets it to 0.
			if( RunGameManager.Instance.PlayerData.GunKind == EN_GUN_KIND.ROCKET_GUN ) {
				this.PlayerWaitGageOnOff( true );
			}else{
				this.PlayerWaitGageOnOff( false );
			}
		}
		
		/// <summary>
		/// On Update, we compute the ground distance, update the animation, reset the position, check for death and run the stage specific update
		/// </summary>
		void Update()
		{
			// Order matters: the ground distance is computed first, so the animator and
			// ResetPosition both read this frame's _grounded.
			ComputeDistanceToTheGround();
			UpdateAnimator();
			ResetPosition();
			CheckDeathConditions();

			// ステージの種類で処理わけ
			if( RunGameManager.Instance.NowStageKind == EN_STAGE_KIND.WATER ) {
				// 水中
				PlayerParticleCt -= Time.deltaTime;
				// Bubbles spawn only in the RUN, RUN_START and RUN_END states, but the timer
				// restarts at 0.8 s even when none is spawned.
				if( PlayerParticleCt <= 0f ) {
					if( ( RunGameManager.Instance.Status == EN_GAME_STATUS.RUN ) ||
					   ( RunGameManager.Instance.Status == EN_GAME_STATUS.RUN_START ) ||
					   ( RunGameManager.Instance.Status == EN_GAME_STATUS.RUN_END )) {
						GameObject p_go = RunGameManager.Instance.PlayerPoolObj[(int)EN_POOL_OBJ.WATER_PA].GetInstance();
						p_go.transform.position = this.gameObject.transform.position;
					}
					PlayerParticleCt = 0.8f;
				}
				// The water routine runs after the bubble step; sky and ground each run only their
				// own routine.
				this.StageWaterUpdate();
			} else if( RunGameManager.Instance.NowStageKind == EN_STAGE_KIND.SKY ) {
				this.StageSkyUpdate();
			}else{
				this.StageGroundUpdate();
			}

			// 無敵フラグ
			if (Muteki_Flg) {
				// Blinks the sprite every 0.1 s: MutekiTime 1.23 gives mCt 12, which is even, so
				// the sprite is hidden; 1.15 gives 11, so it is shown.
				MutekiTime -= Time.deltaTime;
				int mCt = (int)( MutekiTime * 10.0f );
				if( ( mCt % 2) == 0 ) {
					// Sprite非表示
					SSAnimeOnOff( false );
				} else {
					// Sprite表示
					SSAnimeOnOff( true );
				}

				// On expiry the invincibility flags are cleared, the layer returns to normal, and
				// the sprite is forced visible in case the blink left it hidden.
				if ( MutekiTime <= 0f ) {
					SetMutekiFlg(false);
					SetMutekiAnimeFlg(false);
					MutekiTime = 0f;
					PlayerLayerChange( false );

					SSAnimeOnOff( true );
				}
			}

			// Set by Jump and cleared only here, so the animator update and the refill check in
			// this frame still see the jump.
			_jumping=false;
		}

		/// <summary>
		/// Physics routines are chosen by stage kind, the same way Update chooses its per-frame
		/// routines.
		/// </summary>
		void FixedUpdate() {
			// ステージの種類で処理わけ
			if( RunGameManager.Instance.NowStageKind == EN_STAGE_KIND.WATER ) {
				// 水中
				this.StageWaterFixedUpdate();
			} else if( RunGameManager.Instance.NowStageKind == EN_STAGE_KIND.SKY ) {
				this.StageSkyFixedUpdate();
			}else{
				this.StageGroundFixedUpdate();
			}
		}

		/// <summary>
		/// Refills the jump count only when grounded, not jumping, and more than 0.1 s after the
		/// last jump, so the frames just after takeoff, while still within tolerance, do not
		/// restore the jump that was spent.
		/// </summary>
		private void StageGroundUpdate() {
			// If we're grounded and not jumping, as we can't air jump without having pressed the button, we reset our jumps count
			if ( _grounded && !_jumping && (Time.time - _lastJumpTime > 0.1f))
			{
				_numberOfJumpsLeft=NumberOfJumpsAllowed;
				// Ends the slow fall set up by SetPlayerData(…, false) on the first landing.
				if (UekaraFuruFlg) {
					// 重力の大きさをもとに戻す
					SetGravityScale();
					UekaraFuruFlg = false;
				}
			}
		}

		void StageGroundFixedUpdate() {
			// The jump set by Jump is applied as a single force at the next physics step.
			if( JumpFlg ) {
				// ボタン押されている
				_rigidbodyInterface.AddForce(Vector3.up * JumpForce);
				JumpFlg = false;
			}
			if( JumpSlowFlg ) {
				// Example: with an upward speed of 8, JumpReleaseSpeed 50 and a 0.02 s fixed step
				// (Time.deltaTime inside FixedUpdate), the new y velocity is 8 - 1 = 7.
				Vector3 tVec =  Vector3.up * ( _rigidbodyInterface.Velocity.y - JumpReleaseSpeed * Time.deltaTime );
				TempVector3.x = _rigidbodyInterface.Velocity.x;
				TempVector3.y = tVec.y;
				TempVector3.z = _rigidbodyInterface.Velocity.z;
				_rigidbodyInterface.Velocity = TempVector3;
				JumpSlowFlg = false;
			}
			// 最大ジャンプ
			float stHeight = 3.5f;		// 最大ジャンプ高さ
            // The height cap is 3.5 normally and 5.5 when the stage is zoomed out.
            if (RunGameManager.Instance.StageCtlSc.ZoomOutFlg) {
                stHeight = 5.5f;
            }
			// Above the cap only upward speed is zeroed, so gravity brings the character back
			// down; e.g. at y 3.6 rising at 4, vy becomes 0.
			if( this.gameObject.transform.position.y > stHeight) {
				// ジャンプスピードが上
				if( _rigidbodyInterface.Velocity.y > 0 ) {
					// 上昇値を０に
					TempVector3.x = _rigidbodyInterface.Velocity.x;
					TempVector3.y = 0;
					TempVector3.z = _rigidbodyInterface.Velocity.z;
					_rigidbodyInterface.Velocity = TempVector3;
				}
			}
		}

		private void StageWaterUpdate() {
			// On water stages the rise force is applied here in Update, not in FixedUpdate.
			if( JumpFlg ) {
				// ボタン押されている
				_rigidbodyInterface.AddForce(Vector3.up * JumpForce);
				JumpFlg = false;
			}
		}

		void StageWaterFixedUpdate() {
			//　最大速度
			if( _rigidbodyInterface.Velocity.y > 7 ) {
				Vector3 tVec = _rigidbodyInterface.Velocity;
				tVec.y = 7;
				_rigidbodyInterface.Velocity = tVec;
			}
		}

		private void StageSkyUpdate() {
			// 移動
			float mY = this.gameObject.transform.position.y;
			// Moves toward MokuY with a 0.01 dead band, stepping 3 units per second and snapping
			// when a step would pass the target; e.g. from y 0 to MokuY 1 at 0.02 s frames takes
			// about 17 frames.
			if( mY <= MokuY - 0.01f ) {
				// 目的地より下
				mY += 3f * Time.deltaTime;
				if( mY >= MokuY ) {
					mY = MokuY;
				}
			} else if( mY >= MokuY + 0.01f ) {
				mY -= 3f * Time.deltaTime;
				if( mY <= MokuY ) {
					mY = MokuY;
				}
			}
			// The position is written directly, which fits the kinematic body ChangeStage sets for
			// sky.
			SkyTmpPos = this.gameObject.transform.position;
			SkyTmpPos.y = mY;
			this.gameObject.transform.position = SkyTmpPos;
		}

		private void StageSkyFixedUpdate() {
		}

		/// <summary>
		/// Stores initial position in world space
		/// </summary>
		/// <param name="initialPosition">Initial position.</param>
		public void SetInitialPosition(Vector3 initialPosition)
		{
			// ResetPosition pulls the character back toward this x.
			_initialPosition=initialPosition;
		}

		/// <summary>
		/// Restores the full count without touching velocity or gravity.
		/// </summary>
		public void ResetJumpNum() {
			_numberOfJumpsLeft = NumberOfJumpsAllowed;
		}

		public void SetMutekiFlg( bool tb ) {
			Muteki_Flg = tb;
		}

		public void SetMutekiAnimeFlg( bool tb ) {
			MutekiAnime_Flg = tb;
		}

		public bool GetMutekiFlg() {
			return Muteki_Flg;
		}

		public bool GetMutekiAnimeFlg()
		{
			return MutekiAnime_Flg;
		}

		public void SetGunFlg( bool tb )
		{
			Gun_Flg = tb;
		}

		/// <summary>
		/// プレイヤーisDead
		/// </summary>
		/// <param name="tb">If set to <c>true</c> tb.</param>
		public void SetDieFlg( bool tb )
		{
			// On sky stages death disables the box collider and sets MokuY to -10, so
			// StageSkyUpdate sinks the character off screen; BCollider2d must already be cached by
			// SetPlayerData.
			Die_Flg = tb;

			if (RunGameManager.Instance.NowStageKind == EN_STAGE_KIND.SKY) {
				BCollider2d.enabled = false;
				MokuY = -10f;
			}
		}

		/// <summary>
		/// シナリオ開始時に呼び出し
		/// Playerのデータを上げる
		/// </summary>
		public void SetPlayerData( int jump_ct, bool firest = true ) {
			//　ジャンプ回数
			NumberOfJumpsAllowed = jump_ct;
			// The jump count is refilled along with the new limit.
			_numberOfJumpsLeft = NumberOfJumpsAllowed;
			//　移動
			Player_rigidbody = this.gameObject.GetComponent<Rigidbody2D>();
			
			// Both colliders are cached here, and ChangeStage and SetDieFlg use them.
			BCollider2d = this.gameObject.GetComponent<BoxCollider2D>();
			CCollider2d = this.gameObject.GetComponent<CircleCollider2D>();

			// A false second argument starts a slow fall at gravity scale 0.5 that lasts until
			// landing, a jump or a water rise restores the stage gravity.
			if (!firest) {
				Player_rigidbody.gravityScale = 0.5f;
				UekaraFuruFlg = true;
			}else{
				UekaraFuruFlg = false;
			}
		}

		/// <summary>
		/// Triggers the various animators based on the character's current state
		/// </summary>
		private void UpdateAnimator()
		{
			// No animator updates run if the SpriteStudio controller component is missing.
			if (SSAnimeCSc == null) {
				return;
			}
			UpdateAllMecanimAnimators();
		}
		
		/// <summary>
		/// Updates every visible mecanim component with our animation information
		/// </summary>
		private void UpdateAllMecanimAnimators()
		{
			// The vertical velocity is passed along with the flags, so the controller can pick
			// rising or falling frames.
			SSAnimeCSc.UpdateAnimeData(_jumping, _grounded, _rigidbodyInterface.Velocity.y, 
			                           MutekiAnime_Flg, Gun_Flg, Die_Flg, Change_Gun_Flg );

			// Change_Gun_Flg is a one-frame signal: it is cleared right after it is sent.
			Change_Gun_Flg = false;
		}

		/// <summary>
		/// ステージ種類によって呼び毎回処理わけ
		/// </summary>
		public void MainActionStart() {
			// Water stages rise through WaterUp; ground and sky stages both go through Jump.
			if (RunGameManager.Instance.NowStageKind == EN_STAGE_KIND.WATER) {
				this.WaterUp();
			} else {
				this.Jump();
			}
		}

		public void MainActionMovePos( float fy ) {
			// A new sky target is taken only while alive, so the -10 set on death is not
			// overridden.
			if( ! this.Die_Flg ) {
				SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_JUMP_SKY);

				MokuY = fy;
			}
		}

		private void SkyBoost() {
			if( this.Die_Flg ) {
				return;
			}
			SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_JUMP_SKY);
			this.Boosting = true;
			Vector3 tVec = this._rigidbodyInterface.Velocity;
			tVec.y = 0;
			_rigidbodyInterface.Velocity = tVec;
		}

		/// <summary>
		/// WaterStage
		/// </summary>
		private void WaterUp() {
			// The water rise has no count limit and no cooldown, only a height limit of 1.3, or
			// 2.5 when zoomed out; the force is applied in the next StageWaterUpdate.
			if( this.Die_Flg ) {
				return;
			}
			float stHeight = 1.3f;	// 制限高さ
            if (RunGameManager.Instance.StageCtlSc.ZoomOutFlg) {
                stHeight = 2.5f;
			}
			if( this.gameObject.transform.position.y > stHeight) {
				return;
			}
			this.JumpFlg = true;
			SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_JUMP_WATER);
			// 重力の大きさをもとに戻す
			UekaraFuruFlg = false;
		}

		/// <summary>
		/// すべてのタイプのジャンプはここ経由で呼び出されている
		/// プレイヤーはここ経由でジャンプする
		/// </summary>
		private void Jump()
		{
			// if the jump is allowed when grounded only and if the player's not grounded, we do nothing and exit
			if (JumpsAllowedWhenGroundedOnly && !_grounded)
			{
				// Checks run in order: grounded-only rule, jumps left, death, air-jump cooldown,
				// then height limit; any failure drops the press silently.
				return;
			}
			// if the player doesn't have any jumps left, we do nothing and exit
			if (_numberOfJumpsLeft==0)
			{
				return;
			}

			if( this.Die_Flg ) {
				return;
			}

			
			// if we've just pressed the jump button and are still in the cooldown period between 2 jumps, we do nothing and exit
			if ((Time.time - _lastJumpTime < CooldownBetweenJumps) && (_numberOfJumpsLeft != NumberOfJumpsAllowed))
			{
				return;
			}
			// Jumps are refused above y 2, or 3.3 when zoomed out.
			float stHeight = 2f;	// 制限高さ
            if (RunGameManager.Instance.StageCtlSc.ZoomOutFlg) {
                stHeight = 3.3f;
			}
			if( this.gameObject.transform.position.y > stHeight) {
				return;
			}
			SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_JUMP);
			
			// we start the jump cooldown
			_lastJumpTime=Time.time;
			
			// Any jump after the first one in the air shows the second-jump effect at the player.
			if( _numberOfJumpsLeft != NumberOfJumpsAllowed ) {
				// 2段ジャンプ
				this.SecondJumpObj.transform.position = this.gameObject.transform.position;
				SecondJumpSSRoot.HideSetForce( -1, false, false );	// 表示
				SecondJumpSSRoot.AnimationPlay(0,1,-1,0,Script_SpriteStudio_Root.PlayStyle.NO_CHANGE,String.Empty,int.MinValue,String.Empty,int.MaxValue);
			}
			
			// we decrease the number of jumps left
			_numberOfJumpsLeft--;
			
			//  再度ジャンプしたら、それまでの速度をリセットして上書きする
			_rigidbodyInterface.Velocity = Vector3.zero;
			// Velocity is zeroed first, so every jump gets the same lift whatever the fall speed;
			// the force is applied in StageGroundFixedUpdate.
			JumpFlg = true;
			
			// we start the cooldown
			_lastJumpTime=Time.time;
			_jumping=true;
			// Starts the particle effect of this object's PlayerParticleScript.
			GetComponent<PlayerParticleScript>().StartParticle();

			// A jump also ends the slow fall set by SetPlayerData.
			if (UekaraFuruFlg) {
				// 重力の大きさをもとに戻す
				SetGravityScale();
				UekaraFuruFlg = false;
			}
		}

		/// <summary>
		/// ボタンタッチを離したとき
		/// </summary>
		public void MainActionEnd()
		{
			// Both stage kinds start the same release coroutine.
			if (RunGameManager.Instance.NowStageKind == EN_STAGE_KIND.WATER) {
				this.StartCoroutine(this.JumpSlow());
			} else {
				this.StartCoroutine(this.JumpSlow());
			}
		}

		/// <summary>
		/// JumpSlow
		/// </summary>
		public IEnumerator JumpSlow () {
			// While the character is still rising, it sets JumpSlowFlg every frame for
			// StageGroundFixedUpdate to use; it ends once the vertical speed is zero or below.
			while( _rigidbodyInterface.Velocity.y > 0 ){
				JumpSlowFlg = true;
	    		yield return 0;        //1フレーム毎に位置座標を更新
			}
		}

		/// <summary>
		/// teki check
		/// </summary>
		public bool CheckHitTeki(ref GameObject Teki_Go, ref Vector2 Hit_Pos) {
			RaycastHit2D cll;
			// The ray is 4.7 long, or 5.96 when zoomed out, and is cast to the right against
			// GroundMask.
			float RayLength = 4.7f;
            if (RunGameManager.Instance.StageCtlSc.ZoomOutFlg) {
                RayLength += 1.26f;
            }
			cll = Physics2D.Raycast( AtkPosition.transform.position, Vector2.right, RayLength, GroundMask );
            if (cll) {
				// Returns true only for the two enemy tags; otherwise the ref arguments are left
				// unchanged.
				if( cll.transform.CompareTag("TekiTag") ||
				   cll.transform.CompareTag("TekiTamaAtkOkTag") ) {
					Teki_Go = cll.collider.gameObject;
					Hit_Pos = cll.point;
                    return true;
				}
			}
			return false;
		}
		/// <summary>
		/// teki check
		/// </summary>
		public bool CheckHitObject(ref GameObject Teki_Go, ref Vector2 Hit_Pos) {
			RaycastHit2D cll;
			float RayLength = 4.7f;
            if (RunGameManager.Instance.StageCtlSc.ZoomOutFlg) {
				RayLength += 1.26f;
			}
			cll = Physics2D.Raycast( AtkPosition.transform.position, Vector2.right, RayLength, GroundMask );
            if (cll) {
				// Any hit returns true: enemies fill Teki_Go, while other hits set it to null but
				// still give the hit point, so the beam can stop at walls.
				if( cll.transform.CompareTag("TekiTag") ||
				   cll.transform.CompareTag("TekiTamaAtkOkTag") ) {
					Teki_Go = cll.collider.gameObject;
					Hit_Pos = cll.point;
				}else{
					Teki_Go = null;
					Hit_Pos = cll.point;
				}
                return true;
			}
            return false;
		}

		// ロケットランチャー発射
		public void CreateLauncher() {
			// 弾生成
			GameObject p_go = Instantiate(PreLauncherObj, AtkPosition.transform.position + AtkPos_Sa, Quaternion.identity) as GameObject;

            // The launcher damage comes from PlayerData.RGunDamage, not from the gun damage used
            // by shots.
            PlayerLauncherScript pLau = p_go.GetComponent<PlayerLauncherScript>();

            decimal mDamageff = RunGameManager.Instance.PlayerData.RGunDamage;
			pLau.SetDamage( mDamageff );
		}

		/// <summary>
		/// 弾丸発生 弾丸のアタリ
		/// </summary>
		/// <param name="teki_go">Teki_go.</param>
		/// <param name="hit_pos">Hit pos.</param>
		public void CreatePlayerTama(GameObject teki_go, Vector2 hit_pos, bool hit_flg = true) {
			// 弾丸あたり
			if( RunGameManager.Instance.PlayerData.GunKind == EN_GUN_KIND.MACHINE_GUN ) {
				// The machine gun uses MGunDamage and every other gun uses GunDamage; the muzzle
				// fire coroutine runs alongside.
				this.StartCoroutine( this.PlayerTamaHit( teki_go, hit_pos, RunGameManager.Instance.PlayerData.MGunDamage, hit_flg ));
			} else {
				this.StartCoroutine( this.PlayerTamaHit( teki_go, hit_pos, RunGameManager.Instance.PlayerData.GunDamage, hit_flg ));
			}
			StartCoroutine( this.AtkFireDraw() );
		}
		
		/// <summary>
		/// Deals damage first, then draws the beam; hit_flg false skips damage and the hit particle
		/// and draws a full-length beam.
		/// </summary>
		private IEnumerator PlayerTamaHit(GameObject teki_go, Vector2 hit_pos, decimal damage, bool hit_flg) {
			// 敵当たり
			if( hit_flg ) {
				// あたり
				if( teki_go != null ) {
					// This tag gets an end particle and is destroyed after 0.1 s; other enemies
					// take damage through TekiScript, or through the SpriteStudio collider if
					// TekiScript is missing.
					if( teki_go.CompareTag("TekiTamaAtkOkTag") ) {
						Instantiate(RunGameManager.Instance.PreTekiEndParticleObj, teki_go.transform.position, Quaternion.identity );
						TekiAtkOkTamaScript tsc = teki_go.GetComponent<TekiAtkOkTamaScript>();
						tsc.DestroyObje( 0.1f );
					}else{
						// SpriteStudioを使用しているか
						TekiScript tsc = teki_go.GetComponent<TekiScript>();
						if( tsc != null ) {
							tsc.AtariTama( damage, false );
						}else {
							Script_SpriteStudio_Collider ssc = teki_go.GetComponent<Script_SpriteStudio_Collider>();
							if( ssc != null ) {
								ssc.AtariKaraUketaFunc( damage, false );
							}
						}
					}
				}
			}

			// 壁があたり -> 違う
			float dis;
			// Enemy hits place the hit particle 0.3 to the right of the hit point; wall hits place
			// it exactly on it.
			if( hit_flg ) {
				if( teki_go != null ) {
					// 武器に調整あり
					TempVector3.x = hit_pos.x + 0.3f;
				}else{
					TempVector3.x = hit_pos.x;
				}
				TempVector3.y = hit_pos.y;
				TempVector3.z = 0;
				
				GameObject go = RunGameManager.Instance.PlayerPoolObj[(int)EN_POOL_OBJ.HIT_PA].GetInstance();
				if( go != null ) {
					go.transform.position = TempVector3;
				}
				// On enemy hits the pooled particle's MovingObject is disabled, so it stays where
				// it was spawned.
				if( go != null && teki_go != null ) {
					// moveのとまる
					MovingObject mv = go.GetComponent<MovingObject>();
					mv.enabled = false;
				}
				
				// hitポイント までの距離を求める
				dis = Vector3.Distance(TempVector3, AtkPosition.transform.position);
			}else{
				dis = 6f;
			}
			// The beam length is capped at 6; e.g. a hit 4.2 from the muzzle gives an x scale of
			// 4.2, and anything past 6 gives 6.
			if( dis > 6f ) {
				dis = 6f;
			}

			TempVector3.x = dis;
			TempVector3.y = 1f;
			TempVector3.z = 1f;
			SpRen.gameObject.transform.position = AtkPosition.transform.position + AtkPos_Sa;
			SpRen.gameObject.transform.localScale = TempVector3;
			SpRen.enabled = true;

			// The beam stays visible for 0.05 s.
			yield return new WaitForSeconds(0.05f);

			SpRen.enabled = false;
		}

		/// <summary>
		/// 発射後の火の表示
		/// </summary>
		private IEnumerator AtkFireDraw() {
			AtkFireObj.transform.position = AtkPosition.transform.position + AtkPos_Sa;
			AtkFireObj.SetActive(true);
			// The muzzle fire stays visible for 0.09 s.
			yield return new WaitForSeconds(0.09f);
			AtkFireObj.SetActive(false);
		}
		
		/// <summary>
		/// Item handling by tag; each item is deactivated instead of destroyed, which fits pooled
		/// objects.
		/// </summary>
		void OnTriggerEnter2D(Collider2D collidingObject) {
			// 武器
			if (collidingObject.gameObject.CompareTag("GunItemTag")) {
				// 機銃
				SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_RELOAD);
				// パーティクル
				Instantiate(PreGetGunItemParticle, collidingObject.transform.position, Quaternion.identity);
				// 武器Item取得
				SetGunFlg( true );
                // GetGumItem decides whether the weapon changed; if so the rocket ammo view is
                // hidden and the flag reaches the animator in the next Update.
                Change_Gun_Flg = RunGameManager.Instance.GetGumItem(EN_GUN_KIND.MACHINE_GUN);
				if (Change_Gun_Flg) {
					// 武器交換
					this.SSAnimeCSc.RL_TamaViewOnOff( false );
				}
				collidingObject.gameObject.SetActive (false);	// 消す

			} else if (collidingObject.gameObject.CompareTag("RGunItemTag")) { 
				// ランチャー
				SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_RELOAD_LANCHER);

				// パーティクル
				Instantiate(PreGetGunItemParticle, collidingObject.transform.position, Quaternion.identity);
				// 武器Item取得
				SetGunFlg( true );
                Change_Gun_Flg = RunGameManager.Instance.GetGumItem(EN_GUN_KIND.ROCKET_GUN);
				if (Change_Gun_Flg) {
					// 武器交換
					this.SSAnimeCSc.RL_TamaViewOnOff( false );
				}
				collidingObject.gameObject.SetActive (false);	// 消す

			} else if (collidingObject.gameObject.CompareTag("HeartTag")) { 
				// 体力
				SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_HEAL);

				// パーティクル
				GameObject par = Instantiate(PreGetHeartItemParticle, collidingObject.transform.position, Quaternion.identity) as GameObject;

				// The heart particle is parented to the player, so it follows the player at a
				// fixed local offset.
				par.transform.parent = this.gameObject.transform;
				par.transform.localPosition = new Vector3(0.1f, 0.7f, 0f);

				RunGameManager.Instance.GetHeartItem();
				collidingObject.gameObject.SetActive (false);	// 消す
			} else if (collidingObject.gameObject.CompareTag("CoinItemTag")) { 
				// Coin
				SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_COIN, true);

				GameObject c_go = RunGameManager.Instance.PlayerPoolObj[(int)EN_POOL_OBJ.COIN_GET_PA].GetInstance();
				if( c_go != null ) {
					c_go.transform.position = collidingObject.transform.position;
				}
				collidingObject.gameObject.SetActive (false);	// 消す

				// Score
				ulong sCt = this.GetCoinScore( collidingObject.GetComponent<CoinItemScript>().CoinKind );
				RunGameManager.Instance.AddPoints( sCt );
			}
		}

		/// <summary>
		/// Coin value is a share of the boss score, truncated by the ulong cast and at least 1:
		/// with a boss score of 1,234, silver gives 12, gold 61 and any other kind 1; with 500, the
		/// other kind gives 0.5, which truncates to 0 and is raised to 1.
		/// </summary>
		private ulong GetCoinScore( EN_COIN_KIND coin_kind ){
			ulong mRet = 0;
			ulong boss_money = 0;
			RunGameManager.Instance.GetBossScore( ref boss_money );
			// Only silver and gold coins raise the stage coin counters.
			if (coin_kind == EN_COIN_KIND.EN_SILVER) {
				RunGameManager.Instance.GetStageSCoinNum++;
				mRet = (ulong)( boss_money * 0.01m );
			} else if( coin_kind == EN_COIN_KIND.EN_GOLD ){
				RunGameManager.Instance.GetStageGCoinNum++;
				mRet = (ulong)( boss_money * 0.05m );
			}else{	// ボスの１０００分でいい
				mRet = (ulong)( boss_money * 0.001m );
			}
			if( mRet < 1 ) {
				mRet = 1;
			}
			return mRet;
		}

		// 特定のナンバーの再生終了時に呼び出され、ここでは固定として動作している
		public bool FunctionCallBackPlayEnd( Script_SpriteStudio_Root InstanceRoot, GameObject ObjectControl )
		{
			// Hides the second-jump effect when its playback ends.
			SecondJumpSSRoot.HideSetForce( -1, true, false );
			return( true );
		}

		/// <summary>
		/// Restores the base gravity of each stage: 1 for water, 0 for sky, 4 for ground, the same
		/// values ChangeStage sets.
		/// </summary>
		private void SetGravityScale() {
			// ステージの種類で
			if( RunGameManager.Instance.NowStageKind == EN_STAGE_KIND.WATER ) {
				// 水中
				this.Player_rigidbody.gravityScale = 1.0f;
			} else if( RunGameManager.Instance.NowStageKind == EN_STAGE_KIND.SKY ) {
				// 空中
				this.Player_rigidbody.gravityScale = 0.0f;
			}else{
				// 陸
				this.Player_rigidbody.gravityScale = 4.0f;
			}
		}

		/// <summary>
		/// プレイヤー状態を変更 ステージ
		/// </summary>
		/// <param name="skind">Skind.</param>
		public void ChangeStage( EN_STAGE_KIND skind, bool dflg = false ) {
			// ステージの種類で
			if( skind == EN_STAGE_KIND.WATER ) {
				// 水中
				this.JumpForce = 8.5f;
				// Water is floaty: lower jump force, gravity 1, drag 4, a small box collider, no
				// circle collider, and a bubble timer restarted at 2 s.
				this.Player_rigidbody.gravityScale = 1.0f;
				this.JumpReleaseSpeed = 50;
				this.Player_rigidbody.drag = 4f;
				this.ResetPositionSpeed = 2f;
				this.BCollider2d.offset = new Vector2(0.1f, 0.6f);
				this.BCollider2d.size = new Vector2(0.4f, 0.4f);
				this.CCollider2d.enabled = false;
				PlayerParticleCt = 2f;
				Player_rigidbody.isKinematic = false;
			} else if( skind == EN_STAGE_KIND.SKY ) {
				// 空中
				this.JumpForce = 10.5f;
				// Sky turns gravity off and makes the body kinematic; MokuY takes the current y,
				// so the character does not drift on entry.
				this.Player_rigidbody.gravityScale = 0.0f;
				this.JumpReleaseSpeed = 50;
				this.Player_rigidbody.drag = 0f;
				this.ResetPositionSpeed = 10f;
				this.BCollider2d.offset = new Vector2(0.1f, 0.6f);
				this.BCollider2d.size = new Vector2(0.4f, 0.4f);
				this.CCollider2d.enabled = false;
				this.Boosting = false;
				MokuY = this.gameObject.transform.position.y;
				Player_rigidbody.isKinematic = true;
			}else{
				// 陸
				this.JumpForce = 12f;
				// dflg on ground gives the 0.5 slow-fall gravity instead of 4.
				if (dflg) {
					this.Player_rigidbody.gravityScale = 0.5f;
				} else {
					this.Player_rigidbody.gravityScale = 4.0f;
				}
				this.JumpReleaseSpeed = 50;
				this.Player_rigidbody.drag = 0f;
				this.ResetPositionSpeed = 2f;
				this.BCollider2d.offset = new Vector2(0.05f, 0.53f);
				this.BCollider2d.size = new Vector2(0.2f, 0.86f);
				this.CCollider2d.enabled = true;
				Player_rigidbody.isKinematic = false;
			}
			
			// Every stage change refills the jump count.
			this._numberOfJumpsLeft = NumberOfJumpsAllowed;

			// UekaraFuruFlg is cleared unless this is a ground stage with dflg; in that case it
			// keeps its previous value.
			if ((skind != EN_STAGE_KIND.GROUND) || !dflg) {
				this.UekaraFuruFlg = false;
			}
		}

		/// <summary>
		/// Determines whether the character is grounded or not based on its distance to the ground below it and the specified tolerance
		/// </summary>
		private void ComputeDistanceToTheGround()
		{
			// Rays look only at the Ground, BlockLayer and TamaYukaLayer layers; the 2D and 3D
			// checks run independently, depending on what the interface reports.
			if (_rigidbodyInterface.Is2D)
			{
				RaycastHit2D raycast2D;
				raycast2D = MMDebug.RayCast(transform.position, -Vector2.up, _distanceToTheGroundRaycastLength,
					(1 << LayerMask.NameToLayer("Ground")) | (1 << LayerMask.NameToLayer("BlockLayer")) | (1 << LayerMask.NameToLayer("TamaYukaLayer")), true, Color.gray, true);


				if (raycast2D)
				{
					DistanceToTheGround = raycast2D.distance;
				}
				else
				{
					DistanceToTheGround = 50;
				}
				_grounded=DetermineIfGroudedConditionsAreMet();
			}

			if (_rigidbodyInterface.Is3D)
			{
				RaycastHit raycast3D;
				raycast3D = MMDebug.Raycast3D(transform.position, Vector3.down, _distanceToTheGroundRaycastLength,
					(1 << LayerMask.NameToLayer("Ground")) | (1 << LayerMask.NameToLayer("BlockLayer")) | (1 << LayerMask.NameToLayer("TamaYukaLayer")), true, Color.green, true);

				if (raycast3D.transform!=null)
				{
					DistanceToTheGround = raycast3D.distance;
				}
				else
				{
					DistanceToTheGround = 50;
				}
				_grounded=DetermineIfGroudedConditionsAreMet();
			}
		}

		/// <summary>
		/// Returns whether or not grounded conditions are met based on the distance to the ground and tolerance
		/// </summary>
		/// <returns></returns>
		private bool DetermineIfGroudedConditionsAreMet()
		{
			// Only ground stages can be grounded; e.g. a distance of 0.05 is under the 0.1
			// tolerance and gives true.
			if (RunGameManager.Instance.NowStageKind != EN_STAGE_KIND.GROUND)
			{
				return false;
			}
			else if (DistanceToTheGround < _groundDistanceTolerance)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// If needed, moves the character back into the screen bounds
		/// </summary>
		private void ResetPosition()
		{
			if (ShouldResetPosition)
			{
				// Velocity in x is proportional to the offset from the start: start x 0, position
				// -0.5 and speed 2 give vx 1. On ground stages this applies only while grounded,
				// so airborne x speed is kept.
				if( RunGameManager.Instance.NowStageKind == EN_STAGE_KIND.GROUND ) {
					if( _grounded ) {
						TempResetVec.x = ( _initialPosition.x - transform.position.x ) * ResetPositionSpeed;
						TempResetVec.y = _rigidbodyInterface.Velocity.y;
						TempResetVec.z = _rigidbodyInterface.Velocity.z;
						_rigidbodyInterface.Velocity = TempResetVec;
					}
				}else{
					// 水中空中
					TempResetVec.x = ( _initialPosition.x - transform.position.x ) * ResetPositionSpeed;
					TempResetVec.y = _rigidbodyInterface.Velocity.y;
					TempResetVec.z = _rigidbodyInterface.Velocity.z;
					_rigidbodyInterface.Velocity = TempResetVec;
				}
			}
		}

		/// <summary>
		/// Checks whether our character is dead or not
		/// </summary>
		private void CheckDeathConditions()
		{
				// if the character has fallen off the map
				if (Muteki_Flg) {
					return;
				}
				if (LevelManager.Instance.CheckDeathCondition(GetPlayableCharacterBounds() ))
				{
					RunGameManager.Instance.KillCharacter( this, true );
				}
		}

		/// <summary>
		/// Returns the player bounds.
		/// </summary>
		/// <returns>The playable character bounds.</returns>
		private Bounds GetPlayableCharacterBounds()
		{
			// Prefers the 2D collider bounds and falls back to the renderer bounds.
			if (GetComponent<Collider2D>() != null)
			{
				return GetComponent<Collider2D>().bounds;
			}
			else
			{
				return GetComponent<Renderer>().bounds;
			}
		}
		
		/// <summary>
		/// プレイヤー終了
		/// </summary>
		public void Die() {
			// Destroys the whole player GameObject.
			Destroy (gameObject);
		}

		public void ColliderOnOff( bool tb ) {
			// Turns both colliders on or off together, whatever the stage has enabled.
			GetComponent<BoxCollider2D>().enabled = tb;
			GetComponent<CircleCollider2D>().enabled = tb;
		}

		/// <summary>
		/// プレイヤーのレイヤー変更
		/// </summary>
		/// <param name="mflg">If set to <c>true</c> mflg.</param>
		public void PlayerLayerChange( bool mflg ) {
			// true switches to layer 14 and false to 13; Update calls it with false when
			// invincibility ends.
			if( mflg ) {
				// 無敵状態
				gameObject.layer = 14;
			}else{
				// 通常状態
				this.gameObject.layer = 13;
			}
		}
		/// <summary>
		/// SSAnimeOnOff
		/// </summary>
		/// <param name="tb">If set to <c>true</c> tb.</param>
		public void SSAnimeOnOff( bool tb ) {
			// Inverts the flag, because HideSetForce takes a hide value: true shows the sprite.
			SSAnimeCSc.SSRoot.HideSetForce( -1, ( ! tb ), false );
		}
		/// <summary>
		/// PlayerWaitGageOnOff
		/// </summary>
		/// <param name="tb">If set to <c>true</c> tb.</param>
		public void PlayerWaitGageOnOff( bool tb ) {
			// Showing or hiding the gauge also resets it to 0.
			PWaitGageSc.WaitGageOnOff( tb );
			PWaitGageSc.SetWaitGage( 0 );
		}
		/// <summary>
		/// プレイヤー体力の演出セット
		/// </summary>
		/// <param name="tf">Tf.</param>
		public void SetPlayerWaitGage( float tf ) {
			// Passes the value straight to the gauge.
			PWaitGageSc.SetWaitGage( tf );
		}

		/// <summary>
		/// 走るアニメ
		/// </summary>
		public void PlayerAnimeRun() {
			SSAnimeCSc.RunAnimeStart();
		}

		/// <summary>
		/// 上昇 下降 2段ジャンプ中 
		/// </summary>
		/// <returns><c>true</c>, if second jump was checked, <c>false</c> otherwise.</returns>
		public bool CheckSecondJump() {
			// True when the number of jumps used is even and not zero: with 3 allowed and 1 left,
			// 2 are used, so true; with 2 left, 1 is used, so false.
			bool mRet = false;
			// ２ジャンプ
			if( _numberOfJumpsLeft != NumberOfJumpsAllowed ) {
				// ２ジャンプ以上
				int ct = NumberOfJumpsAllowed - _numberOfJumpsLeft;
				
				if( ( ct % 2 ) == 0 ) {
					mRet = true;
				}
			}
			return( mRet );
		}
		
		// 弾発射位置 ずらし
		public void SetAtkPos_Sa(Vector3 sa_vec) {
			// Read by every muzzle-positioned visual.
			AtkPos_Sa = sa_vec;
		}

		public void JumpDaiOn( int jump_kind ) {
			// Uses the delayed particle of PlayerParticleScript rather than the one Jump starts.
			GetComponent<PlayerParticleScript>().StartDelayParticle();
			_numberOfJumpsLeft=NumberOfJumpsAllowed;
			// The jump count is refilled and velocity zeroed before the launch, so the pad gives
			// the same result at any speed.
			_rigidbodyInterface.Velocity = Vector3.zero;
			
			// Kind 0 pushes straight up with 1.7 × JumpForce, and kind 1 pushes with 0.2 × forward
			// and 1.3 × up; with JumpForce 12 these are 20.4 and (2.4, 15.6). Other kinds apply no
			// force.
			if( jump_kind == 0 ) {
				_rigidbodyInterface.AddForce(Vector3.up * ( JumpForce * 1.7f ) );
			} else if( jump_kind == 1 ) {	// ロケットジャンプ台
				_rigidbodyInterface.AddForce(new Vector3(JumpForce * 0.2f, JumpForce * 1.3f, 0) );
			}
		}
	}
}
