/*
 * Drives one enemy through its life on screen: an entrance tween, a battle phase with timed
 * attacks and movement loops, then hits, death effects and deactivation. InitTeki starts a chain
 * of iTween moves whose oncomplete handlers (StartPosEnd, BasePosEnd, then one of four looping
 * movers) advance Teki_Status from INIT to BATTLE. While in BATTLE, Update counts down AtkCt and
 * starts the attack animation. The SpriteStudio user-data callback (AnimeUserFunc) then spawns
 * bullets through TamaCreate, and the play-end callback returns to idle or re-arms multi-shot
 * patterns. Damage arrives through AtariTama, directly or from the SpriteStudio hit callback, and
 * ends in the DieFunc coroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TekiScript : MonoBehaviour
{
    /// <summary>
    /// Only the WIGHT kind is checked here; it makes Update periodically hide and reveal the
    /// sprite.
    /// </summary>
    public EN_TEKI_KIND TekiKind;
    /// <summary>
    /// Decimal HP so large multiplied values keep exact integer arithmetic; recomputed in InitTeki
    /// from strSetHp times a difficulty multiplier.
    /// </summary>
    decimal MaxHp = 100;
    decimal Hp;
    /// <summary>
    /// Base HP as text, parsed with ulong.Parse in InitTeki, so it must be a non-negative whole
    /// number or InitTeki throws.
    /// </summary>
    public string strSetHp = "100";
    public EN_TEKI_MOVE TekiMovePatarn;
    public bool TimeOverPlayerMoveFlg = true;       //時間切れでプレイヤーに突撃するかのフラグ。ボスじゃない方で動かすとバグるのでボス以外は止める

    /// <summary>
    /// Seconds between attacks before scaling; InitTeki rescales it from BaseAtkKankaku on each
    /// spawn.
    /// </summary>
    public float AtkKankaku = 3.0f;
    /// <summary>
    /// Inspector value captured in Awake so repeated InitTeki calls scale from the same base
    /// instead of compounding.
    /// </summary>
    float BaseAtkKankaku;
    public float MoveSpeed = 3.0f;
    /// <summary>
    /// Indexed by the attack number, in parallel with Atk_Patarn and AtkObj, so all three arrays
    /// need matching lengths.
    /// </summary>
    public float [] AtkSpeed;
    public EN_TEKI_ATK_PATARN[] Atk_Patarn;
    public GameObject[] AtkObj;
    /// <summary>
    /// Init_Pos is where the enemy appears, Start_Pos the end of the entrance tween, Base_Pos the
    /// battle anchor; Pos1 and Pos2 serve as patrol endpoints or as min/max random offsets,
    /// depending on TekiMovePatarn.
    /// </summary>
    public Vector3 Init_Pos;
    public Vector3 Start_Pos;
    public Vector3 Base_Pos;
    public Vector3 Pos1;
    public Vector3 Pos2;

    /// <summary>
    /// Lifecycle stage; code compares it with &lt; and &gt;=, so it relies on the enum's numeric
    /// order running from INIT through BATTLE to DIE, DIE_MOVE and DESTROY.
    /// </summary>
    [HideInInspector]
    public EN_TEKI_STATUS Teki_Status;
    public bool HpBarFlg;
    /// <summary>
    /// Seconds left until the next attack starts; only counted down while in BATTLE during a
    /// running game.
    /// </summary>
    float AtkCt;
    public Script_SpriteStudio_Root SSRoot;
    public GameObject AnimeParentObj;

    /// <summary>
    /// Which endpoint the MOVE_Y1 ping-pong heads to next: false goes to Pos1, true to Pos2.
    /// </summary>
    bool MoveUpFlg;
    public GameObject AtkPointObj;
    Color Moto_Color;
    Color Atari_Color;

    Library_SpriteStudio.Control.ColorBlendOverwrite AnimeColorBelnd;

    public EN_TEKI_TYPE TekiType;
    public GameObject PreUIStatus;
    public float HpGageYPos;
    [HideInInspector]
    public UnitHUD MonsterUIView;
    GameObject NGUI_Parent;
    GameObject DieEnshutuObj;
    /// <summary>
    /// True from the start of the attack animation until it finishes playing; bullets spawn only
    /// while it is set.
    /// </summary>
    bool AtkFlg;
    /// <summary>
    /// Hidden state of the WIGHT blink cycle and the seconds left before it toggles.
    /// </summary>
    bool KieteruFlg;
    float KieteruTimeCt;

    /// <summary>
    /// Shots left in a multi-shot pattern and the attack index it is locked to; nonzero makes the
    /// next attack repeat that index immediately.
    /// </summary>
    int RenzokuAtkCt;
    int RenzokuAtkNo;

    /// <summary>
    /// Seconds spent in BATTLE; drives attack speed-up and the timeout charge at the player.
    /// </summary>
    float ShutugenTime;

    GameObject AnimeViewObj;

    bool HitColorFlg;
    float HitColorCt;

    /// <summary>
    /// Cooldown so launcher hits deal damage at most once per second.
    /// </summary>
    float Luncher_HitCt;

    // Use this for initialization
    void Awake()
    {
        // Captured before InitTeki can rescale AtkKankaku.
        BaseAtkKankaku = AtkKankaku;
    }
	void Start ()
    {
        // Both lookups run once here; UI bars are parented under the found camera and some bullets
        // under the View object.
        NGUI_Parent = GameObject.Find("/UI Root/Camera");

        AnimeViewObj = GameObject.Find("View");

        HitColorFlg = false;
        HitColorCt = 0.0f;

        Luncher_HitCt = 0;

        // Route SpriteStudio hit reports into AtariTama.
        SSRoot.FunctionAtariKaraUketa = FunctionAtariKaraUketa;

        AnimeColorBelnd = SSRoot.DataGetColorBlendOverwrite();
        Moto_Color = Color.white;
        // Reddish tint mixed over the sprite for 0.1 seconds when hit.
        Atari_Color = new Color(1.0f, 0.3f, 0.3f);

        // NON operation with white restores the normal look.
        AnimeColorBelnd.SetOverall(Library_SpriteStudio.KindColorOperation.NON, ref Moto_Color);
        // ユーザーデータによるコールバック
        SSRoot.FunctionUserData = AnimeUserFunc;
        // アニメ再生終了時の動作指定
        SSRoot.FunctionPlayEnd = FunctionCallBackPlayEnd;

        AtkFlg = false;
        // Make sure the sprite starts visible; also arms the WIGHT timer for 1 second.
        AnimationOnOff(true, 1.0f);
    }

    // Update is called once per frame
    void Update ()
    {
        // Hit flash timer runs in every state so the tint always clears, even after death.
        if (HitColorFlg == true)
        {
            HitColorCt-=Time.deltaTime;
            if (HitColorCt <= 0.0f)
            {
                AnimeColorBelnd.SetOverall(Library_SpriteStudio.KindColorOperation.NON, ref Moto_Color);
                HitColorFlg = false;
                HitColorCt = 0.0f;
            }
        }
        //戦闘中だったら
        if (Teki_Status == EN_TEKI_STATUS.BATTLE && MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.Status == EN_GAME_STATUS.RUN)
        {
			//出現時間
			ShutugenTime+=Time.deltaTime;

			//攻撃カウント
			if (AtkCt > 0.0f)
            {
                // Attack countdown only resets after the animation ends (AtkFlg false), so a long
                // animation delays the next attack.
                AtkCt-=Time.deltaTime;
            }
            else if (AtkFlg == false)
            {
                AtkFlg = true;
                // Non-looping, so its end fires FunctionCallBackPlayEnd; the bullet spawn itself
                // comes later from the animation's user data.
                AnimationPlay("anime_Atk", false);
                AtkCt = GetAtkKankaku();

                // Attacking always reveals a hidden WIGHT and gives it at least 1 second visible.
                AnimationOnOff(true, 1.0f);
            }

            if (Teki_Status < EN_TEKI_STATUS.DIE_MOVE)
            {
                //ランチャーのダメージカウント
                if (Luncher_HitCt > 0.0f)
                {
                    Luncher_HitCt -= Time.deltaTime;

                    if (Luncher_HitCt <= 0.0f)
                    {
                        Luncher_HitCt = 0.0f;
                    }
                }
                //消えるカウント
                if (TekiKind == EN_TEKI_KIND.WIGHT)
                {
                    // When the timer expires, a hidden WIGHT reappears for 1 second, and a visible
                    // one vanishes for 8 to 12 seconds (10 plus or minus 20%).
                    KieteruTimeCt -= Time.deltaTime;
                    if (KieteruTimeCt <= 0.0f)
                    {
                        if (KieteruFlg == true)
                        {
                            AnimationOnOff(true, 1.0f);
                        }
                        else
                        {
                            AnimationOnOff(false, 10.0f, true);
                        }
                    }
                }                
            }
        }


    }

    /// <summary>
    /// Shows (tb true) or hides the sprite and sets KieteruTimeCt to tct seconds until the next
    /// WIGHT toggle. With randomflg, tct is spread plus or minus 20%, e.g. 10 becomes 8 to 12.
    /// Hiding also spawns the vanish particle as a child and hides the HP bar if one exists.
    /// </summary>
    void AnimationOnOff(bool tb, float tct, bool randomflg = false)
    {
        if (randomflg == true)
        {
            tct = Random.Range(tct*0.8f, tct*1.2f);

        }
        if (tb == true)
        {
            SSRoot.HideSetForce(0, false, false);
            KieteruFlg = false;

            KieteruTimeCt = tct;

            if (HpBarFlg == true && MonsterUIView != null)
            {
                MonsterUIView.HpBarOnOff(true);
            }
        }
        else
        {
            // Particle is parented at the enemy's origin so it follows the enemy.
            GameObject obj = GameObject.Instantiate(MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.PreKireruParticle) as GameObject;
            obj.transform.parent = this.gameObject.transform;
            obj.transform.localPosition = Vector3.zero;

            SSRoot.HideSetForce(0, true, false);
            KieteruFlg = true;

            KieteruTimeCt = tct;

            if (HpBarFlg == true && MonsterUIView != null)
            {
                MonsterUIView.HpBarOnOff(false);
            }
        }

    }

    // アニメ再生終了時のコールバックを設定
    public bool FunctionCallBackPlayEnd(Script_SpriteStudio_Root InstanceRoot, GameObject ObjectControl)
    {
        // Ignores ends of non-attack animations such as idle or die.
        if (AtkFlg == true)
        {
            //連続の時は止め
            if (RenzokuAtkCt != 0)
            {
                // Zero makes Update start the next shot of a multi-shot pattern on the very next
                // frame, rather than waiting out the new interval.
                AtkCt = 0.0f;
            }
            // Looping idle takes over once an attack animation ends.
            AnimationPlay("anime_Idle", true);
            AtkFlg = false;
        }

        return true;
    }

    /// <summary>
    /// Called by SpriteStudio for user data keyed in the animation. A numeric value of 1 marks the
    /// frame where the attack releases its bullets. It is skipped when there is no player
    /// character, or when AtkFlg is clear, for example after DieFunc.
    /// </summary>
    public void AnimeUserFunc(Script_SpriteStudio_Root InstanceRoot, string PartsName, int PartsID, int AnimationNo, int FrameNoDecode, int FrameNoKeyData, Library_SpriteStudio.Data.AttributeUserData Data, bool FlagWayBack)
    {
        if(Data.IsNumber == true)
        {
            if (Data.Number == 1)
            {
                if (MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.CurrentPlayableCharacters != null)
                {
					if(MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.CurrentPlayableCharacters.Count > 0)
					{
						if(AtkFlg==true)
						{
							TamaCreate();
						}
                    }
                }
            }
        }
    }

    /// <summary>
    /// Turns the animation object and any 2D circle or box collider on or off together, so an
    /// inactive enemy neither draws nor collides.
    /// </summary>
    void ColliderOnOff(bool tb)
    {
        AnimeParentObj.SetActive(tb);
        if (this.gameObject.GetComponent<CircleCollider2D>() != null)
        {
            this.gameObject.GetComponent<CircleCollider2D>().enabled = tb;
        }
        if (this.gameObject.GetComponent<BoxCollider2D>() != null)
        {
            this.gameObject.GetComponent<BoxCollider2D>().enabled = tb;
        }
    }

    //登場する時に呼ぶ
    public void InitTeki(int shuukai, int stageno, bool HpFlg=false)
    {
        // If Awake saw a non-positive interval, retry capturing the base from the current value.
        if(BaseAtkKankaku <= 0.0f )
        {
            BaseAtkKankaku = AtkKankaku;
        }
        AtkKankaku = BaseAtkKankaku;

        Teki_Status = EN_TEKI_STATUS.INIT;
        this.gameObject.transform.localPosition = Init_Pos;
        ColliderOnOff(false);
        RenzokuAtkCt = 0;
        RenzokuAtkNo = 0;
        ulong kihonhp = ulong.Parse(strSetHp);
        // ModeStage other than -1 selects the challenge multiplier; otherwise the multiplier comes
        // from the lap and stage table. For example, "100" with a multiplier of 1.5 gives MaxHp
        // 150.
        if (PlayerDataManagerScript.Instance.ModeStage != -1)
        {
            MaxHp = (decimal)kihonhp * (decimal)PlayerDataManagerScript.Instance.ChallengeHpBai;
        }
        else
        {
            MaxHp = (decimal)kihonhp * (decimal)PlayerDataManagerScript.Instance.ExShuukaiStatusData.param[shuukai].TekiHpBai[stageno];
        }
        Hp = MaxHp;
        // Reset so speed-up and timeout count from this appearance.
        ShutugenTime = 0;

        //三週目の水ステージ以降は攻撃ゲージを短くする
        if (shuukai >= 3)
        {
			if(MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.NowStageKind != EN_STAGE_KIND.WATER)
			{
				// Interval shrinks as 2 divided by the lap: lap 3 gives two thirds of the base,
				// lap 4 half.
				AtkKankaku = BaseAtkKankaku * (2.0f / (float)shuukai);
			}
        }
        else if(shuukai == 0 && stageno ==0)
        {
            // The very first stage of lap 0 attacks at half the rate (double interval).
            AtkKankaku = BaseAtkKankaku * 2.0f;
        }

        // Half-second overshooting ease to Start_Pos; StartPosEnd runs when it completes and
        // continues the entrance.
        iTween.MoveTo(this.gameObject, iTween.Hash("x", Start_Pos.x,"y", Start_Pos.y,"z", Start_Pos.z, "time", 0.5f,"oncomplete", "StartPosEnd", "easeType", iTween.EaseType.easeOutBack, "islocal", true));
        AnimationPlay("anime_Idle", true);
        // Activated after the tween and animation are set up, and before the UI bar is attached to
        // it.
        this.gameObject.SetActive(true);

        if (DieEnshutuObj != null)
        {
            // Clears the previous death's effect, which DieFunc left parented to this object.
            Destroy(DieEnshutuObj);
        }

        if (HpFlg==true && HpBarFlg == true)
        {
            // Bar is created under the NGUI camera found in Start and told to follow this
            // transform.
            MonsterUIView = NGUITools.AddChild(NGUI_Parent, PreUIStatus).GetComponent<UnitHUD>();

            MonsterUIView.SetHpBarPosition(HpGageYPos);

            MonsterUIView.target = this.gameObject.transform;
            MonsterUIView.SetHpBar(1.0f);
            MonsterUIView.HpBarOnOff(true);
        }
    }
    //攻撃速度ゲージ
    float GetAtkKankaku()
    {
        float ret = AtkKankaku;

        if (TekiType == EN_TEKI_TYPE.BOSS_END || TekiType == EN_TEKI_TYPE.BIG_BOSS_END || TekiType == EN_TEKI_TYPE.BOSS_NON_HOUSHUU)
        {
            if (ShutugenTime >= 30)
            {
                float perfector = 100.0f - (ShutugenTime - 30);
                if (perfector < 10)
                {
                    perfector = 10;
                }
                ret *= perfector / 100.0f;

            }
        }
        else
        {
            float perfector = 100.0f - (ShutugenTime * 2.0f);
            if (perfector < 10)
            {
                perfector = 10;
            }

            ret *= perfector / 100.0f;
        }

        //±２０％の範囲でバラつかせる
        return Random.Range(ret * 0.8f, ret * 1.2f);
    }
    //対象位置に到着
    void StartPosEnd()
    {
        // Colliders come on only here, so the enemy cannot be hit during the entrance tween.
        ColliderOnOff(true);
        Teki_Status = EN_TEKI_STATUS.BASE_MOVE;
        iTween.MoveTo(this.gameObject, iTween.Hash("x", Base_Pos.x, "y", Base_Pos.y, "z", Base_Pos.z, "time", 0.5f, "oncomplete", "BasePosEnd", "easeType", iTween.EaseType.linear, "islocal", true));
    }

    /// <summary>
    /// End of the move to Base_Pos. It enters BATTLE and starts the movement loop chosen by
    /// TekiMovePatarn, unless the enemy already died during the approach.
    /// </summary>
    void BasePosEnd()
    {
		//もう倒されていたら攻撃はしない
		if (Teki_Status >= EN_TEKI_STATUS.DIE_MOVE)
        {
            return;
        }

        Teki_Status = EN_TEKI_STATUS.BATTLE;
        float rand = Random.Range(0.3f, 0.8f);		
        // First attack comes after 30 to 80% of a normal interval, so freshly arrived enemies fire
        // sooner and out of step.
        AtkCt = GetAtkKankaku() * rand;

        if (TekiMovePatarn == EN_TEKI_MOVE.MOVE_Y1)
        {
            MoveUpFlg = false;
            // MOVE_Y1 first glides to Pos2, then BattlePosMoveEnd alternates between the two
            // points.
            iTween.MoveTo(this.gameObject, iTween.Hash("x", Pos2.x, "y", Pos2.y, "time", MoveSpeed, "easeType", iTween.EaseType.easeInOutBack, "oncomplete", "BattlePosMoveEnd", "islocal", true));
        }
        else if (TekiMovePatarn == EN_TEKI_MOVE.MOVE_PLAYER_TUIJYUU)
        {
            PlayerTuijyuuMove();
        }
        else if (TekiMovePatarn == EN_TEKI_MOVE.MOVE_PLAYER_TUIJYUU_RANDOM)
        {
            PlayerTuijyuuMoveRandom();
        }
        else if (TekiMovePatarn == EN_TEKI_MOVE.MOVE_BASEPOS_RANDOM)
        {
            BaseMoveRandom();
        }
    }

    /// <summary>
    /// Bosses time out after 90 seconds in battle, others after 40. On timeout it starts the
    /// PlayerTuijyuuMove loop and returns true so the caller ends its own movement chain.
    /// </summary>
    bool CheckBossShutugenTimeOver()
    {
        if (TekiType == EN_TEKI_TYPE.BOSS_END || TekiType == EN_TEKI_TYPE.BIG_BOSS_END || TekiType == EN_TEKI_TYPE.BOSS_NON_HOUSHUU)
        {
			if (ShutugenTime >= 90.0f)
            {
                PlayerTuijyuuMove();
                return true;
            }
        }
        else
        {
			if (ShutugenTime >= 40.0f)
            {
                PlayerTuijyuuMove();
                return true;
            }
        }
        return false;
    }

    // プレイヤーに追従移動
    void PlayerTuijyuuMove()
    {
        if(MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.CurrentPlayableCharacters == null)
        {
            iTween.MoveTo(this.gameObject, iTween.Hash("x", Base_Pos.x, "y", Base_Pos.y, "time", MoveSpeed, "easeType", iTween.EaseType.linear, "oncomplete", "PlayerTuijyuuMove", "islocal", true));
            return;
        }

        if (MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.CurrentPlayableCharacters.Count == 0)
        {
            iTween.MoveTo(this.gameObject, iTween.Hash("x", Base_Pos.x, "y", Base_Pos.y, "time", MoveSpeed, "easeType", iTween.EaseType.linear, "oncomplete", "PlayerTuijyuuMove", "islocal", true));
            return;
        }

        float posy = MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.CurrentPlayableCharacters[0].transform.position.y;
        // Target height is clamped to the range -9 to 3; a player at y 5 is chased to y 3.
        if (posy > 3)
        {
            posy = 3;
        }
        else if(posy < -9)
        {
            posy = -9;
        }
        iTween.MoveTo(this.gameObject, iTween.Hash("x", Base_Pos.x, "y", posy, "time", MoveSpeed, "easeType", iTween.EaseType.linear, "oncomplete", "PlayerTuijyuuMove", "islocal", true));
    }

    // プレイヤーランダム追従移動
    void PlayerTuijyuuMoveRandom()
    {
        bool Errorflg = false;
        if (MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.CurrentPlayableCharacters == null)
        {
            Errorflg = true;
        }
        else
        {
            if (MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.CurrentPlayableCharacters.Count == 0)
            {
                Errorflg = true;
            }
        }

        if (Errorflg == true)
        {
            iTween.MoveTo(this.gameObject, iTween.Hash("x", Base_Pos.x, "y", Base_Pos.y, "time", MoveSpeed, "easeType", iTween.EaseType.linear, "oncomplete", "PlayerTuijyuuMoveRandom", "islocal", true));
            return;
        }

        float posy = MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.CurrentPlayableCharacters[0].transform.position.y;
        if (posy > 3)
        {
            posy = 3;
        }
        else if (posy < -9)
        {
            posy = -9;
        }

        float rnd_x = Random.Range(Pos1.x, Pos2.x);
        float rnd_y = Random.Range(Pos1.y, Pos2.y);

        iTween.MoveTo(this.gameObject, iTween.Hash("x", Base_Pos.x + rnd_x, "y", posy + rnd_y, "time", MoveSpeed, "easeType", iTween.EaseType.linear, "oncomplete", "PlayerTuijyuuMoveRandom", "islocal", true));
    }
    // ベースが決まっていてその周辺をランダム移動
    void BaseMoveRandom()
    {
        //もう最後の天使討伐に出ていたら攻撃はしない
        if (Teki_Status >= EN_TEKI_STATUS.DIE_MOVE)
        {
            return;
        }

		//もうゲームオーバー・ステージクリアになってたら攻撃しない
		if(MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.Status != EN_GAME_STATUS.RUN
			&& MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.Status != EN_GAME_STATUS.RUN_START
			&& MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.Status != EN_GAME_STATUS.RUN_END)
		{
			return;
		}

		if (TimeOverPlayerMoveFlg == true)
        {
            //出現時間が過ぎたらプレイヤーへ移動開始（ボスは９０秒、それ以外は４０秒）
            //現在はプレイヤーに突っ込む移動パターンはボスに対してだけ有効。他の奴だと変なのでボス以外は作らない
            if (CheckBossShutugenTimeOver())
            {
                return;
            }
        }

        float rnd_x = Random.Range(Pos1.x, Pos2.x);
        float rnd_y = Random.Range(Pos1.y, Pos2.y);

        iTween.MoveTo(this.gameObject, iTween.Hash("x", Base_Pos.x + rnd_x, "y", Base_Pos.y + rnd_y, "time", MoveSpeed, "easeType", iTween.EaseType.linear, "oncomplete", "BaseMoveRandom", "islocal", true));
    }

    /// <summary>
    /// Ping-pong between Pos1 and Pos2 for MOVE_Y1, with the same stop conditions as
    /// BaseMoveRandom.
    /// </summary>
    void BattlePosMoveEnd()
    {
		//もう最後の天使討伐に出ていたら攻撃はしない
		if (Teki_Status >= EN_TEKI_STATUS.DIE_MOVE)
        {
            return;
        }

		//もうゲームオーバー・ステージクリアになってたら攻撃しない
		if(MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.Status != EN_GAME_STATUS.RUN
			&& MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.Status != EN_GAME_STATUS.RUN_START
			&& MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.Status != EN_GAME_STATUS.RUN_END)
		{
			return;
		}

        if (TimeOverPlayerMoveFlg == true)
        {
            //出現時間が過ぎたらプレイヤーへ移動開始（ボスは９０秒、それ以外は４０秒）
            if (CheckBossShutugenTimeOver())
            {
                return;
            }
        }
            
        if (MoveUpFlg == false)
        {
            iTween.MoveTo(this.gameObject, iTween.Hash("x", Pos1.x, "y", Pos1.y, "time", MoveSpeed, "easeType", iTween.EaseType.linear, "oncomplete", "BattlePosMoveEnd", "islocal", true));
            MoveUpFlg = true;
        }
        else
        {
            iTween.MoveTo(this.gameObject, iTween.Hash("x", Pos2.x, "y", Pos2.y, "time", MoveSpeed, "easeType", iTween.EaseType.linear, "oncomplete", "BattlePosMoveEnd", "islocal", true));
            MoveUpFlg = false;
        }
        
    }

    /// <summary>
    /// Applies damage unless death has already begun. Launcher damage is then ignored for one
    /// second. Surviving hits reveal a hidden WIGHT, flash red and update the HP bar.
    /// </summary>
    public void AtariTama(decimal damage, bool luncher_flg=false)
    {
		if (Teki_Status >= EN_TEKI_STATUS.DIE)
		{
			return;
		}

        if (luncher_flg == true )
        {
            // Luncher_HitCt counts down in Update only during battle, so the one-second lockout
            // holds only while fighting.
            if (Luncher_HitCt > 0.0f)
            {
                return;
            }
            Luncher_HitCt = 1.0f;
        }

        // Hp is clamped to 0, so overkill damage still ends in exactly one DieFunc; later hits
        // return early once DieFunc has set the status to DIE.
        Hp -= damage;
        if (Hp <= 0)
        {
            Hp = 0;
        }
        // Reached once: DieFunc sets DIE immediately, and the DIE check above then stops further
        // hits.
        if (Hp == 0)
        {
            StartCoroutine(DieFunc());
        }
        else
        {
            AnimationOnOff(true, 1.0f);
            //赤フラッシュ
            if (HitColorFlg == false)
            {
                AnimeColorBelnd.SetOverall(Library_SpriteStudio.KindColorOperation.MIX, ref Atari_Color);

                HitColorFlg = true;
                HitColorCt = 0.1f;
            }
            if (HpBarFlg == true)
            {
                // Bar fill is the remaining fraction, e.g. Hp 75 of MaxHp 150 gives 0.5.
                MonsterUIView.SetHpBar((float)(Hp / MaxHp));
            }
        }
    }

    /// <summary>
    /// Death sequence over about 1.7 seconds. It disables attacks and colliders, stops every iTween
    /// on the object, plays sound and particles, and scores the kill. After 0.2 seconds it enters
    /// DIE_MOVE and enables MovingObject. After 1 more second it marks DESTROY, and 0.5 seconds
    /// later deactivates the object.
    /// </summary>
    IEnumerator DieFunc()
    {
        AtkFlg = false;

        ColliderOnOff(false);
        Teki_Status = EN_TEKI_STATUS.DIE;
        iTween.Stop(this.gameObject);
        // Forces the sprite visible for a long span so a WIGHT that dies while hidden is shown
        // during the death animation.
        AnimationOnOff(true, 100.0f);

        if(TekiType == EN_TEKI_TYPE.ZAKO || TekiType == EN_TEKI_TYPE.TYUUBOSS || TekiType == EN_TEKI_TYPE.BOSS_NON_HOUSHUU)
        {
            SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_DIE, false);
        }
        else
        {
            SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_BOM, false);
        }

        if (HpBarFlg == true)
        {
            MonsterUIView.HpBarOnOff(false);
            // The bar is destroyed here, so a respawn needs InitTeki with HpFlg to get a new one.
            NGUITools.Destroy(MonsterUIView.gameObject);
        }

        //スコアの追加
        MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.AddBossScore(TekiType);

        //エフェクト生成
        if (TekiType == EN_TEKI_TYPE.BOSS_END || TekiType == EN_TEKI_TYPE.BIG_BOSS_END || TekiType == EN_TEKI_TYPE.BOSS_NON_HOUSHUU)
        {
            // Bosses get the boss particle, and only the two END boss types also roll for a
            // treasure drop.
            DieEnshutuObj = Instantiate(MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.PreBossEndParticleObj, this.transform.position, Quaternion.identity) as GameObject;
            if (TekiType == EN_TEKI_TYPE.BOSS_END || TekiType == EN_TEKI_TYPE.BIG_BOSS_END)
            {
                MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.CheckTakaraDrop(this.gameObject.transform.position);
            } 
        }
        else
        {
            DieEnshutuObj = Instantiate(MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.PreTekiEndParticleObj, this.transform.position, Quaternion.identity) as GameObject;
        }
        // Effect stays parented to the enemy and is destroyed on the next InitTeki.
        DieEnshutuObj.transform.parent = this.gameObject.transform;
        AnimationPlay("anime_Die", false);
        yield return new WaitForSeconds(0.2f);

        Teki_Status = EN_TEKI_STATUS.DIE_MOVE;
        // Handing movement to MovingObject starts the post-death motion once tweens are stopped.
        this.GetComponent<MoreMountains.InfiniteRunnerEngine.MovingObject>().enabled = true;
        yield return new WaitForSeconds(1.0f);

        Teki_Status = EN_TEKI_STATUS.DESTROY;
        yield return new WaitForSeconds(0.5f);
        // Deactivating ends any coroutines this component still runs, such as pending bullet
        // volleys.
        this.gameObject.SetActive(false);
    }

    //ロンチャーが当たったかどうか
    void FunctionAtariKaraUketa(Script_SpriteStudio_Root InstanceRoot, decimal damage, bool luncher_flg)
    {
        AtariTama(damage, luncher_flg);
    }
    /// <summary>
    /// Looks up the animation by name; loop plays it endlessly, otherwise once.
    /// </summary>
    void AnimationPlay(string anime_name, bool loop)
    {
        int ret = SSRoot.IndexGetAnimation(anime_name);

        if (loop)
        {
            SSRoot.AnimationPlay(ret, 0, -1);
        }
        else
        {
            SSRoot.AnimationPlay(ret, 1, -1);
        }
    }

    //今回使用する攻撃
    int ReqKougekiNo()
    {
        if(RenzokuAtkCt > 0)
        {
            return RenzokuAtkNo;
        }

        int max = Atk_Patarn.Length;

        //攻撃パターン１つは初期ボスのみ
        if (max <= 1)
        {
            return 0;
        }

        if (MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.ShuukaiNum == 0)
        {
			if(max > 2)
			{
				max = 2;
			}
        }
        //二週目は３パターン
        else if (MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.ShuukaiNum == 1)
        {
            if ( max > 3)
            {
                max = 3;
            }
        }
        //三週目以降は４パターン
        else if (MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.ShuukaiNum >= 2)
        {
            if ( max > 4)
            {
                max = 4;
            }
        }

        int ret = Random.Range(0, max);

        return ret;
    }


    /// <summary>
    /// Dispatches the chosen pattern to its spawner. A pattern value not matched below spawns
    /// nothing, but the attack animation still plays.
    /// </summary>
    void TamaCreate()
    {
        int kougeki_no = ReqKougekiNo();
        if(Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_YUKA )
        {
            CretateYuka(kougeki_no);
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_BLOCK_OTOSI)
        {
            CreateObject(kougeki_no);
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_BLOCK_OTOSI_VIEWON)
        {
            CreateObject(kougeki_no, true, true);
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_FOG)
        {
            CreateObject(kougeki_no, false, false);
        }

		else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_RIGHT_TO_LEFT_5BALL_VIEWON)
		{
			CreateRightLeft5Tama(kougeki_no, true);
		}
		else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_RIGHT_TO_LEFT_5BALL)
		{
			CreateRightLeft5Tama(kougeki_no);
		}

		else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_RANDOM_1TAMA)
        {
            CreateRandom1Tama(kougeki_no);
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_RANDOM_2TAMA)
        {
            CreateRandom2Tama(kougeki_no);
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_GIZAGIZA_1TAMA)
        {
            CreateGizaGiza1Tama(kougeki_no);
        }

		else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_FIX_1TAMA)
		{
			CreateFix1Tama(kougeki_no);
		}
		else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_FIX_1TAMA_VIEW_ON)
		{
			CreateFix1Tama(kougeki_no, true, true);
		}
		else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_CENTER_FIX_1TAMA)
        {
            CreateFix1Tama(kougeki_no, false);
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_LINE_3REN)
        {
            // First shot of the three-shot line sets the counter to 3 and locks the index; each
            // shot takes one off. Playback end re-fires while it is nonzero, giving exactly 3
            // shots.
            if (RenzokuAtkCt == 0)
            {
                RenzokuAtkCt = 3;
                RenzokuAtkNo = kougeki_no;

                CreateLine(kougeki_no);
                RenzokuAtkCt--;
            }
            else
            {
                CreateLine(kougeki_no);
                RenzokuAtkCt--;
            }
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_PLAYER_2REN)
        {
            // Same scheme as the line burst, but with two aimed shots.
            if (RenzokuAtkCt == 0)
            {
                RenzokuAtkCt = 2;
                RenzokuAtkNo = kougeki_no;
                CreatePlayerTama(kougeki_no);
                RenzokuAtkCt--;
            }
            else
            {
                CreatePlayerTama(kougeki_no);
                RenzokuAtkCt--;
            }
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_LINE_3WAY)
        {
            CreateLine3Way(kougeki_no);
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_LINE_4WAY)
        {
            CreateLine4Way(kougeki_no);
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_LINE)
        {
            CreateLine(kougeki_no);
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_LINE_VIEWON)
        {
            CreateLine(kougeki_no, true);
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_PLAYER)
        {
            CreatePlayerTama(kougeki_no);
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_NANAME_POS_RANDOM)
        {
            // Integer range gives start row 0, 1 or 2.
            int atkkind = UnityEngine.Random.Range(0, 3);
            CreateNanameTama(kougeki_no, atkkind);
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_NANAME_POS1_3)
        {
            CreateNanameTama(kougeki_no, 0);
            CreateNanameTama(kougeki_no, 2);
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_NANAME_POS1_2_3)
        {
            StartCoroutine(NanameTama3(kougeki_no));
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_NANAME_3BALL_RANDOM)
        {
            // Rows 1 or 2 only; the upper bound is exclusive.
            int atkkind = UnityEngine.Random.Range(1, 3);
            StartCoroutine(CreateNanameTama3Ren(kougeki_no, atkkind));
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_PLAYER_3WAY)
        {
            CreateLine3Way_Player(kougeki_no);
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_TUKIDASU)
        {
            CreateUnderPos(kougeki_no);
        }
		else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_TATE_1LINE_VIEWON)
		{
			CreateTate1Line(kougeki_no, true);
		}
		else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_YOKO_LINE_3BALL_POSY_RANDOM)
        {
            // Row 0, 1 or 2 from the fixed heights in CreateGamenOutLineTama; 3 selects the
            // player-height row.
            int atkkind = UnityEngine.Random.Range(0, 3);

            StartCoroutine(CreateGamenOutYokoLineTama3Ren(kougeki_no, atkkind));
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_YOKO_LINE_3BALL_ATKPOS)
        {
            StartCoroutine(CreateGamenOutYokoLineTama3Ren(kougeki_no, 3));
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_TATE_LINE_3BALL_POSY_RANDOM)
        {
            int atkkind = UnityEngine.Random.Range(0, 3);

            CreateGamenOutTateLineTama3Ren(kougeki_no, atkkind);
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_TATE_LINE_3BALL_ATKPOS)
        {
            CreateGamenOutTateLineTama3Ren(kougeki_no, 3);
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_TATEZURASI_LINE_3BALL_POSY_RANDOM)
        {
            int atkkind = UnityEngine.Random.Range(0, 3);

            StartCoroutine(CreateGamenOutTateZurasiLineTama3Ren(kougeki_no, atkkind));
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_TATEZURASI_LINE_3BALL_ATKPOS)
        {
            StartCoroutine(CreateGamenOutTateZurasiLineTama3Ren(kougeki_no, 3));
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_LINE_BRESS)
        {
            CreateBress(kougeki_no);
        }
        else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_UI_DRAW)
        {
            CreateUIObj(kougeki_no);
        }
		else if (Atk_Patarn[kougeki_no] == EN_TEKI_ATK_PATARN.ATK_UESITA_4BALL)
		{
			CreateRightLeftUesita4Tama(kougeki_no);
		}
	}

    // UIオブジェクトを始まったらすぐに位置に出す
    void CreateUIObj(int atkno)
    {
        GameObject obj = NGUITools.AddChild(NGUI_Parent, AtkObj[atkno]);
        float x = UnityEngine.Random.Range(-300.0f, 300.0f);
        float y = UnityEngine.Random.Range(-500.0f, 300.0f);
        obj.transform.localPosition = new Vector3(x, y, 0);
    }

    // まっすぐな弾
    void CreateBress(int atkno)
    {
        GameObject obj = GameObject.Instantiate(AtkObj[atkno]) as GameObject;

        obj.transform.parent = AtkPointObj.transform;
        obj.transform.localPosition = Vector3.zero;

        obj.transform.localRotation = Quaternion.identity;

   }



    /// <summary>
    /// Three bullets in one row at offsets -0.5, 0 and +0.5, released 0.2 seconds apart so they
    /// form a staggered column.
    /// </summary>
    IEnumerator CreateGamenOutTateZurasiLineTama3Ren(int atkno, int kind)
    {
        //一太刀目の弾
        CreateGamenOutLineTama(atkno, (kind * 10) + 0);
        yield return new WaitForSeconds(0.2f);
        //二太刀目の弾
        CreateGamenOutLineTama(atkno, (kind * 10) + 1);
        yield return new WaitForSeconds(0.2f);
        //三太刀目の弾
        CreateGamenOutLineTama(atkno, (kind * 10) + 2);
    }

    /// <summary>
    /// Same three bullets as the staggered version, spawned in the same frame as a vertical stack.
    /// </summary>
    void CreateGamenOutTateLineTama3Ren(int atkno, int kind)
    {
        //横３つの弾
        CreateGamenOutLineTama(atkno, (kind * 10) + 0);

        CreateGamenOutLineTama(atkno, (kind * 10) + 1);

        CreateGamenOutLineTama(atkno, (kind * 10) + 2);
    }


    /// <summary>
    /// Five bullets on a diagonal from (16, 3) down to (8, -3), all moving left at one speed so the
    /// slant holds while they cross.
    /// </summary>
    void CreateTate1Line(int atkno, bool view_on)
    {
        Vector3[] posary = new Vector3[5] { new Vector3(16.0f, 3, 0), new Vector3(14.0f, 1.5f,0), new Vector3(12.0f, 0, 0), new Vector3(10.0f, -1.5f, 0), new Vector3(8.0f, -3, 0) };
        for (int i = 0; i < 5; i++)
        {
            GameObject obj = GameObject.Instantiate(AtkObj[atkno]) as GameObject;
            if(view_on == true)
            {
                obj.transform.parent = AnimeViewObj.transform;
            }
            obj.transform.position = posary[i];
            obj.transform.localRotation = Quaternion.identity;
            TekiTamaScript script = obj.GetComponent<TekiTamaScript>();
            script.SetTamaData(Vector3.left, AtkSpeed[atkno], true);
        }
    }


    /// <summary>
    /// Three bullets at the same height 0.2 seconds apart, forming a horizontal train.
    /// </summary>
    IEnumerator CreateGamenOutYokoLineTama3Ren(int atkno, int kind)
    {
        //横３つの弾
        CreateGamenOutLineTama(atkno, (kind * 10) + 1);
        yield return new WaitForSeconds(0.2f);
        //横３つの弾
        CreateGamenOutLineTama(atkno, (kind * 10) + 1);
        yield return new WaitForSeconds(0.2f);
        //横３つの弾
        CreateGamenOutLineTama(atkno, (kind * 10) + 1);
    }

    /// <summary>
    /// kind packs two digits. The tens digit picks the row: 0 is y 1, 1 is y -1, 3 follows the
    /// player, and any other value is y -3. The units digit picks the offset: 0 is -0.5, 1 is none,
    /// 2 is +0.5. For example, kind 32 spawns at the player's height plus 0.4 plus 0.5. Bullets
    /// start at x 8 and head left.
    /// </summary>
    void CreateGamenOutLineTama(int atkno, int kind)
    {
        GameObject obj;
        int k = kind / 10;
        int o = kind % 10;
        float ofs = 0.0f;
        if (o == 0)
        {
            ofs = -0.5f;
        }
        else if (o == 2)
        {
            ofs = 0.5f;
        }

        //プレイヤーのY座標
        if (k == 3)
        {
            if (MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.CurrentPlayableCharacters == null)
            {
                // The player row has no fallback height, so no bullet is spawned without a player.
                return;
            }
            if (MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.CurrentPlayableCharacters.Count == 0)
            {
                return ;
            }
            Vector3 p1 = MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.CurrentPlayableCharacters[0].transform.position;

            p1.y += 0.4f;

            obj = GameObject.Instantiate(AtkObj[atkno]) as GameObject;

            Vector3 pos = obj.transform.position;
            pos.x = 8;
            pos.y = p1.y + ofs;
            obj.transform.position = pos;
        }
        else
        {
            obj = GameObject.Instantiate(AtkObj[atkno]) as GameObject;
            if (k == 0)
            {
                obj.transform.position = new Vector3(8, 1  + ofs, 0);
            }
            else if (k ==1)
            {
                obj.transform.position = new Vector3(8, -1 + ofs, 0);
            }
            else
            {
                obj.transform.position = new Vector3(8, -3 + ofs, 0);
            }
        }

        obj.transform.localRotation = Quaternion.identity;
        TekiTamaScript script = obj.GetComponent<TekiTamaScript>();
        script.SetTamaData(Vector3.left, AtkSpeed[atkno], true);
    }

    /// <summary>
    /// Diagonal bullets from the low, middle and high starts in turn, half a second apart.
    /// </summary>
    IEnumerator NanameTama3(int atkno)
    {
        CreateNanameTama(atkno, 2);

        yield return new WaitForSeconds(0.5f);
        CreateNanameTama(atkno, 1);

        yield return new WaitForSeconds(0.5f);
        CreateNanameTama(atkno, 0);
    }

    /// <summary>
    /// Three diagonal bullets from one start point, 0.2 seconds apart.
    /// </summary>
    IEnumerator CreateNanameTama3Ren(int atkno, int no)
    {
        CreateNanameTama(atkno, no);

        yield return new WaitForSeconds(0.2f);
        CreateNanameTama(atkno, no);

        yield return new WaitForSeconds(0.2f);
        CreateNanameTama(atkno, no);
    }

    /// <summary>
    /// kind 0, 1 and anything else start at heights 5, 2.5 and 0 on x 8. Each bullet is turned 45
    /// degrees and given direction (-1, -1) at a fixed speed of 2, ignoring AtkSpeed.
    /// </summary>
    void CreateNanameTama(int atkno, int kind)
    {
        GameObject obj = GameObject.Instantiate(AtkObj[atkno]) as GameObject;
        if (kind == 0)
        {
            obj.transform.position = new Vector3(8, 5, 0);
        }
        else if (kind == 1)
        {
            obj.transform.position = new Vector3(8,2.5f, 0);
        }
        else
        {
            obj.transform.position = new Vector3(8, 0, 0);
        }

        obj.transform.localRotation = Quaternion.Euler(0, 0, 45);
        TekiTamaScript script = obj.GetComponent<TekiTamaScript>();

        Vector3 ut_dir = new Vector3(-1, -1, 0);

        script.SetTamaData(ut_dir, 2.0f, true);
    }

    void CretateYuka(int atkno)
    {
        GameObject obj = GameObject.Instantiate(AtkObj[atkno]) as GameObject;
        obj.transform.position = AtkPointObj.transform.position;

        obj.transform.localRotation = Quaternion.identity;
        TekiTamaScript script = obj.GetComponent<TekiTamaScript>();
        // Same as a straight line shot, except that the last argument to SetTamaData is false.
        script.SetTamaData(Vector3.left, AtkSpeed[atkno], false);
    }

	/// <summary>
	/// Places the prefab without configuring any bullet script, at the attack point or at world
	/// origin. view_on parents it to the View object first.
	/// </summary>
	void CreateObject(int atkno, bool pos_atk_flg=true, bool view_on = false)
    {
        GameObject obj = GameObject.Instantiate(AtkObj[atkno]) as GameObject;
		if(view_on == true)
		{
			obj.transform.parent = AnimeViewObj.transform;
		}
		if (pos_atk_flg == true)
        {
            obj.transform.position = AtkPointObj.transform.position;
        }
        else
        {
            obj.transform.position = Vector3.zero;
        }

        obj.transform.localRotation = Quaternion.identity;
    }

	void CreateRightLeft5Tama(int atkno, bool view_on = false)
	{
		// x positions 8 to 16 stagger arrival times while y steps from 2 down to -2.
		Vector3[] posary = new Vector3[5] { new Vector3(8,2, 0), new Vector3(12,1, 0), new Vector3(16,0, 0), new Vector3(14,-1, 0), new Vector3(10,-2, 0) };
		for (int i = 0; i < 5; i++)
		{
			GameObject obj = GameObject.Instantiate(AtkObj[atkno]) as GameObject;
			if(view_on == true)
			{
				obj.transform.parent = AnimeViewObj.transform;
			}
			obj.transform.position = posary[i];
			obj.transform.localRotation = Quaternion.identity;
			TekiTamaScript script = obj.GetComponent<TekiTamaScript>();
			script.SetTamaData(Vector3.left, AtkSpeed[atkno], true);
		}
	}

	void CreateRightLeftUesita4Tama(int atkno, bool view_on = false)
	{
		float posy = AtkPointObj.transform.position.y;
		// Alternates one unit below and above the attack point height, spaced 2.5 apart along x.
		Vector3[] posary = new Vector3[4] { new Vector3(8, posy -1.0f, 0), new Vector3(10.5f, posy + 1.0f, 0), new Vector3(13f, posy -1.0f, 0), new Vector3(15.5f, posy+ 1.0f, 0) };
		for (int i = 0; i < 4; i++)
		{
			GameObject obj = GameObject.Instantiate(AtkObj[atkno]) as GameObject;
			if (view_on == true)
			{
				obj.transform.parent = AnimeViewObj.transform;
			}
			obj.transform.position = posary[i];
			obj.transform.localRotation = Quaternion.identity;
			TekiTamaScript script = obj.GetComponent<TekiTamaScript>();
			script.SetTamaData(Vector3.left, AtkSpeed[atkno], true);
		}
	}

	void CreateGizaGiza1Tama(int atkno)
    {
        GameObject obj = GameObject.Instantiate(AtkObj[atkno]) as GameObject;
        obj.transform.position = AtkPointObj.transform.position;
        obj.transform.localRotation = Quaternion.identity;
        TekiTamaScript script = obj.GetComponent<TekiTamaScript>();

        // Slower fixed speed of 1 and an extra flag, instead of AtkSpeed.
        script.SetTamaData(Vector3.left, 1.0f, true, true);
    }

    void CreateLine(int atkno, bool view_on=false)
    {
        GameObject obj = GameObject.Instantiate(AtkObj[atkno]) as GameObject;
		if(view_on == true)
		{
			obj.transform.parent = AnimeViewObj.transform;
		}
		obj.transform.position = AtkPointObj.transform.position;
        obj.transform.localRotation = Quaternion.identity;
        TekiTamaScript script = obj.GetComponent<TekiTamaScript>();

        script.SetTamaData(Vector3.left, AtkSpeed[atkno],true);
    }

    void CreateRandom1Tama(int atkno)
    {
        GameObject obj = GameObject.Instantiate(AtkObj[atkno]) as GameObject;
        obj.transform.position = AtkPointObj.transform.position;
        obj.transform.localRotation = Quaternion.identity;
        TekiTamaScript script = obj.GetComponent<TekiTamaScript>();

        // x is kept between -1 and -0.05, so each bullet always has a leftward component, at any
        // upward or downward slant.
        float x = UnityEngine.Random.Range(-1.0f, -0.05f);
        float y = UnityEngine.Random.Range(-1.0f, 1.0f);
        script.SetTamaData(new Vector3(x, y, 0), AtkSpeed[atkno], true);
    }
    void CreateRandom2Tama(int atkno)
    {
        CreateRandom1Tama(atkno);
        CreateRandom1Tama(atkno);

    }
    /// <summary>
    /// Spawns a bullet given zero direction and speed. atkpos_flg false keeps the attack point's x
    /// but picks y between -1.5 and 0.5.
    /// </summary>
    void CreateFix1Tama(int atkno, bool atkpos_flg = true, bool view_on = false)
    {
		GameObject obj = GameObject.Instantiate(AtkObj[atkno]) as GameObject;

		if (view_on == true)
		{
			obj.transform.parent = AnimeViewObj.transform;
		}

		Vector3 pos;
        //場所指定で出す
        if (atkpos_flg == true)
        {
            obj.transform.position = AtkPointObj.transform.position;
        }
        else
        {
            pos = AtkPointObj.transform.position;
            pos.y = UnityEngine.Random.Range(-1.5f, 0.5f);

            obj.transform.position = pos;
        }
        obj.transform.localRotation = Quaternion.identity;
        TekiTamaScript script = obj.GetComponent<TekiTamaScript>();

        script.SetTamaData(Vector3.zero, 0.0f, true);
    }

    void CreatePlayerTama(int atkno)
    {
        if (MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.CurrentPlayableCharacters == null)
        {
            return;
        }

        if (MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.CurrentPlayableCharacters.Count == 0)
        {
            return;
        }

        GameObject obj = GameObject.Instantiate(AtkObj[atkno]) as GameObject;
        obj.transform.position = AtkPointObj.transform.position;
        obj.transform.localRotation = Quaternion.identity;
        TekiTamaScript script = obj.GetComponent<TekiTamaScript>();
        Vector3 ut_dir;
        Vector3 plyer_pos = MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.CurrentPlayableCharacters[0].transform.position;

        // Aims 0.4 above the player's position, matching the other player-targeted attacks, with a
        // normalized direction.
        plyer_pos.y += 0.4f;

        ut_dir = (plyer_pos - AtkPointObj.transform.position).normalized;

        script.SetTamaData(ut_dir, AtkSpeed[atkno], true);
    }

    void CreateLine3Way(int atkno)
    {
        // Unit vectors at 130, 180 and 230 degrees: straight left and 50 degrees above and below.
        // Sprites are rotated by the matching angles.
        Vector3[] ut_dir = new Vector3[3] { new Vector3(-0.64278f, 0.766f, 0), new Vector3(-1, 0, 0), new Vector3(-0.64278f, -0.766f, 0) };
        float[] angle = new float[3] { -50, 0, 50 };
        for (int i = 0; i < 3; i++)
        {
            GameObject obj = GameObject.Instantiate(AtkObj[atkno]) as GameObject;
            obj.transform.position = AtkPointObj.transform.position;
            obj.transform.localRotation = Quaternion.Euler(0, 0, angle[i]);
            TekiTamaScript script = obj.GetComponent<TekiTamaScript>();
            script.SetTamaData(ut_dir[i], AtkSpeed[atkno], true);
        }
    }

    void CreateLine3Way_Player(int atkno)
    {
        if (MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.CurrentPlayableCharacters == null)
        {
            return;
        }
        if (MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.CurrentPlayableCharacters.Count == 0)
        {
            return;
        }

        Vector3 plyer_pos = MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.CurrentPlayableCharacters[0].transform.position;

        plyer_pos.y += 0.4f;

        // Spread of 70 degrees either side of the aimed angle; a player straight left (180) yields
        // 110, 180 and 250 degrees.
        float ang = GetAim(AtkPointObj.transform.position, plyer_pos);

        float rad1 = (Mathf.PI / 180) * (ang - 70);
        float rad2 = (Mathf.PI / 180) * (ang + 0);
        float rad3 = (Mathf.PI / 180) * (ang + 70);
 
        Vector3[] ut_dir = new Vector3[3] { new Vector3(Mathf.Cos(rad1),Mathf.Sin(rad1), 0), new Vector3(Mathf.Cos(rad2), Mathf.Sin(rad2), 0), new Vector3(Mathf.Cos(rad3), Mathf.Sin(rad3), 0) };

        for (int i = 0; i < 3; i++)
        {
            GameObject obj = GameObject.Instantiate(AtkObj[atkno]) as GameObject;
            obj.transform.position = AtkPointObj.transform.position;
            obj.transform.localRotation = Quaternion.identity;

            TekiTamaScript script = obj.GetComponent<TekiTamaScript>();
            script.SetTamaData(ut_dir[i], AtkSpeed[atkno], true);
        }
    }

    void CreateLine4Way(int atkno)
    {
        // Directions of about 100, 153, 207 and 260 degrees, fanning to the left, with sprites
        // rotated by the listed angles.
        Vector3[] ut_dir = new Vector3[4] { new Vector3(-0.1736f, 0.9848f, 0), new Vector3(-0.891f, 0.454f, 0), new Vector3(-0.891f, -0.454f, 0), new Vector3(-0.1736f, -0.9848f, 0) };
        float[] angle = new float[4] { -80, -27, 27, 80 };
        for (int i = 0; i < 4; i++)
        {
            GameObject obj = GameObject.Instantiate(AtkObj[atkno]) as GameObject;
            obj.transform.position = AtkPointObj.transform.position;
            obj.transform.localRotation = Quaternion.Euler(0, 0, angle[i]);
            TekiTamaScript script = obj.GetComponent<TekiTamaScript>();
            script.SetTamaData(ut_dir[i], AtkSpeed[atkno], true);
        }
    }


    void CreateUnderPos(int atkno, bool view_on = false)
    {
        GameObject obj = GameObject.Instantiate(AtkObj[atkno]) as GameObject;
		if(view_on == true)
		{
			obj.transform.parent = AnimeViewObj.transform;
		}

        Vector3 pos = AtkPointObj.transform.position;

        // y lands between -13 and -9.4, and x is 3 units ahead of the attack point.
        float rnd_y = Random.Range(-9.4f, -13.0f);

        pos.y = rnd_y;
        pos.x += 3.0f;

        obj.transform.position = pos;
        obj.transform.localRotation = Quaternion.identity;

    }




    /// <summary>
    /// Angle in degrees from p1 to p2, from Atan2, in the range -180 to 180; for example, a target
    /// straight below gives -90.
    /// </summary>
    public float GetAim(Vector2 p1, Vector2 p2)
    {
        // p1からp2への差分
        var dx = p2.x - p1.x;
        var dy = p2.y - p1.y;

        // 逆正接(ラジアン)を求める
        var rad = Mathf.Atan2(dy, dx);

        // ラジアンを度に変換して返却
        return rad * Mathf.Rad2Deg;
    }


}
