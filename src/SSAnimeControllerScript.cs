/*
 * Drives a SpriteStudio character's animations from the player's movement state. Awake turns the
 * part and cell names into IDs. Each animation name is built from the action, the current stage
 * kind and the gun kind. UpdateAnimeData compares the incoming jump, ground, vertical speed,
 * invincibility, gun and death flags with the values saved on its previous call, and plays a new
 * animation only when one of them changes. Back_AnimeAction remembers which action to resume after
 * a hit or a gun change. After each switch the equipped skin parts are re-applied by hiding parts
 * and swapping cells.
 */
using UnityEngine;
using System.Collections;
using static Library_SpriteStudio;
using MoreMountains.InfiniteRunnerEngine;

public class SSAnimeControllerScript : MonoBehaviour {
	//---------------
	private int[] AnimePartsID;		//アニメ
	/// <summary>
	/// Cell indices in CellNames order. SetAnimeParts indexes them by the skin data's
	/// AnimeCellKind.
	/// </summary>
	private int[] AnimeCellID;

	private string[] PartsNames ={
		"HAIR_ponite","HAIR_short","HAIR_twin","HAIR_long",
		"HAT","EAR_right","EAR_left",
		"BACK","TAIL","ahoge","RPG_bullet",
		"Gun"
	};

	private string[] CellNames ={
		"HAT_mugiwara","HAT_ax","HAT_head_band","HAT_ribbon","HAT_head_phone",
		"EAR_cat","EAR_rabbit","EAR_fox","EAR_devil","EAR_sheep",
		"BACK_dragon","BACK_bag","BACK_sword","BACK_bear",
		"TAIL_dragon","TAIL_smart","TAIL_huwa","TAIL_fox","TAIL_devil",
		"HG","HG_kousen","HG_flower","AR","AR_trumpet","AR_cat",
		"RL","RL_kanoke","RL_tuna"
	};
	public Script_SpriteStudio_Root SSRoot;		//StudioRootのゲームオブジェクト
	private bool old_jump;
	private bool old_ground;
	private float old_vspeed;
	private bool old_muteki;
	private bool old_gun;
	private bool old_die;
	private EN_ANIME_ACTION Back_AnimeAction;		//戻りアニメーション
	/// <summary>
	/// Indexed by (int)EN_ANIME_ACTION in ReqAnimeName.
	/// </summary>
	private string[] ActionAnimeName = new string[]{
		"Atk",
		"Die",
		"Hit",
		"JumpStart",
		"JumpStart2",
		"JumpFall",
		"JumpEnd",
	};
	/// <summary>
	/// Indexed by NowStageKind. The last two stage kinds both get "_Fly", so they share the same
	/// animations.
	/// </summary>
	private string[] StageAnimeName = new string[]{
		"_Run",
		"_Swim",
		"_Fly",
		"_Fly",
	};
	/// <summary>
	/// Indexed by the player's GunKind. Only hit and death names leave this suffix off.
	/// </summary>
	private string[] GunAnimeName = new string[]{
		"_HG",
		"_AR",
		"_RL",
	};
	/// <summary>
	/// Assigned in Start. It is read by the play-end callback and by the second-jump check.
	/// </summary>
	private Jumper PlayerJumper;
	//---------------
	void Awake () {
		// Both ID arrays are sized from their name arrays, so adding a name extends the lookup
		// automatically.
		AnimePartsID = new int[PartsNames.Length];
		AnimeCellID = new int[CellNames.Length];

		//アニメーションパーツIDの取得
		int a;
		for(a=0;a<PartsNames.Length;a++){
			// Runs in Awake so the IDs exist before Start calls RunAnimeStart and
			// SetPlayerAnimeSkin, which index these arrays.
			AnimePartsID[a] = SSRoot.IDGetParts(PartsNames[a]);
		}
		//セルIDの取得
		Library_SpriteStudio.Data.CellMap cellmap = SSRoot.DataCellMap.DataGetCellMap(0);
		for( int i = 0 ; i < CellNames.Length ; i++ ){
			AnimeCellID[i] = cellmap.IndexGetCell( CellNames[i] );
		}

		//ユーザーデータ関係
		SSRoot.FunctionUserData = AnimeUserFunc;
		SSRoot.FunctionPlayEnd = FunctionCallBackPlayEnd;
	}

