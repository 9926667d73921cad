// Unity エンジンの代わり（stand-in）: ホストとテストが動かすフレームループ、ライフサイクル、コルーチン、シーン切替
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineDriver
	{
		static List<GameObject> objects = new List<GameObject>();
		static List<Coroutine> coroutines = new List<Coroutine>();
		static List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
		static List<Component> pending = new List<Component>();
		static int deferDepth;
		static Dictionary<string, Action> builders = new Dictionary<string, Action>();
		static Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static string nextScene;
		static AsyncOperation loading;
		static float fixedTime;
		internal static int frame;
		internal static double realTime;

		/// <summary>LayerMask.NameToLayer が引くレイヤー名の表（ホストが埋める）</summary>
		public static string[] LayerNames = new string[32];

		/// <summary>シーン名ごとの組み立て（Unity がシーンを読む代わり）</summary>
		public static void RegisterScene(string sceneName, Action builder) { builders[sceneName] = builder; }

		/// <summary>組み立て中は Awake/OnEnable を後回しにし、終わってから作った順に呼ぶ（インスペクタの配線が先に済む）</summary>
		public static void Build(Action build)
		{
			deferDepth++;
			try { build(); }
			finally { deferDepth--; }
			if (deferDepth == 0) Flush();
		}

		/// <summary>シーン外のプレハブにする（ライフサイクルなし、Find で見つからない）</summary>
		public static GameObject MakePrefab(GameObject go) { go.prefab = true; return go; }

		/// <summary>今のシーンを消して sceneName を組み立てる（DontDestroyOnLoad のものは残る）</summary>
		public static void LoadScene(string sceneName)
		{
			foreach (GameObject go in objects.ToArray())
				if (go.transform.parent == null && !go.persistent) DestroyNow(go);
			Console.WriteLine("[scene] " + sceneName);
			Action b;
			if (builders.TryGetValue(sceneName, out b)) Build(b);
		}

		internal static AsyncOperation LoadAsync(string sceneName)
		{
			nextScene = sceneName;
			loading = new AsyncOperation();
			return loading;
		}

		/// <summary>ゲーム内の時間で seconds 秒ぶんフレームを回す</summary>
		public static void Run(float seconds)
		{
			double end = realTime + seconds - 1e-6;
			while (realTime < end) Frame();
		}

		public static void Frame()
		{
			frame++;
			// Each frame advances simulated time by exactly 1/frameRate seconds (1/60 when
			// frameRate is 0 or less), whereas Unity measures the real time between frames.
			float dt = 1f / (Application.frameRate > 0 ? Application.frameRate : 60);
			realTime += dt;
			Time.unscaledDeltaTime = dt;
			Time.deltaTime = dt * Time.timeScale;
			Time.time += Time.deltaTime;

			foreach (Component c in Live())
				if (c is MonoBehaviour m && !m.started && m.live && !m.go.dying)
				{
					m.started = true;
					if (Call(m, "Start") is IEnumerator e) m.StartCoroutine(e);
				}
			fixedTime += Time.deltaTime;
			while (fixedTime >= Time.fixedDeltaTime)
			{
				fixedTime -= Time.fixedDeltaTime;
				Time.deltaTime = Time.fixedDeltaTime;	// FixedUpdate の中では固定の刻み
				Message("FixedUpdate");
				Physics2D.Step(Time.fixedDeltaTime);
			}
			Time.deltaTime = dt * Time.timeScale;
			Message("Update");
			StepCoroutines(false);
			Message("LateUpdate");
			StepCoroutines(true);

			foreach (var d in destroys.ToArray())
				if (d.Value <= Time.time) { destroys.Remove(d); DestroyNow(d.Key); }
			if (loading != null)
			{
				loading.progress = 0.9f;
				if (loading.allowSceneActivation)
				{
					AsyncOperation op = loading;
					loading = null;
					LoadScene(nextScene);
					op.progress = 1f;
				}
			}
		}

		/// <summary>世界を空にして時間を戻す（テストごとに呼ぶ）</summary>
		public static void Reset()
		{
			foreach (GameObject go in objects) { go.alive = false; foreach (Component c in go.comps) c.alive = false; }
			objects.Clear(); coroutines.Clear(); destroys.Clear(); pending.Clear(); builders.Clear();
			deferDepth = 0; loading = null; nextScene = null; Physics2D.Reset(); Random.Reset();
			frame = 0; realTime = 0; fixedTime = 0;
			Time.time = 0; Time.timeScale = 1f; Time.deltaTime = 0;
			Application.frameRate = 60;
			LayerNames = new string[32];
		}

		internal static void Register(GameObject go) { objects.Add(go); }
		internal static IEnumerable<GameObject> SceneObjects() { return objects.Where(g => g.alive && !g.transform.root.gameObject.prefab).ToArray(); }
		static IEnumerable<Component> Live() { return SceneObjects().SelectMany(g => g.comps.ToArray()).Where(c => c.alive).ToArray(); }

		static void Message(string name)
		{
			foreach (Component c in Live())
				if (c is MonoBehaviour m && m.live && m.started && !m.go.dying) Call(m, name);
		}

		static MethodInfo Find(Type t, string name)
		{
			string key = t.FullName + ":" + name;
			MethodInfo mi;
			if (methods.TryGetValue(key, out mi)) return mi;
			for (Type x = t; x != null && mi == null; x = x.BaseType)
				mi = x.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
			methods[key] = mi;
			return mi;
		}

		static object Call(Component c, string name, object arg = null)
		{
			MethodInfo mi = Find(c.GetType(), name);
			if (mi == null) return null;
			ParameterInfo[] ps = mi.GetParameters();
			object[] args = ps.Length == 0 ? null : new[] { Convert(arg, ps[0].ParameterType) };
			// An exception thrown by Awake, Start, Update or any other message is rethrown to the
			// caller of Frame and ends that frame early, whereas Unity logs such exceptions and
			// goes on with the remaining scripts.
			try { return mi.Invoke(c, args); }
			catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); return null; }
		}

		static object Convert(object v, Type t)
		{
			if (v == null || t.IsInstanceOfType(v)) return v;
			if (t.IsEnum) return Enum.ToObject(t, v);
			return System.Convert.ChangeType(v, t);
		}

		/// <summary>SendMessage: その GameObject の全スクリプトの同名メソッド（private も）を呼ぶ</summary>
		internal static void Send(GameObject go, string name, object arg, bool require)
		{
			bool found = false;
			foreach (Component c in go.comps.ToArray())
				if (c is MonoBehaviour && c.alive && Find(c.GetType(), name) != null) { found = true; Call(c, name, arg); }
			if (!found && require) Debug.LogError("SendMessage " + name + " has no receiver! (" + go.name + ")");
		}

		internal static void Added(Component c)
		{
			if (deferDepth > 0) pending.Add(c); else Activate(c);
		}

		static void Flush()
		{
			while (pending.Count > 0)
			{
				Component[] list = pending.ToArray();
				pending.Clear();
				foreach (Component c in list) if (c.alive) Activate(c);
			}
		}

		/// <summary>Awake（一度だけ）と OnEnable を、アクティブなシーンのオブジェクトにだけ呼ぶ</summary>
		internal static void Activate(Component c)
		{
			if (deferDepth > 0) { pending.Add(c); return; }
			if (!c.alive || c.go.transform.root.gameObject.prefab || !c.go.activeInHierarchy) return;
			if (!c.awoken) { c.awoken = true; Call(c, "Awake"); }
			if (c.alive && !c.live && (!(c is Behaviour b) || b.enabled) && c.go.activeInHierarchy)
			{
				c.live = true;
				Call(c, "OnEnable");
			}
		}

		internal static void Deactivate(Component c)
		{
			if (!c.live) return;
			c.live = false;
			Call(c, "OnDisable");
		}

		internal static void ActiveChanged(GameObject go, bool nowActive)
		{
			foreach (Component c in go.GetComponentsInChildren<Component>(true))
			{
				if (nowActive) Activate(c);
				else if (!c.go.activeInHierarchy)
				{
					Deactivate(c);
					if (c is MonoBehaviour m) StopCoroutines(m);
				}
			}
		}

		internal static void DestroyLater(Object o, float t)
		{
			if (t <= 0 && o is GameObject g) g.dying = true;
			destroys.Add(new KeyValuePair<Object, float>(o, Time.time + t));
		}

		internal static void DestroyNow(Object o)
		{
			if (!o.alive) return;
			if (o is GameObject go)
			{
				foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
				foreach (Component c in go.comps.ToArray()) DestroyNow(c);
				go.alive = false;
				go.transform.parent?.children.Remove(go.transform);
				objects.Remove(go);
			}
			else if (o is Component c)
			{
				Deactivate(c);
				if (c is MonoBehaviour m) StopCoroutines(m);
				c.alive = false;
				if (!(c is Transform)) c.go.comps.Remove(c);
			}
			else o.alive = false;
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var co = new Coroutine { owner = owner };
			co.stack.Push(routine);
			coroutines.Add(co);
			Step(co);
			return co;
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			foreach (Coroutine co in coroutines.ToArray()) if (co.owner == (object)owner) { co.done = true; coroutines.Remove(co); }
		}

		static void StepCoroutines(bool endOfFrame)
		{
			foreach (Coroutine co in coroutines.ToArray())
			{
				if (co.done || co.steppedFrame == frame || (co.wait is WaitForEndOfFrame) != endOfFrame) continue;
				if (!(co.wait is WaitForSeconds) || Time.time >= co.waitUntil - 1e-5f) Step(co);
			}
		}

		static void Step(Coroutine co)
		{
			co.steppedFrame = frame;
			while (co.stack.Count > 0)
			{
				IEnumerator e = co.stack.Peek();
				if (!e.MoveNext()) { co.stack.Pop(); continue; }
				object w = e.Current;
				// A yielded Coroutine or nested IEnumerator is only stored as the wait value, so
				// the routine resumes next frame, whereas Unity waits until that inner routine
				// finishes.
				co.wait = w;
				if (w is WaitForSeconds s) co.waitUntil = Time.time + s.seconds;
				return;
			}
			co.done = true;
			coroutines.Remove(co);
		}

		/// <summary>Instantiate: 階層ごと複製し、コンポーネントはシリアライズされるフィールドを写す。複製内を指す参照は複製へ付け替える</summary>
		internal static Object Clone(Object original, Transform parent)
		{
			GameObject src = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<object, object>();
			deferDepth++;
			GameObject copy;
			try
			{
				copy = CopyTree(src, map);
				foreach (var pair in map.ToArray())
					if (pair.Key is Component from) CopyFields(from, (Component)pair.Value, map);
				copy.name = src.name + "(Clone)";
				copy.transform.SetParent(parent, false);
			}
			finally { deferDepth--; }
			if (deferDepth == 0) Flush();
			return original is GameObject ? copy : (Object)map[original];
		}

		static GameObject CopyTree(GameObject src, Dictionary<object, object> map)
		{
			var go = new GameObject(src.name) { m_Active = src.m_Active, m_Tag = src.m_Tag, m_Layer = src.m_Layer };
			map[src] = go;
			map[src.transform] = go.transform;
			foreach (Component c in src.comps)
				if (!(c is Transform)) map[c] = go.AddComponent(c.GetType());
			foreach (Transform child in src.transform.children)
				CopyTree(child.gameObject, map).transform.SetParent(go.transform, false);
			return go;
		}

		static void CopyFields(Component from, Component to, Dictionary<object, object> map)
		{
			for (Type t = from.GetType(); t != typeof(Component) && t != typeof(Object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if ((f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsInitOnly)
						f.SetValue(to, CopyValue(f.GetValue(from), map));
		}

		static object CopyValue(object v, Dictionary<object, object> map)
		{
			object m;
			if (v is Object && map.TryGetValue(v, out m)) return m;
			if (v is EventDelegate d) return d.Copy(map);
			if (v is Array a)
			{
				var copy = (Array)a.Clone();
				for (int i = 0; i < copy.Length; i++) copy.SetValue(CopyValue(copy.GetValue(i), map), i);
				return copy;
			}
			if (v is IList list && v.GetType().IsGenericType)
			{
				var copy = (IList)Activator.CreateInstance(v.GetType());
				foreach (object x in list) copy.Add(CopyValue(x, map));
				return copy;
			}
			// Any other reference, such as an instance of a [Serializable] class, ends up shared
			// by the original and the copy, whereas Unity's Instantiate gives the copy its own
			// instance.
			return v;
		}
	}
}
