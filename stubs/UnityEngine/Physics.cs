// Unity エンジンの代わり（stand-in）: 2D 物理。箱（円も外接する箱として）だけ、重力、抵抗、撃力、
// 固い当たりの上に乗る（横や下からはぶつからない）、トリガーの入り、接触中、レイ
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Collider2D : Behaviour
	{
		public Vector2 offset;
		public bool isTrigger;
		/// <summary>自分か親の Rigidbody2D</summary>
		public Rigidbody2D attachedRigidbody
		{
			get { for (Transform t = transform; t != null; t = t.parent) { var b = t.GetComponent<Rigidbody2D>(); if (b != null) return b; } return null; }
		}
		public virtual Bounds bounds { get { return new Bounds(transform.position + (Vector3)offset, Vector3.zero); } }
	}
	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);
		public override Bounds bounds { get { return new Bounds(transform.position + (Vector3)offset, Vector3.Scale(size, transform.lossyScale)); } }
	}
	public class CircleCollider2D : Collider2D
	{
		public float radius = 0.5f;
		/// <summary>
		/// The square around the circle is scaled by lossyScale.x alone, while Unity scales the
		/// radius by the larger of the x and y scales.
		/// </summary>
		public override Bounds bounds { get { float d = radius * 2 * transform.lossyScale.x; return new Bounds(transform.position + (Vector3)offset, new Vector3(d, d, 0)); } }
	}
	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public bool isKinematic;
		public float gravityScale = 1f;
		public float drag;
	}
	public class Collider : Component { }
	public class Collision { }
	public class Collision2D
	{
		public Collider2D collider;
		public GameObject gameObject { get { return collider.gameObject; } }
		public Transform transform { get { return collider.transform; } }
	}
	public struct RaycastHit2D
	{
		public Collider2D collider;
		public Vector2 point;
		public float distance;
		public Transform transform { get { return collider == null ? null : collider.transform; } }
		public static implicit operator bool(RaycastHit2D hit) { return hit.collider != null; }
	}
	public struct RaycastHit
	{
		public Transform transform;
		public float distance;
	}

	public static class Physics2D
	{
		public static Vector2 gravity = new Vector2(0, -9.81f);
		static HashSet<(Collider2D, Collider2D)> inside = new HashSet<(Collider2D, Collider2D)>();

		internal static void Reset() { inside.Clear(); gravity = new Vector2(0, -9.81f); }

		static Collider2D[] Colliders() { return Object.FindObjectsOfType<Collider2D>().Where(c => c.enabled).ToArray(); }
		static bool Overlap(Bounds a, Bounds b, float margin)
		{
			return System.Math.Abs(a.center.x - b.center.x) < a.extents.x + b.extents.x + margin
				&& System.Math.Abs(a.center.y - b.center.y) < a.extents.y + b.extents.y + margin;
		}

		/// <summary>固定の刻み一回: 体を動かし、上に乗せ、トリガーの入りと接触中を知らせる</summary>
		internal static void Step(float dt)
		{
			Collider2D[] cols = Colliders();
			foreach (Rigidbody2D b in Object.FindObjectsOfType<Rigidbody2D>())
			{
				if (!b.isKinematic)
				{
					b.velocity += gravity * (b.gravityScale * dt);
					if (b.drag > 0) b.velocity = b.velocity * (1f / (1f + b.drag * dt));
				}
				float dy = b.velocity.y * dt;
				b.transform.position += (Vector3)(b.velocity * dt);
				if (b.isKinematic || dy > 0) continue;
				// 上から来て固い当たりに重なったら、その上面に乗せる
				float push = 0;
				foreach (Collider2D c in cols.Where(c => !c.isTrigger && c.attachedRigidbody == b))
				{
					Bounds cb = c.bounds;
					foreach (Collider2D s in cols)
					{
						if (s.isTrigger || s.attachedRigidbody == b) continue;
						Bounds sb = s.bounds;
						float top = sb.center.y + sb.extents.y, bottom = cb.center.y - cb.extents.y;
						if (Overlap(cb, sb, 0) && bottom - dy >= top - 0.05f) push = System.Math.Max(push, top - bottom);
					}
				}
				if (push > 0)
				{
					b.transform.position += new Vector3(0, push, 0);
					b.velocity = new Vector2(b.velocity.x, 0);
				}
			}

			var now = new HashSet<(Collider2D, Collider2D)>();
			for (int i = 0; i < cols.Length; i++)
				for (int j = i + 1; j < cols.Length; j++)
				{
					Collider2D a = cols[i], c = cols[j];
					if (!a.isActiveAndEnabled || !c.isActiveAndEnabled) continue;
					Rigidbody2D ra = a.attachedRigidbody, rc = c.attachedRigidbody;
					if ((ra == null && rc == null) || ra == rc) continue;
					bool trigger = a.isTrigger || c.isTrigger;
					if (!Overlap(a.bounds, c.bounds, trigger ? 0 : 0.01f)) continue;
					if (trigger)
					{
						now.Add((a, c));
						if (inside.Contains((a, c))) continue;
						EngineDriver.Send(a.gameObject, "OnTriggerEnter2D", c, false);
						EngineDriver.Send(c.gameObject, "OnTriggerEnter2D", a, false);
					}
					else
					{
						// Solid contacts only get OnCollisionStay2D, without the
						// OnCollisionEnter2D and OnCollisionExit2D messages Unity also sends.
						EngineDriver.Send(a.gameObject, "OnCollisionStay2D", new Collision2D { collider = c }, false);
						EngineDriver.Send(c.gameObject, "OnCollisionStay2D", new Collision2D { collider = a }, false);
					}
				}
			// Pairs that stopped overlapping are dropped without any OnTriggerExit2D message,
			// unlike Unity, which sends one.
			inside = now;
		}

		/// <summary>mask のレイヤーの当たり（トリガーも）で一番近いもの。中から始まれば距離 0</summary>
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance = float.PositiveInfinity, int layerMask = -1)
		{
			Vector2 d = direction.normalized;
			RaycastHit2D best = new RaycastHit2D();
			foreach (Collider2D c in Colliders())
			{
				// The default mask of -1 passes every layer, including Ignore Raycast (layer 2),
				// while Unity's default mask leaves that layer out.
				if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
				Bounds b = c.bounds;
				float tmin = 0, tmax = distance;
				if (!Slab(origin.x, d.x, b.center.x - b.extents.x, b.center.x + b.extents.x, ref tmin, ref tmax)) continue;
				if (!Slab(origin.y, d.y, b.center.y - b.extents.y, b.center.y + b.extents.y, ref tmin, ref tmax)) continue;
				if (best.collider == null || tmin < best.distance)
					best = new RaycastHit2D { collider = c, point = origin + d * tmin, distance = tmin };
			}
			return best;
		}
		static bool Slab(float o, float d, float min, float max, ref float tmin, ref float tmax)
		{
			if (System.Math.Abs(d) < 1e-6f) return o >= min && o <= max;
			float t1 = (min - o) / d, t2 = (max - o) / d;
			tmin = System.Math.Max(tmin, System.Math.Min(t1, t2));
			tmax = System.Math.Min(tmax, System.Math.Max(t1, t2));
			return tmin <= tmax;
		}

		public static RaycastHit2D Linecast(Vector2 start, Vector2 end, int layerMask = -1)
		{
			return Raycast(start, end - start, (end - start).magnitude, layerMask);
		}
	}
}
