/*
 * Forms the blast area of a launcher shot. While it exists, each enemy-tagged collider it touches
 * takes Damage, either through TekiScript or through a SpriteStudio collider component. HaniOn
 * schedules the blast's removal 0.1 s later.
 */
using UnityEngine;

public class LuncherHaniScript : MonoBehaviour
{
	[HideInInspector]
	public decimal Damage;

	/// <summary>
	/// 呼ばれたら時間で死亡する予約を入れる
	/// このスクリプトはトリガーの後に親に消す条件を入れられないのでこのスクリプトを追加する
	/// </summary>
	public void HaniOn()
	{
		Destroy(gameObject, 0.1f);
	}
	

	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.gameObject.CompareTag("TekiTag"))
		{
			// 0.9.12修正　アニマコライダーに対応
			TekiScript TekiSc;
			TekiSc = other.GetComponent<TekiScript>();
			// TekiScript takes precedence, and the SpriteStudio collider is tried only when it is
			// missing; a collider with neither is ignored.
			if(TekiSc != null)
			{
				TekiSc.AtariTama(Damage, true);
			}else{
				Script_SpriteStudio_Collider ColliderSc;
				ColliderSc = other.GetComponent<Script_SpriteStudio_Collider>();

				if(ColliderSc != null)
				{
					ColliderSc.AtariKaraUketaFunc(Damage, true);
				}
			}
		}
	}


}
