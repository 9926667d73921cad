/*
 * Spawns a pooled pickup object as a child of this object when SetAnimeObj(true) is called; false
 * does nothing. The pool is chosen from ItemKind. Gold and silver coins turn into bronze once the
 * stage count reaches 10 or 30. Rocket and machine-gun items appear only from stage number 4 or 1.
 * Every other kind spawns bronze.
 */
using UnityEngine;
using MoreMountains.InfiniteRunnerEngine;

public class SetItemObjScript : MonoBehaviour {
	public EN_ITEM_KIND ItemKind;
	// Use this for initialization
	void Start () {
	
	}
	public void SetAnimeObj(bool tb){
		if(tb){
			//追加
			if(ItemKind == EN_ITEM_KIND.COIN_GOLD || ItemKind == EN_ITEM_KIND.COIN_SILVER){
				//コインの場合
				int gsc_no = 0;
				int max_num;
				int coinNo;
				if(ItemKind == EN_ITEM_KIND.COIN_GOLD){
					gsc_no = RunGameManager.Instance.GetStageGCoinNum;
					max_num = 10;
					coinNo = (int)EN_POOL_OBJ.COIN_GOLD;
				}else{
					gsc_no = RunGameManager.Instance.GetStageSCoinNum;
					max_num = 30;
					coinNo = (int)EN_POOL_OBJ.COIN_SILVER;
				}
				// Example: with a gold count of 10, 10 < 10 is false, so a bronze coin spawns
				// instead.
				if(gsc_no < max_num){
					GameObject tobj = RunGameManager.Instance.PlayerPoolObj[coinNo].GetInstance(this.gameObject.transform);
					if(tobj != null){
						// Puts the spawned object at the parent's origin. A null result from the
						// pool leaves nothing spawned.
						tobj.transform.localPosition = Vector3.zero;
					}
				}else{
					GameObject tobj = RunGameManager.Instance.PlayerPoolObj[(int)EN_POOL_OBJ.COIN_BRONZE].GetInstance(this.gameObject.transform);
					if(tobj != null){
						tobj.transform.localPosition = Vector3.zero;
					}
				}
			}else if(ItemKind == EN_ITEM_KIND.RGUN || ItemKind == EN_ITEM_KIND.MGUN){
				//ロケランもしくはおにぎり
				int itemNo = 0;
				int poolNo;
				if(ItemKind == EN_ITEM_KIND.RGUN){
					poolNo = (int)EN_POOL_OBJ.RGUN;
					itemNo = 4;
				}else{
					poolNo = (int)EN_POOL_OBJ.MGUN;
					itemNo = 1;
				}
				//ステージレベルが達していなければ出さない
				if(RunGameManager.Instance.StageNo >= itemNo){
					GameObject tobj = RunGameManager.Instance.PlayerPoolObj[poolNo].GetInstance(this.gameObject.transform);
					if(tobj != null){
						tobj.transform.localPosition = Vector3.zero;
					}
				}
			}else{
				//しじみの場合
				GameObject tobj = RunGameManager.Instance.PlayerPoolObj[(int)EN_POOL_OBJ.COIN_BRONZE].GetInstance(this.gameObject.transform);
				if(tobj != null){
					tobj.transform.localPosition = Vector3.zero;
				}
			}
		}
	}
}
