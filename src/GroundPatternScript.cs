/*
 * Resets a ground pattern: SetItem rolls once whether all item objects are shown, then resets
 * every falling floor piece.
 */
using UnityEngine;
using MoreMountains.Tools;

public class GroundPatternScript : MonoBehaviour
{
	/// <summary>
	/// 下のオブジェクト群
	/// </summary>
	public GameObject[] ItemObj;
	public GameObject[] FallYukaObj;

	public float OnRandom = 0.6f;


	public void SetItem()
	{
		SetItemRandom();
		SetFallYuka();
	}

	// 落ち床のスクリプトのの処理セット
	private void SetFallYuka()
	{
		for(int i=0; i < FallYukaObj.Length; i++)
		{
			FallYukaObj[i].GetComponent<YukaFallScript>().ResetYuka();
		}
	}


	/// <summary>
	/// アイテム表示ランダム設定
	/// </summary>
	private void SetItemRandom()
	{
		bool onFlg = false;
		// 確率でアイテムのOnOff設定
		// onの率＝onの設定値より低ければ設定するため0設定だとOFFしない
		if(OnRandom >= 0)
		{
			// One roll covers the whole group. With OnRandom 0.6, a draw of 0.5 shows all items
			// and 0.7 hides them all. A negative OnRandom always hides them.
			if(Random.Range(0, 1.0f) <= OnRandom)
			{
				onFlg = true;
			}
		}

		for(int i=0; i<ItemObj.Length; i++)
		{
			ItemObj[i].SetActive(onFlg);
			// アニメーション再設定をコード
			ItemObj[i].GetComponent<SetItemObjScript>().SetAnimeObj(onFlg);
		}


	}
}
