/*
 * Animates a collected treasure icon into a row slot. SetTakara picks the slot index. Start plays
 * a drop sound and starts a coroutine. After 0.5 s the coroutine adds the particle prefab as a
 * child, moves the object over 0.3 s to the slot's local X at Y 296, and scales it to 0.8. A chime
 * plays when the move completes.
 */
using UnityEngine;
using System.Collections;
using MoreMountains.InfiniteRunnerEngine;

public class TakaraScript : MonoBehaviour {
	private				int		TakaraCt;
	/// <summary>
	/// Local X for slots 0 to 4, 48 apart; TakaraCt must be in 0–4 to index it.
	/// </summary>
	private				float[]	TakaraPos = new float[] {-280F, -232F, -184F, -136F, -88F};	// X位置データ
	public				GameObject	PreTakaraParticle;		// 宝物GET
	
	//----------------------------------------------------------
	//	初期化 Awakeは全てのオブジェクトが初期化される前に実行
	//----------------------------------------------------------
	void	Awake()
	{
		// TakaraCt is read 0.5 s after Start, so SetTakara only has to run before then; otherwise
		// slot 0 is used.
		TakaraCt		=		0;
	}
	
	//--------------------------------------------------------------
	//	開始時の処理
	//--------------------------------------------------------------
	void	Start ()
	{
		SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_TAKARA_DROP);
		StartCoroutine(TakaraStartCoroutine());
	}
	
	//----------------------------------------------------------
	//	宝物の取得数指定
	//----------------------------------------------------------
	public	void	SetTakara(int tct)
	{
		TakaraCt		=		tct;
	}
	
	//--------------------------------------------------------------
	//	宝物生成時のアニメン指定
	//--------------------------------------------------------------
	IEnumerator	TakaraStartCoroutine()
	{
		yield return new WaitForSeconds(0.5f);
		NGUITools.AddChild(this.gameObject,PreTakaraParticle);
		// iTween calls MoveEnd on this object by name when the move finishes.
		iTween.MoveTo(gameObject,iTween.Hash("x",TakaraPos[TakaraCt],"y",296,"time",0.3f,"oncomplete","MoveEnd","islocal",true));
		iTween.ScaleTo (gameObject,iTween.Hash("x", 0.8f,"y",0.8f,"z",0.8f,"time",0.3f));
		yield return null;
	}
	
	//--------------------------------------------------------------
	//	動作終了時の処理
	//--------------------------------------------------------------
	void	MoveEnd()
	{
		// SEを鳴らす
		SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_CHIRIN);
		// 0.3秒待機
		StartCoroutine(WaitMoveEnd());
	}
	
	//--------------------------------------------------------------
	//	動作終了時の処理
	//--------------------------------------------------------------
	IEnumerator	WaitMoveEnd()
	{
		yield return new WaitForSeconds(0.3f);
	}
}
