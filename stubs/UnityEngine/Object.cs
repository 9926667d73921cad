// Unity エンジンの代わり（stand-in）: Object, GameObject, Component, Behaviour, MonoBehaviour, ScriptableObject と属性
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)] public class HideInInspector : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public class SerializeField : Attribute { }
	/// <summary>
	/// The type argument is discarded, so adding a class marked with this attribute cannot also add
	/// the required component, unlike Unity, which adds it automatically.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public class RequireComponent : Attribute { public RequireComponent(Type t) { } }
	[AttributeUsage(AttributeTargets.Class)] public class ExecuteInEditMode : Attribute { }
	[AttributeUsage(AttributeTargets.Class)] public class AddComponentMenu : Attribute { public AddComponentMenu(string menu) { } }
	[AttributeUsage(AttributeTargets.Field)] public abstract class PropertyAttribute : Attribute { }

	public class Object
	{
		internal bool alive = true;
		[SerializeField] string m_Name = "";

		public virtual string name { get { return m_Name; } set { m_Name = value; } }

		public static bool operator ==(Object a, Object b)
		{
			bool an = a is null || !a.alive, bn = b is null || !b.alive;
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return o != null; }
		public override bool Equals(object o) { return o is Object u ? this == u : o == null && !alive; }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name; }

		public static void Destroy(Object o) { Destroy(o, 0f); }
		public static void Destroy(Object o, float t) { if (o != null) EngineDriver.DestroyLater(o, t); }
		/// <summary>
		/// For a child object this marks its whole root persistent, whereas Unity accepts
		/// DontDestroyOnLoad only for root objects and just warns for children.
		/// </summary>
		public static void DontDestroyOnLoad(Object o)
		{
			GameObject go = o as GameObject ?? (o as Component)?.gameObject;
			if (go != null) go.transform.root.gameObject.persistent = true;
		}

		public static Object Instantiate(Object original) { return EngineDriver.Clone(original, null); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object o = EngineDriver.Clone(original, null);
			Transform t = o is GameObject g ? g.transform : ((Component)o).transform;
			t.position = position;
			t.rotation = rotation;
			return o;
		}

		public static T FindObjectOfType<T>() where T : Object { return FindObjectsOfType<T>().FirstOrDefault(); }
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return EngineDriver.SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.comps).OfType<T>().Where(c => c.alive).ToArray();
		}
	}

	public sealed class GameObject : Object
	{
		internal List<Component> comps = new List<Component>();
		internal bool prefab, persistent, dying;
		internal bool m_Active = true;
		internal string m_Tag = "Untagged";
		internal int m_Layer;
		Transform m_Transform;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			m_Transform = new Transform();
			m_Transform.go = this;
			comps.Add(m_Transform);
			EngineDriver.Register(this);
		}

		public Transform transform { get { return m_Transform; } }
		public GameObject gameObject { get { return this; } }
		/// <summary>
		/// Any int is stored here, unlike Unity, which rejects a layer outside 0 to 31.
		/// </summary>
		public int layer { get { return m_Layer; } set { m_Layer = value; } }
		/// <summary>
		/// Any string is stored as the tag, unlike Unity, which throws for a tag not defined in its
		/// tag list.
		/// </summary>
		public string tag { get { return m_Tag; } set { m_Tag = value; } }
		public bool activeSelf { get { return m_Active; } }
		public bool activeInHierarchy { get { return m_Active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public bool CompareTag(string t) { return m_Tag == t; }

		public void SetActive(bool value)
		{
			if (m_Active == value) return;
			bool was = activeInHierarchy;
			m_Active = value;
			if (was != activeInHierarchy) EngineDriver.ActiveChanged(this, !was);
		}

		public T GetComponent<T>() { foreach (Component c in comps) if (c is T t) return t; return default(T); }
		public T[] GetComponents<T>() { return comps.OfType<T>().ToArray(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive = false)
		{
			var list = new List<T>();
			Collect(this, list, includeInactive);
			return list.ToArray();
		}
		static void Collect<T>(GameObject go, List<T> list, bool inactive)
		{
			if (!inactive && !go.activeInHierarchy) return;
			list.AddRange(go.comps.OfType<T>());
			foreach (Transform c in go.transform.children.ToArray()) Collect(c.gameObject, list, inactive);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.go = this;
			comps.Add(c);
			EngineDriver.Added(c);
			return c;
		}

		public void SendMessage(string methodName) { EngineDriver.Send(this, methodName, null, true); }
		public void SendMessage(string methodName, object value) { EngineDriver.Send(this, methodName, value, true); }

		/// <summary>"/Root/Child" は最上位から、"Parent/Child" はどこからでも、"Name" は名前だけで探す（アクティブなシーンのオブジェクトのみ）</summary>
		public static GameObject Find(string path)
		{
			bool fromRoot = path.StartsWith("/");
			string[] parts = path.Trim('/').Split('/');
			foreach (GameObject go in EngineDriver.SceneObjects())
			{
				if (!go.activeInHierarchy || go.name != parts[parts.Length - 1]) continue;
				Transform t = go.transform;
				int i = parts.Length - 2;
				for (; i >= 0; i--)
				{
					t = t.parent;
					if (t == null || t.name != parts[i]) break;
				}
				if (i < 0 && (!fromRoot || t.parent == null)) return go;
			}
			return null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			// An undefined tag just gives an empty array here, while Unity throws for it.
			return EngineDriver.SceneObjects().Where(g => g.activeInHierarchy && g.CompareTag(tag)).ToArray();
		}
	}

	public class Component : Object
	{
		internal GameObject go;
		internal bool awoken, live, started;

		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }
		public override string name { get { return go.name; } set { go.name = value; } }
		public string tag { get { return go.tag; } set { go.tag = value; } }
		public T GetComponent<T>() { return go.GetComponent<T>(); }
		public T[] GetComponents<T>() { return go.GetComponents<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return go.GetComponentsInChildren<T>(includeInactive); }
		public bool CompareTag(string t) { return go.CompareTag(t); }
		public void SendMessage(string methodName) { go.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { go.SendMessage(methodName, value); }
	}

	public class Behaviour : Component
	{
		[SerializeField] bool m_Enabled = true;

		public bool enabled
		{
			get { return m_Enabled; }
			set
			{
				if (m_Enabled == value) return;
				m_Enabled = value;
				if (value) EngineDriver.Activate(this); else EngineDriver.Deactivate(this);
			}
		}
		public bool isActiveAndEnabled { get { return m_Enabled && go.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine) { return EngineDriver.StartCoroutine(this, routine); }
	}

	public class ScriptableObject : Object { }

	public class YieldInstruction { }
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal object wait;
		internal float waitUntil;
		internal int steppedFrame = -1;
		internal bool done;
	}
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
	public sealed class WaitForEndOfFrame : YieldInstruction { }
}
