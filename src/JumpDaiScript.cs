/*
 * Acts as a trigger for a jump pad. A Player touching it gets JumpDaiOn with JumpKind. If an
 * animation name is set, the pad also plays that SpriteStudio animation and a sound. A collider
 * tagged TamaDestroyTag removes the pad.
 */
using UnityEngine;
using MoreMountains.InfiniteRunnerEngine;

public class JumpDaiScript : MonoBehaviour
{
	/// <summary>
	/// ジャンプ大アニメーションの番号指定
	/// 0：ノーマル、1：大
	/// </summary>
	public int JumpKind;

	public Script_SpriteStudio_Root SSRoot;			// 再生用
	public string JumpAnimeName = string.Empty;		// 再生用

	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.gameObject.CompareTag("Player"))
		{
			Jumper JumperSc = other.gameObject.GetComponent<Jumper>();
			if(JumperSc == null)
				return;

			// プレイヤのジャンプ処理呼び出し
			JumperSc.JumpDaiOn(JumpKind);

			// アニメ再生
			if(!string.IsNullOrEmpty(JumpAnimeName))
			{
				// The animation index is looked up by name on each hit.
				int index = SSRoot.IndexGetAnimation(JumpAnimeName);
				SSRoot.AnimationPlay(index);
				SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_JUMPDAI);
			}
		}else if(other.gameObject.CompareTag("TamaDestroyTag")){
			// タップ範囲当たりタグ
			Destroy(gameObject);
		}
	}
}
