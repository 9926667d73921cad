using UnityEngine;

/// <summary>
/// シーンをまたいで残るゲーム全体の管理。Deb_ で始まるフラグはインスペクタで立てる開発用の上書きで、
/// PlayerDataManagerScript.DataLoad がセーブを読んだあとに当てる
/// </summary>
public class GameManagerScript : SingletonMonoBehaviour<GameManagerScript> {

	public bool RakutenErrFlg;		//楽天の広告が出せない
	public bool Deb_KoukokuFlg;		//広告を出さない
	public bool DebugDougaFlg;		//動画を見たことにする

	//デバッグ用の上書き
	public bool Deb_AllSkinFlg;
	public int Deb_AllSkinNum;
	public bool Deb_SkinFlg;
	public EN_SKIN_KIND Deb_SkinKind;
	public int Deb_SkinNum;
	public bool Deb_ClearStageFlg;
	public int Deb_ClearStage;
	public bool Deb_SkinTicketFlg;
	public long Deb_SkinTicketNum;
	public bool Deb_PointFlg;
	public long Deb_Point;
	public bool Deb_LvSetFlg;
	public int Deb_HpLv;
	public int Deb_JumpLv;
	public int Deb_LuckLv2;
	public int Deb_GunLv;
	public int Deb_GunKankakuLv;
	public int Deb_MGunLv;
	public int Deb_RGunLv;
	public int Deb_MGunTamaLv;
	public int Deb_RGunTamaLv;

	void Awake()
	{
		if (this != GameManagerScript.Instance) {
			Destroy (this.gameObject);
			return;
		} else {
			DontDestroyOnLoad (this);
		}
	}
}
