/*
 * Drives the power-up screen, where each upgrade row in PowerViewSc shows its current level and
 * the point cost of the next level, and its button spends points to raise that level. Start first
 * removes and repositions the rows that the player's StageClearNo has not unlocked yet. It then
 * fills every remaining row through SetPowerUpLabelsAll. Each purchase button checks the cost
 * against the saved Point total again, deducts it, raises the level, saves through PDataMSc and
 * refreshes all rows so that costs, enabled state and the point label stay in step. A cost of -1
 * in the status table marks a stat as maxed.
 */
using UnityEngine;

public class PowerUpScript : MonoBehaviour {

	/// <summary>
	/// SetPowerUpLabels and the buttons index this array with (int)EN_POWERUP_KIND, so the element
	/// order must follow that enum. Elements 2 to 5 may be destroyed by PowerUpLabelSetting.
	/// </summary>
	public PowerUpViewScript[] PowerViewSc;		//0:GunDamage 1:GunKankaku 2:MGunDamage 3:MGunTama 4:RGunDamage 5:RGunTama 6:HpNum 7:JumpNum 8:LuckNum
	public UILabel PointNumLabel;

	private PlayerDataManagerScript PDataMSc;
	/// <summary>
	/// Start leaves its x and z at zero, so the row moves in PowerUpLabelSetting change only the
	/// local y.
	/// </summary>
	private Vector3 TempVec3;			//汎用
	public UIScrollView PowerupSView;


	/// <summary>
	/// Start clears it and every successful purchase sets it. Nothing in this class reads it.
	/// </summary>
	[HideInInspector]
	public bool PowerUpFlg = false;

	public GameObject SkinNewObj;

	// Use this for initialization
	void Awake () {
		// Fetched in Awake so the player data singleton is ready before Start lays out and fills
		// the rows.
		PDataMSc = SingletonMonoBehaviour<PlayerDataManagerScript>.Instance;
	}

	void Start () {
		PowerUpFlg = false;
		// This must run before PowerUpLabelSetting, which writes only the y of this vector.
		TempVec3 = Vector3.zero;

		// Locked rows are removed before SetPowerUpLabelsAll runs, and its StageClearNo checks
		// skip the same rows.
		PowerUpLabelSetting();

		SetPowerUpLabelsAll();
	}

	//新スキン追加 NEW表示
	public void SkinNewView(bool flg){
		SkinNewObj.SetActive (flg);
	}


	//クリア前マスター殺しておく
	void PowerUpLabelSetting(){
		//Stage1クリア前
		if (PDataMSc.GameData.StageClearNo < 1) {
			// With no stage cleared, rows 2 to 5 are destroyed and rows 6 onward move up 140
			// apart: row 6 to y -280, row 7 to -420, row 8 to -560.
			int iMaxLen = PowerViewSc.Length;
			for (int k = 2; k < 6; k++) {
				Destroy (PowerViewSc [k].gameObject);
			}

			for(int i = 6; i < iMaxLen; i++){
				TempVec3.y = -280f - (i - 6) * 140f;
				PowerViewSc[i].transform.localPosition = TempVec3;
			}
		} else if (PDataMSc.GameData.StageClearNo < 4) {
			// With StageClearNo 1 to 3, only rows 4 and 5 go, so row 6 lands at -560, row 7 at
			// -700 and row 8 at -840. From 4 on neither branch runs and each row keeps its placed
			// position.
			int iMaxLen = PowerViewSc.Length;
			for (int k = 4; k < 6; k++) {
				Destroy (PowerViewSc [k].gameObject);
			}

			for(int i = 6; i < iMaxLen; i++){
				TempVec3.y = -560f - (i - 6) * 140f;
				PowerViewSc[i].transform.localPosition = TempVec3;
			}
		}
		//各Label設置
		PowerupSView.ResetPosition();
	}

