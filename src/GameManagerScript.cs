/*
 * Holds game-wide flags and debug overrides on one object kept across scene loads. It also checks
 * the network, picks the mode badge for a clear count, and sends scores to the NCMB ranking.
 * SendRank gives its result only through PlayerDataManagerScript, so callers read GameData.Ranking
 * once RankingKousin turns true.
 */
using UnityEngine;
using NCMB;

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
		// A second copy, such as one brought in by loading a scene again, finds the first copy
		// already cached in Instance and destroys itself.
		if (this != GameManagerScript.Instance) {
			Destroy (this.gameObject);
			return;
		} else {
			DontDestroyOnLoad (this);
		}
	}

	//ネットにつながっているか
	public bool CheckNetwork()
	{
		return Application.internetReachability != NetworkReachability.NotReachable;
	}

	/// <summary>
	/// clear_no が届いたモードのバッジ（15 ステージで 1 章: 1 章 hard, 2 章 expert, 3 章から endless）。通常モードは出さない
	/// </summary>
	public void SetModeBadgeSprite(UISprite sprite, int clear_no)
	{
		// This is integer division: clear_no 14 gives 0 and hides the badge, 31 gives 2 (expert),
		// and every value from 45 up gives endless.
		int mode_num = clear_no / 15;
		sprite.enabled = mode_num > 0;
		sprite.spriteName = mode_num == 1 ? "badge_hard" : mode_num == 2 ? "badge_expert" : "badge_endless";
	}

	/// <summary>
	/// スコアをランキングに送り、それより上のスコアの数から順位を出して GameData.Ranking に入れ、RankingKousin で知らせる
	/// </summary>
	public void SendRank(long score)
	{
		NCMBObject record = new NCMBObject("Ranking");
		record["score"] = score;
		record.SaveAsync((NCMBException save_error) => {
			if (save_error != null) {
				Debug.LogWarning("ランキング送信失敗: " + save_error.Message);
				return;
			}
			// Only strictly greater scores are counted, so ties share a rank and the record just
			// saved never counts against itself; a score of 500 with three higher scores gets rank
			// 4.
			NCMBQuery<NCMBObject>.GetQuery("Ranking").WhereGreaterThan("score", score).CountAsync((int count, NCMBException count_error) => {
				if (count_error != null) {
					Debug.LogWarning("順位取得失敗: " + count_error.Message);
					return;
				}
				PlayerDataManagerScript.Instance.GameData.Ranking = count + 1;
				PlayerDataManagerScript.Instance.RankingKousin = true;
			});
		});
	}
}