	// Use this for initialization
	void Start () {
		RunAnimeStart();
		PlayerJumper = GetComponent<Jumper>();
		StartCoroutine(StartAnimeCoroutine());
	}
	private IEnumerator StartAnimeCoroutine(){
		// Waits one frame, then applies hair plus equipment and hides the rocket bullet part.
		yield return null;
		SetPlayerAnimeSkin(true);
		RL_TamaViewOnOff(false);
	}
	/// <summary>
	/// Clears the jumper's invincibility animation flag whenever an animation finishes, then
	/// returns true.
	/// </summary>
	public bool FunctionCallBackPlayEnd(Script_SpriteStudio_Root InstanceRoot, GameObject ObjectControl){
		if(PlayerJumper.MutekiAnime_Flg){
			PlayerJumper.MutekiAnime_Flg = false;
		}
		return true;
	}
	public void AnimeUserFunc(Script_SpriteStudio_Root InstanceRoot, string PartsName, int PartsID, int AnimationNo, int FrameNoDecode, int FrameNoKeyData, Library_SpriteStudio.Data.AttributeUserData Data, bool FlagWayBack){
		// Only numeric user data equal to 1 restarts the attack loop; any other user data is
		// ignored.
		if(Data.IsNumber && Data.Number == 1){
			RunAnimeStart();
		}
	}
	public void RunAnimeStart(){
		//Playユーザーアトリビュート無し(ループアニメ)
		int ano_num = SSRoot.IndexGetAnimation( ReqAnimeName(EN_ANIME_ACTION.ATK) );
		// Passes 0 as the second argument, as every attack or fall replay does. Hit, death and
		// jump animations pass 1.
		SSRoot.AnimationPlay( ano_num, 0, -1, 0.0f, Script_SpriteStudio_Root.PlayStyle.NO_CHANGE, "" ,int.MinValue,"",int.MaxValue);
		Back_AnimeAction = EN_ANIME_ACTION.ATK;
		SetPlayerAnimeSkin();
	}