	//まとめて更新
	public void SetPowerUpLabelsAll(){
		//ダメージ
		SetPowerUpLabels(EN_POWERUP_KIND.GUN_DAMAGE);

		//間隔
		SetPowerUpLabels(EN_POWERUP_KIND.GUN_INTERVAL);

		//近接強化ダメージ StageclearNo 1以降
		if (PDataMSc.GameData.StageClearNo >= 1) {
			//ダメージ
			SetPowerUpLabels(EN_POWERUP_KIND.MGUN_DAMAGE);
		
			//玉数
			SetPowerUpLabels(EN_POWERUP_KIND.MGUN_TAMAUP);

			//遠距離強化 StageclearNo 4以降
			if (PDataMSc.GameData.StageClearNo >= 4) {
				// These thresholds match PowerUpLabelSetting, so rows it destroyed are never
				// refreshed here.
				SetPowerUpLabels(EN_POWERUP_KIND.RGUN_DAMAGE);
		
				//玉数
				SetPowerUpLabels(EN_POWERUP_KIND.RGUN_TAMAUP);
			}
				
		}


		//体力
		SetPowerUpLabels(EN_POWERUP_KIND.HP);

		//ジャンプ
		SetPowerUpLabels(EN_POWERUP_KIND.JUMP);

		//運
		SetPowerUpLabels(EN_POWERUP_KIND.LUCK);
			
		//ポイント
		SetPointNumLabel();
	}
		
	//各Labelsのテキストを設定し、
	//可・非アクティブを設定する。
	public void SetPowerUpLabels(EN_POWERUP_KIND pkind){

		// The enum value is used directly as the PowerViewSc row index.
		int iNumber = (int)pkind;
		//ポイント
		long iUpCap = 0;
		//Level
		int iLv = 0;

		if (pkind == EN_POWERUP_KIND.GUN_DAMAGE) {//ガン攻撃力
			iLv = PDataMSc.GameData.GunDamageLv;
			// param is indexed by the current level, so each entry is the cost of the next
			// upgrade. A value of -1 means the stat is already at its maximum.
			iUpCap = PDataMSc.ExPlayerStatusData.param [iLv].GunDamagePoint;

			//LV10以下のみオススメ表示
			if (iLv < 10) {
				// The badge shows only when an upgrade exists and is affordable. For example, a
				// cost of 500 with 800 points shows it, and with 400 points it hides.
				if (iUpCap > PDataMSc.GameData.Point || iUpCap == -1) {
					PowerViewSc[iNumber].SetOsusume(false);
				} else {
					PowerViewSc[iNumber].SetOsusume(true);
				}
			} else {
				PowerViewSc[iNumber].SetOsusume(false);
			}
		
		
		} else if (pkind == EN_POWERUP_KIND.GUN_INTERVAL) {	//ガン間隔
			// Gun interval, the close and long gun rows and luck never call SetOsusume, so their
			// badge keeps whatever state it already had.
			iLv = PDataMSc.GameData.GunKankakuLv;
			iUpCap = PDataMSc.ExPlayerStatusData.param[iLv].GunKankakuPoint;
		
		
		} else if (pkind == EN_POWERUP_KIND.MGUN_DAMAGE) {//近接攻撃力
			iLv = PDataMSc.GameData.MGunDamageLv;
			iUpCap = PDataMSc.ExPlayerStatusData.param[iLv].MGunDamagePoint;
		
		
		} else if (pkind == EN_POWERUP_KIND.MGUN_TAMAUP) {//近接玉数
			iLv = PDataMSc.GameData.MGunTamaLv;
			iUpCap = PDataMSc.ExPlayerStatusData.param[iLv].MGunTamaPoint;
		
		
		} else if (pkind == EN_POWERUP_KIND.RGUN_DAMAGE) {//遠距離攻撃力
			iLv = PDataMSc.GameData.RGunDamageLv;
			iUpCap = PDataMSc.ExPlayerStatusData.param[iLv].RGunDamagePoint;
		
		
		} else if (pkind == EN_POWERUP_KIND.RGUN_TAMAUP) {//遠距離玉数
			iLv = PDataMSc.GameData.RGunTamaLv;
			iUpCap = PDataMSc.ExPlayerStatusData.param[iLv].RGunTamaPoint;
		
		
		} else if (pkind == EN_POWERUP_KIND.HP) {//体力
			iLv = PDataMSc.GameData.HpLv;
			iUpCap = PDataMSc.ExPlayerStatusData.param[iLv].HpNumPoint;

			//LV2以下のみオススメ表示
			if (iLv < 2) {
				// Same badge rule as gun damage, limited by the check above to stored levels 0 and
				// 1.
				if (iUpCap > PDataMSc.GameData.Point || iUpCap == -1) {
					PowerViewSc[iNumber].SetOsusume(false);
				} else {
					PowerViewSc[iNumber].SetOsusume(true);
				}
			} else {
				PowerViewSc[iNumber].SetOsusume(false);
			}
		
		
		} else if (pkind == EN_POWERUP_KIND.JUMP) {//ジャンプ
			iLv = PDataMSc.GameData.JumpLv;
			iUpCap = PDataMSc.ExPlayerStatusData.param[iLv].JumpNumPoint;

			//LV2以下のみオススメ表示
			if (iLv < 2) {
				if (iUpCap > PDataMSc.GameData.Point || iUpCap == -1) {
					PowerViewSc[iNumber].SetOsusume(false);
				} else {
					PowerViewSc[iNumber].SetOsusume(true);
				}
			} else {
				PowerViewSc[iNumber].SetOsusume(false);
			}
		
		} else if (pkind == EN_POWERUP_KIND.LUCK) {//スコア倍率
			iLv = PDataMSc.GameData.LuckLv;
			iUpCap = PDataMSc.ExPlayerStatusData.param[iLv].LuckPoint;

		}

		//ひょうじ
		//Lv
		if (iUpCap == -1) {
			// A -1 cost switches the row to its Max state and passes an empty cost, which SetPoint
			// turns into a hidden label.
			PowerViewSc[iNumber].SetLv ("Max");
			PowerViewSc[iNumber].SetPoint(string.Empty);
		} else {
			// Levels are stored zero-based and shown one-based, so a stored 0 shows as "1". The
			// cost is digit-grouped, so 12345 becomes 12,345 where the culture groups with commas.
			PowerViewSc[iNumber].SetLv (string.Empty + (iLv + 1));
			PowerViewSc[iNumber].SetPoint(string.Format("{0:#,##0}",iUpCap));
		}

		//Pt
		if (iUpCap > PDataMSc.GameData.Point || iUpCap == -1) {
			// Maxed or unaffordable rows are dimmed. Only a strictly greater cost disables a row,
			// so a cost equal to Point stays enabled.
			PowerViewSc[iNumber].SetEnable (false);
		} else {
			PowerViewSc[iNumber].SetEnable (true);
		}

	}

