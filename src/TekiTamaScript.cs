/*
 * Moves an enemy shot each frame along a normalized direction, with an optional up-and-down drift.
 * It destroys the shot once it leaves a fixed box and reports player contact to RunGameManager
 * while AtariFlg is on. Until SetTamaData is called, TamaDir is zero, so the object does not move
 * but can still hit.
 */
using UnityEngine;
using MoreMountains.InfiniteRunnerEngine;

/// <summary>
/// 敵の弾: 向きと速さで進み（ジグザグもある）、画面の外で消え、プレイヤーに当たれば傷つける。
/// 敵の体に付ければ、触れたプレイヤーを傷つける
/// </summary>
public class TekiTamaScript : MonoBehaviour
{
	public bool AtariFlg = true;		//プレイヤーを傷つけるか（弾の床は乗れるだけ）
	private Vector3 TamaDir;
	private float TamaSpeed;
	private bool GizaGizaFlg;
	private float KeikaTime;

	public void SetTamaData(Vector3 dir, float speed, bool atari_flg, bool gizagiza_flg = false)
	{
		TamaDir = dir.normalized;
		TamaSpeed = speed;
		AtariFlg = atari_flg;
		GizaGizaFlg = gizagiza_flg;
		KeikaTime = 0f;
	}

	void Update ()
	{
		KeikaTime += Time.deltaTime;
		Vector3 move = TamaDir * TamaSpeed * Time.deltaTime;
		// For the first 0.5 s the drift is +3 units per second, for the next 0.5 s it is -3, and
		// so on.
		if(GizaGizaFlg)
		{
			//ジグザグ: 0.5 秒ごとに上下が変わる
			move.y += ((int)(KeikaTime * 2f) % 2 == 0 ? 3f : -3f) * Time.deltaTime;
		}
		transform.position += move;

		Vector3 pos = transform.position;
		if(pos.x < -12f || pos.x > 24f || pos.y < -12f || pos.y > 12f)
		{
			Destroy(gameObject);
		}
	}

	void OnTriggerEnter2D(Collider2D other)
	{
		if(AtariFlg && other.gameObject.CompareTag("Player"))
		{
			RunGameManager.Instance.PlayerDamage(other.gameObject.GetComponent<Jumper>());
		}
	}
}
