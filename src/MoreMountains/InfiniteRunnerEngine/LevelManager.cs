/*
 * Holds the scroll speeds, shared through the static Instance, and decides when the player has
 * left the playable area.
 */
using UnityEngine;

namespace MoreMountains.InfiniteRunnerEngine
{
	/// <summary>
	/// 走る速さ（地面が流れる速さ）と、プレイヤーが出たら死ぬ範囲
	/// </summary>
	public class LevelManager : MonoBehaviour
	{
		public static LevelManager Instance;

		/// 走っているあいだの速さ（RunGameManager が走り出しで Speed に入れ、止まるときは 0）
		public float InitialSpeed = 6f;
		[HideInInspector]
		public float Speed;
		/// 水中と空のステージの背景の速さ
		public float InitialTokuSpeed = 3f;
		[HideInInspector]
		public float TokuSpeed;
		public Bounds DeathBounds;

		void Awake()
		{
			Instance = this;
			InitTokuSpeed();
		}

		public void InitTokuSpeed()
		{
			TokuSpeed = InitialTokuSpeed;
		}

		/// <summary>
		/// プレイヤーの範囲が DeathBounds と重ならなければ死
		/// </summary>
		public bool CheckDeathCondition(Bounds bounds)
		{
			// Tests each axis for separation: the boxes miss when the gap between their centres is
			// larger than the sum of their half-sizes on either axis. Boxes that only touch at an
			// edge count as overlapping, so the player lives.
			return Mathf.Abs(bounds.center.x - DeathBounds.center.x) > bounds.extents.x + DeathBounds.extents.x
				|| Mathf.Abs(bounds.center.y - DeathBounds.center.y) > bounds.extents.y + DeathBounds.extents.y;
		}
	}
}