	//Button 以下共通
	//各ボタンのイベント


	//ガン攻撃力
	public void GunDamagePowerUpButton(){
		// Reads the next-level cost and refuses if the stat is maxed or too expensive. Otherwise
		// it plays the sound, deducts the cost, raises the level and saves, then redraws.
		int iLv = PDataMSc.GameData.GunDamageLv;
		decimal iUpCap = PDataMSc.ExPlayerStatusData.param[iLv].GunDamagePoint;
		// Repeats the affordability check from the labels, so a press on a greyed row buys
		// nothing; when points are short the row shows so.
		if (iUpCap > PDataMSc.GameData.Point || iUpCap == -1) {
			if (iUpCap != -1) PowerViewSc[(int)EN_POWERUP_KIND.GUN_DAMAGE].PointFusokuSc.DrawPointFusokuObj();
			return;
		}

		SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_POWERUP,false);
		// The cost is passed negated, so AddPoint lowers the total.
		PDataMSc.AddPoint(-iUpCap);
		PDataMSc.GameData.GunDamageLv++;
		// Saving comes after both the point and level changes, so the stored data holds both.
		PDataMSc.SaveData();

		PowerViewSc[(int)EN_POWERUP_KIND.GUN_DAMAGE].LevelupSc.DrawPowerUpObj();

