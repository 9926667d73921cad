// Unity エンジンの代わり（stand-in）: 描画はデータだけ（Renderer, Sprite, Material, Camera）、ParticleSystem, Animator
namespace UnityEngine
{
	public class Sprite : Object { }

	public class Material : Object
	{
		public System.Collections.Generic.Dictionary<string, Vector2> textureOffsets = new System.Collections.Generic.Dictionary<string, Vector2>();
		public void SetTextureOffset(string propertyName, Vector2 offset) { textureOffsets[propertyName] = offset; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material sharedMaterial = new Material();
		public string sortingLayerName = "Default";
		public int sortingOrder;
		/// <summary>描画範囲の大きさ（ホストが決める）。中心は今の位置</summary>
		public Vector3 size = Vector3.one;
		public Material material { get { return sharedMaterial; } set { sharedMaterial = value; } }
		public Bounds bounds { get { return new Bounds(transform.position, Vector3.Scale(size, transform.lossyScale)); } }
	}
	public class MeshRenderer : Renderer { }
	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	/// <summary>正投影カメラ。ビューポートは左下 (0,0) 右上 (1,1)</summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;
		public float aspect = 16f / 9f;
		/// <summary>
		/// Only position, orthographicSize and aspect are used here, and aspect stays fixed instead
		/// of following the screen; Unity applies the camera's full transform.
		/// </summary>
		public Vector3 WorldToViewportPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3((p.x - c.x) / (2 * orthographicSize * aspect) + 0.5f, (p.y - c.y) / (2 * orthographicSize) + 0.5f, p.z - c.z);
		}
		public Vector3 ViewportToWorldPoint(Vector3 v)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (v.x - 0.5f) * 2 * orthographicSize * aspect, c.y + (v.y - 0.5f) * 2 * orthographicSize, c.z + v.z);
		}
	}

	/// <summary>Emit してから（playOnAwake なら有効になってから）duration のあいだ isPlaying</summary>
	public class ParticleSystem : Component
	{
		public float duration = 1f;
		public bool playOnAwake = true;
		void OnEnable() { if (playOnAwake) Play(); }
		float until = -1;
		public bool isPlaying { get { return Time.time < until; } }
		public void Play() { until = Time.time + duration; }
		public void Emit(int count) { Play(); }
		public void Stop() { until = -1; }
	}

	public class Animator : Behaviour { }
}
