// MoreMountains のエンジン部品の代わり（stand-in）: MMDebug のレイ、RigidbodyInterface、MovingObject
using UnityEngine;

namespace MoreMountains.Tools
{
	public static class MMDebug
	{
		/// <summary>デバッグ表示の引数は描画しないので使わない</summary>
		public static RaycastHit2D RayCast(Vector2 rayOriginPoint, Vector2 rayDirection, float rayDistance, int mask, bool debug, Color color, bool drawGizmo = false)
		{
			return Physics2D.Raycast(rayOriginPoint, rayDirection, rayDistance, mask);
		}

		/// <summary>3D の物理はないので当たりなし</summary>
		public static RaycastHit Raycast3D(Vector3 rayOriginPoint, Vector3 rayDirection, float rayDistance, int mask, bool debug, Color color, bool drawGizmo = false)
		{
			return new RaycastHit();
		}
	}
}

namespace MoreMountains.InfiniteRunnerEngine
{
	/// <summary>Rigidbody2D を包む。AddForce は撃力（質量 1 として速度に足す）</summary>
	public class RigidbodyInterface : MonoBehaviour
	{
		Rigidbody2D body;
		Rigidbody2D Body { get { return body ?? (body = GetComponent<Rigidbody2D>()); } }

		public bool Is2D { get { return Body != null; } }
		/// <summary>
		/// Is3D is fixed false, so only a Rigidbody2D is wrapped; the engine's RigidbodyInterface
		/// also handles a 3D Rigidbody.
		/// </summary>
		public bool Is3D { get { return false; } }
		public Vector3 Velocity { get { return Body.velocity; } set { Body.velocity = value; } }
		public void AddForce(Vector3 force) { Body.velocity += (Vector2)force; }
	}

	/// <summary>LevelManager の速さで左へ動く</summary>
	public class MovingObject : MonoBehaviour
	{
		void Update()
		{
			if (LevelManager.Instance != null) transform.position += Vector3.left * LevelManager.Instance.Speed * Time.deltaTime;
		}
	}
}