		PowerUpFlg = true;
		// Every row is refreshed, not just this one, because the lower Point total can make other
		// rows unaffordable.
		SetPowerUpLabelsAll();
	}

	//ガン間隔
	public void GunKankakuPowerUpButton(){
		// Same purchase sequence as GunDamagePowerUpButton, applied to GunKankakuLv and its row.
		int iLv = PDataMSc.GameData.GunKankakuLv;
		decimal iUpCap = PDataMSc.ExPlayerStatusData.param[iLv].GunKankakuPoint;
		if (iUpCap > PDataMSc.GameData.Point || iUpCap == -1) {
			if (iUpCap != -1) PowerViewSc[(int)EN_POWERUP_KIND.GUN_INTERVAL].PointFusokuSc.DrawPointFusokuObj();
			return;
		}

		SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_POWERUP,false);
		PDataMSc.AddPoint(-iUpCap);
		PDataMSc.GameData.GunKankakuLv++;
		PDataMSc.SaveData();

		PowerViewSc[(int)EN_POWERUP_KIND.GUN_INTERVAL].LevelupSc.DrawPowerUpObj();

		PowerUpFlg = true;
		SetPowerUpLabelsAll();
	}

	//近接威力
	public void MGunPowerUpButton(){
		// Same purchase sequence, applied to MGunDamageLv.
		int iLv = PDataMSc.GameData.MGunDamageLv;
		long iUpCap = PDataMSc.ExPlayerStatusData.param[iLv].MGunDamagePoint;
		if (iUpCap > PDataMSc.GameData.Point || iUpCap == -1) {
			// -1 is excluded so that a maxed row returns silently without the point-short effect.
			if (iUpCap != -1) PowerViewSc[(int)EN_POWERUP_KIND.MGUN_DAMAGE].PointFusokuSc.DrawPointFusokuObj();
			return;
		}

		SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_POWERUP,false);
		PDataMSc.AddPoint(-iUpCap);
		PDataMSc.GameData.MGunDamageLv++;
		PDataMSc.SaveData();

		PowerViewSc[(int)EN_POWERUP_KIND.MGUN_DAMAGE].LevelupSc.DrawPowerUpObj();

		PowerUpFlg = true;

		SetPowerUpLabelsAll();
	}

	//近接玉数
	public void MGunTamaPowerUpButton(){
		// Same purchase sequence, applied to MGunTamaLv.
		int iLv = PDataMSc.GameData.MGunTamaLv;
		long iUpCap = PDataMSc.ExPlayerStatusData.param[iLv].MGunTamaPoint;
		if (iUpCap > PDataMSc.GameData.Point || iUpCap == -1) {
			if (iUpCap != -1) PowerViewSc[(int)EN_POWERUP_KIND.MGUN_TAMAUP].PointFusokuSc.DrawPointFusokuObj();
			return;
		}

		SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_POWERUP,false);
		PDataMSc.AddPoint(-iUpCap);
		PDataMSc.GameData.MGunTamaLv++;
		PDataMSc.SaveData();

		PowerViewSc[(int)EN_POWERUP_KIND.MGUN_TAMAUP].LevelupSc.DrawPowerUpObj();

		PowerUpFlg = true;

		SetPowerUpLabelsAll();
	}

	//遠距離ダメージ
	public void RGunPowerUpButton(){
		// Same purchase sequence, applied to RGunDamageLv.
		int iLv = PDataMSc.GameData.RGunDamageLv;
		long iUpCap = PDataMSc.ExPlayerStatusData.param[iLv].RGunDamagePoint;
		if (iUpCap > PDataMSc.GameData.Point || iUpCap == -1) {
			if (iUpCap != -1) PowerViewSc[(int)EN_POWERUP_KIND.RGUN_DAMAGE].PointFusokuSc.DrawPointFusokuObj();
			return;
		}

		SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_POWERUP,false);
		PDataMSc.AddPoint(-iUpCap);
		PDataMSc.GameData.RGunDamageLv++;
		PDataMSc.SaveData();

		PowerViewSc[(int)EN_POWERUP_KIND.RGUN_DAMAGE].LevelupSc.DrawPowerUpObj();

		PowerUpFlg = true;

		SetPowerUpLabelsAll();
	}

	//遠距離玉数
	public void RGunTamaPowerUpButton(){
		// Same purchase sequence, applied to RGunTamaLv.
		int iLv = PDataMSc.GameData.RGunTamaLv;
		long iUpCap = PDataMSc.ExPlayerStatusData.param[iLv].RGunTamaPoint;
		if (iUpCap > PDataMSc.GameData.Point || iUpCap == -1) {
			if (iUpCap != -1) PowerViewSc[(int)EN_POWERUP_KIND.RGUN_TAMAUP].PointFusokuSc.DrawPointFusokuObj();
			return;
		}

		SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_POWERUP,false);
		PDataMSc.AddPoint(-iUpCap);
		PDataMSc.GameData.RGunTamaLv++;
		PDataMSc.SaveData();

		PowerViewSc[(int)EN_POWERUP_KIND.RGUN_TAMAUP].LevelupSc.DrawPowerUpObj();

		PowerUpFlg = true;

		SetPowerUpLabelsAll();
	}

	//体力
	public void HpPowerUpButton(){
		// Same purchase sequence, applied to HpLv.
		int iLv = PDataMSc.GameData.HpLv;
		long iUpCap = PDataMSc.ExPlayerStatusData.param[iLv].HpNumPoint;
		if (iUpCap > PDataMSc.GameData.Point || iUpCap == -1) {
			if (iUpCap != -1) PowerViewSc[(int)EN_POWERUP_KIND.HP].PointFusokuSc.DrawPointFusokuObj();
			return;
		}

		SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_POWERUP,false);
		PDataMSc.AddPoint(-iUpCap);
		PDataMSc.GameData.HpLv++;
		PDataMSc.SaveData();

		PowerViewSc[(int)EN_POWERUP_KIND.HP].LevelupSc.DrawPowerUpObj();

		PowerUpFlg = true;

		SetPowerUpLabelsAll();
	}

	//ジャンプ
	public void JumpPowerUpButton(){
		// Same purchase sequence, applied to JumpLv.
		int iLv = PDataMSc.GameData.JumpLv;
		long iUpCap = PDataMSc.ExPlayerStatusData.param[iLv].JumpNumPoint;
		if (iUpCap > PDataMSc.GameData.Point || iUpCap == -1) {
			if (iUpCap != -1) PowerViewSc[(int)EN_POWERUP_KIND.JUMP].PointFusokuSc.DrawPointFusokuObj();
			return;
		}

		SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_POWERUP,false);
		PDataMSc.AddPoint(-iUpCap);
		PDataMSc.GameData.JumpLv++;
		PDataMSc.SaveData();

		PowerViewSc[(int)EN_POWERUP_KIND.JUMP].LevelupSc.DrawPowerUpObj();

		PowerUpFlg = true;

		SetPowerUpLabelsAll();
	}

	//運
	public void LuckPowerUpButton(){
		// Same purchase sequence, applied to LuckLv.
		int iLv = PDataMSc.GameData.LuckLv;
		long iUpCap = PDataMSc.ExPlayerStatusData.param[iLv].LuckPoint;
		if (iUpCap > PDataMSc.GameData.Point || iUpCap == -1) {
			if (iUpCap != -1) PowerViewSc[(int)EN_POWERUP_KIND.LUCK].PointFusokuSc.DrawPointFusokuObj();
			return;
		}

		SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_POWERUP,false);
		PDataMSc.AddPoint(-iUpCap);
		PDataMSc.GameData.LuckLv++;
		PDataMSc.SaveData();

		PowerViewSc[(int)EN_POWERUP_KIND.LUCK].LevelupSc.DrawPowerUpObj();

		PowerUpFlg = true;

		SetPowerUpLabelsAll();
	}



	//SetPoint
	public void SetPointNumLabel(){
		// Called at the end of every SetPowerUpLabelsAll, so the total reflects the latest
		// purchase.
		PointNumLabel.text = string.Format("{0:#,##0}",PDataMSc.GameData.Point);
	}
}
