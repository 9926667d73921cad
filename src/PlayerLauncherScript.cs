using UnityEngine;

public class PlayerLauncherScript : MonoBehaviour
{
	public GameObject PreHitParticle;
	
	/// <summary>
	/// Set after a hit so the shot stops moving while its hit effect and sound play.
	/// </summary>
	private bool DesWaitFlg;

	public GameObject LauncherImageObj;
	public LuncherHaniScript LHaniSc;

	private bool HitFlg;


	void Start () 
	{
		HitFlg = false;
		DesWaitFlg = false;
	}

	/// <summary>
	/// Sets the damage.
	/// </summary>
	public void SetDamage(decimal da)
	{
		LHaniSc.Damage = da;
	}
	
	void FixedUpdate () 
	{
		// 飛ばす
		if(!DesWaitFlg)
		{
			// Moves 10 units per second rightward; Time.deltaTime equals the fixed step inside
			// FixedUpdate.
			transform.position += Vector3.right * 10 * Time.deltaTime;
		}

		//	生存時間　当たらなかったら消える
		if(transform.position.x >= 8)
		{
			Destroy (gameObject);
		}
	}


	void OnTriggerEnter2D(Collider2D other)
	{
		// A shot only hits once; the collider is also disabled in HitLauncher.
		if(HitFlg)
			return;
		
		if(other.gameObject.CompareTag("TekiTag"))
		{
			TekiScript enemyScript = other.GetComponent<TekiScript>();
			if(enemyScript != null)
			{
				// Activates the damage area; its Damage must already be set through SetDamage.
				LHaniSc.gameObject.SetActive(true);
			}
			else
			{
				// 0.9.12修正　アニマコライダーに対応
				Script_SpriteStudio_Collider ColliderSc;
				ColliderSc = other.GetComponent<Script_SpriteStudio_Collider>();

				if(ColliderSc != null)
				{
					LHaniSc.gameObject.SetActive(true);
				}
			}

			// Any enemy tag counts as a hit, even if neither enemy component was found.
			HitLauncher();
		}else if(other.gameObject.CompareTag("TamaDestroyTag")){
			// タップ範囲当たりタグ
			Destroy(gameObject);
		}else{
			// いろいろ当たったら
			HitLauncher();
		}
	}

	private void HitLauncher()
	{
		HitFlg = true;
		GetComponent<Collider2D>().enabled = false;

		Instantiate(PreHitParticle, gameObject.transform.position, Quaternion.identity);

		LauncherImageObj.SetActive(false);
		LHaniSc.HaniOn();
		DesWaitFlg = true;

		SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_LAUNCHER_HIT);
		// Destroyed after 1.2 s so the hit area and sound can finish first.
		Destroy (gameObject, 1.2f);
	}
}