	private string ReqAnimeName(EN_ANIME_ACTION ac){
		// Example: action index 0, stage index 0 and gun index 1 produce "anime_Atk_Run_AR".
		string ret = "anime_";

		//どの状態を希望？
		if(ac == EN_ANIME_ACTION.DIE || ac == EN_ANIME_ACTION.HIT){
			ret += ActionAnimeName[(int)ac]+StageAnimeName[(int)RunGameManager.Instance.NowStageKind];
		}else{
			ret += ActionAnimeName[(int)ac]+StageAnimeName[(int)RunGameManager.Instance.NowStageKind]+GunAnimeName[(int)RunGameManager.Instance.PlayerData.GunKind];
		}
		return ret;
	}
	/// <summary>
	/// Branch priority is death, then invincibility start, then invincibility end or gun change,
	/// then jump edges on ground stages. A true gun_change forces the gun-change branch by treating
	/// the gun as newly switched.
	/// </summary>
	public void UpdateAnimeData(bool jump,bool ground,float vspeed,bool muteki,bool gun,bool die, bool gun_change = false){
		int an=0;
		if(gun_change){
			old_gun = false;
			gun = true;
		}
		
		if(die){
			// The death animation plays only on the first call where die is true. Later calls with
			// die still true change nothing.
			if(!old_die){

				an = SSRoot.IndexGetAnimation( ReqAnimeName(EN_ANIME_ACTION.DIE) );
				SSRoot.AnimationPlay( an, 1, -1, 0.0f, Script_SpriteStudio_Root.PlayStyle.NO_CHANGE, "" ,int.MinValue,"",int.MaxValue);
				SetPlayerAnimeSkin();
			}
		}else if(muteki && !old_muteki){
			// When invincibility starts, the hit animation plays once. Back_AnimeAction becomes
			// NON, so the attack loop resumes when invincibility ends.
			an = SSRoot.IndexGetAnimation( ReqAnimeName(EN_ANIME_ACTION.HIT) );
			SSRoot.AnimationPlay( an, 1, -1, 0.0f, Script_SpriteStudio_Root.PlayStyle.NO_CHANGE, "" ,int.MinValue,"",int.MaxValue);
			Back_AnimeAction = EN_ANIME_ACTION.NON;
			SetPlayerAnimeSkin();
		}else if((old_muteki && !muteki) || (old_gun != gun)){
			// Came from the attack loop or a hit, so the loop restarts with the current gun
			// suffix.
			if(Back_AnimeAction == EN_ANIME_ACTION.NON || Back_AnimeAction == EN_ANIME_ACTION.ATK){
				an = SSRoot.IndexGetAnimation( ReqAnimeName(EN_ANIME_ACTION.ATK) );
				SSRoot.AnimationPlay( an, 0, -1, 0.0f, Script_SpriteStudio_Root.PlayStyle.NO_CHANGE, "" ,int.MinValue,"",int.MaxValue);
				SetPlayerAnimeSkin();
			}else{
				if(Back_AnimeAction == EN_ANIME_ACTION.JUMP_FALL){
					// The fall animation is kept only if the fall begins on this very call,
					// meaning vspeed crosses from >=0 to <0 while airborne. Otherwise the attack
					// loop resumes.
					if(vspeed < 0 && old_vspeed >= 0 && !ground){
						//no change
						an = SSRoot.IndexGetAnimation( ReqAnimeName(Back_AnimeAction) );
						SSRoot.AnimationPlay( an, 0, -1, 0.0f, Script_SpriteStudio_Root.PlayStyle.NO_CHANGE, "" ,int.MinValue,"",int.MaxValue);
					}else{
						//ATK
						an = SSRoot.IndexGetAnimation( ReqAnimeName(EN_ANIME_ACTION.ATK) );
						SSRoot.AnimationPlay( an, 0, -1, 0.0f, Script_SpriteStudio_Root.PlayStyle.NO_CHANGE, "" ,int.MinValue,"",int.MaxValue);
					}
				}else{
					// Recomputes the action from this call's edges. If none match, the stored
					// action replays once.
					if(jump && !old_jump){
						Back_AnimeAction =EN_ANIME_ACTION.JUMP_START;
					}else if(vspeed < 0 && old_vspeed >= 0 && !ground){
						Back_AnimeAction = EN_ANIME_ACTION.JUMP_FALL;
					}else if(!old_ground){
						if(ground){
							Back_AnimeAction = EN_ANIME_ACTION.JUMP_END;
						}
					}
					an = SSRoot.IndexGetAnimation( ReqAnimeName(Back_AnimeAction) );
					SSRoot.AnimationPlay( an, 1, -1, 0.0f, Script_SpriteStudio_Root.PlayStyle.NO_CHANGE, "" ,int.MinValue,"",int.MaxValue);
				}
				SetPlayerAnimeSkin();
			}
		}else if(RunGameManager.Instance.NowStageKind == EN_STAGE_KIND.GROUND){
			// While invincible, the action is only recorded and not played, so the hit animation
			// is not cut off and the correct action resumes afterwards.
			if(muteki && old_muteki){
				if(jump && !old_jump){
					Back_AnimeAction =EN_ANIME_ACTION.JUMP_START;
				}else if(vspeed < 0 && old_vspeed >= 0 && !ground){
					Back_AnimeAction = EN_ANIME_ACTION.JUMP_FALL;
				}else if(!old_ground){
					if(ground){
						Back_AnimeAction = EN_ANIME_ACTION.JUMP_END;
					}
				}
			}else{
				//無敵中でない場合
				if(jump && !old_jump){
					// A second jump plays JUMP_START2 but is still recorded as JUMP_START.
					if(PlayerJumper.CheckSecondJump()){
						an = SSRoot.IndexGetAnimation( ReqAnimeName(EN_ANIME_ACTION.JUMP_START2) );
					}else{
						an = SSRoot.IndexGetAnimation( ReqAnimeName(EN_ANIME_ACTION.JUMP_START) );
					}
					SSRoot.AnimationPlay( an, 1, -1, 0.0f, Script_SpriteStudio_Root.PlayStyle.NO_CHANGE, "" ,int.MinValue,"",int.MaxValue);
					Back_AnimeAction =EN_ANIME_ACTION.JUMP_START;
					SetPlayerAnimeSkin();
				}else if(vspeed < 0 && old_vspeed >= 0 && !ground){
				}else if(!old_ground){
					if(ground){
						// Landing, meaning ground was false on the previous call and is true now.
						an = SSRoot.IndexGetAnimation( ReqAnimeName(EN_ANIME_ACTION.JUMP_END) );
						SSRoot.AnimationPlay( an, 1, -1, 0.0f, Script_SpriteStudio_Root.PlayStyle.NO_CHANGE, "" ,int.MinValue,"",int.MaxValue);
						Back_AnimeAction = EN_ANIME_ACTION.JUMP_END;
						SetPlayerAnimeSkin();
					}
				}
			}
		}
		// Saved on every call and by every branch, so the next call detects edges against these
		// values.
		old_jump = jump;
		old_ground = ground;
		old_vspeed = vspeed;
		old_muteki = muteki;
		old_gun = gun;
		old_die = die;
	}
	public void RL_TamaViewOnOff(bool flg){
		// Passing !flg hides the part, so true shows the bullet and false hides it.
		SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.RPG_BULLET],!flg);
	}
	private void SetAnimeHair(){
		// Shows exactly one of the four hair parts. Any hair kind other than short, twin or long
		// falls back to the ponytail.
		EN_SKIN_KIND hkind = SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.GameData.SoubiSkin[(int)EN_PARTS_KIND.EN_HAIR];
		if(hkind == EN_SKIN_KIND.EN_SHORT_HAIR){
			SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.HAIR_SHORT],false,true);
			SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.HAIR_TWIN],true,true);
			SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.HAIR_LONG],true,true);
			SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.HAIR_PONITE],true,true);
		}else if(hkind == EN_SKIN_KIND.EN_TWIN_TAIL){
			SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.HAIR_TWIN],false,true);
			SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.HAIR_SHORT],true,true);
			SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.HAIR_LONG],true,true);
			SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.HAIR_PONITE],true,true);
		}else if(hkind == EN_SKIN_KIND.EN_LONG_HAIR){
			SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.HAIR_LONG],false,true);
			SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.HAIR_SHORT],true,true);
			SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.HAIR_TWIN],true,true);
			SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.HAIR_PONITE],true,true);
		}else{
			SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.HAIR_PONITE],false,true);
			SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.HAIR_SHORT],true,true);
			SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.HAIR_TWIN],true,true);
			SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.HAIR_LONG],true,true);
		}
	}
	private void SetAnimeParts(EN_PARTS_KIND parts,EN_ANIME_PARTS a_parts1){
		// No skin hides the part. Otherwise the part is shown and its cell 0 is swapped for the
		// skin's cell. The left-ear slot drives the right ear too, and the hat slot shows the
		// ahoge part only when no hat is worn.
		EN_SKIN_KIND skind = SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.GameData.SoubiSkin[(int)parts];
		if(skind == EN_SKIN_KIND.EN_NON_SKIN){
			//なにかの理由でスキン指定（スキン無し）になっている場合にRETURN
			SSRoot.HideSetForce(AnimePartsID[(int)a_parts1],true);
			if(a_parts1 == EN_ANIME_PARTS.EAR_LEFT){
				SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.EAR_RIGHT],true);
			}
			if(parts == EN_PARTS_KIND.EN_HAT){
				SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.AHOGE],false);
			}
			return;
		}else{
			SSRoot.HideSetForce(AnimePartsID[(int)a_parts1],false);
			// Cell chosen as AnimeCellID[ExSkinData.param[skind].AnimeCellKind].
			SSRoot.CellChange( AnimePartsID[(int)a_parts1], 0, AnimeCellID[(int)SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.ExSkinData.param[(int)skind].AnimeCellKind], false );
			if(a_parts1 == EN_ANIME_PARTS.EAR_LEFT){
				SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.EAR_RIGHT],false);
				SSRoot.CellChange( AnimePartsID[(int)EN_ANIME_PARTS.EAR_RIGHT], 0, AnimeCellID[(int)SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.ExSkinData.param[(int)skind].AnimeCellKind], false );
			}
			if(parts == EN_PARTS_KIND.EN_HAT){
				SSRoot.HideSetForce(AnimePartsID[(int)EN_ANIME_PARTS.AHOGE],true);
			}
		}
	}
	public void SetPlayerAnimeGun(EN_GUN_KIND gkind){
		// Every gun kind uses the same GUN part but reads a different equipment slot. Kinds other
		// than machine and rocket use EN_GUN.
		if(gkind == EN_GUN_KIND.MACHINE_GUN){
			SetAnimeParts(EN_PARTS_KIND.EN_MGUN,EN_ANIME_PARTS.GUN);
		}else if(gkind == EN_GUN_KIND.ROCKET_GUN){
			SetAnimeParts(EN_PARTS_KIND.EN_RGUN,EN_ANIME_PARTS.GUN);
		}else{
			SetAnimeParts(EN_PARTS_KIND.EN_GUN,EN_ANIME_PARTS.GUN);
		}
	}
	public void SetPlayerAnimeSkin(bool hair_flg = false){
		// Hair is re-applied only when hair_flg is true, which the start coroutine passes.
		// Animation switches refresh equipment only.
		if(hair_flg){
			SetAnimeHair();
		}

		//はっと
		SetAnimeParts(EN_PARTS_KIND.EN_HAT,EN_ANIME_PARTS.HAT);
		//耳
		SetAnimeParts(EN_PARTS_KIND.EN_EAR,EN_ANIME_PARTS.EAR_LEFT);
		SetAnimeParts(EN_PARTS_KIND.EN_SHOULDER,EN_ANIME_PARTS.BACK);
		SetAnimeParts(EN_PARTS_KIND.EN_TAIL,EN_ANIME_PARTS.TAIL);
		SetPlayerAnimeGun(RunGameManager.Instance.PlayerData.GunKind);
	}

}
