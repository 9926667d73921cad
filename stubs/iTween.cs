// iTween の代わり（stand-in）: MoveTo/ScaleTo/ValueTo を時間で動かし（delay, easeType）、onupdate/oncomplete を名前で送る。Stop で止める
using System;
using System.Collections;
using UnityEngine;

/// <summary>1 本のトゥイーン = 対象に付く 1 つのコンポーネント。終われば自分を消す</summary>
public class iTween : MonoBehaviour
{
	// easeOutExpo は引数で指定がないときの iTween の既定
	public enum EaseType { linear, easeOutBack, easeInOutBack, easeOutExpo }

	string type;
	Hashtable args;
	float time, delay, elapsed;
	bool running, unscaled, local;
	EaseType ease;
	Vector3 start, end;

	/// <summary>キーと値の組を並べた引数表（キーは大文字小文字を区別しない）</summary>
	public static Hashtable Hash(params object[] args)
	{
		var h = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2) h[args[i]] = args[i + 1];
		return h;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, args, "move"); }
	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, args, "scale"); }
	public static void ValueTo(GameObject target, Hashtable args) { Launch(target, args, "value"); }

	/// <summary>その GameObject のトゥイーンを全部、oncomplete なしで終える</summary>
	public static void Stop(GameObject target)
	{
		foreach (iTween t in target.GetComponents<iTween>()) t.Dispose();
	}

	static void Launch(GameObject target, Hashtable args, string type)
	{
		iTween t = target.AddComponent<iTween>();
		t.type = type;
		t.args = args;
		t.time = t.Get("time", 1f);
		t.delay = t.Get("delay", 0f);
		t.ease = args.Contains("easetype") ? (EaseType)args["easetype"] : EaseType.easeOutExpo;
		t.local = args.Contains("islocal") && (bool)args["islocal"];
		t.unscaled = args.Contains("ignoretimescale") && (bool)args["ignoretimescale"];
	}

	float Get(string key, float def) { return args.Contains(key) ? Convert.ToSingle(args[key]) : def; }

	void Update()
	{
		float dt = unscaled ? Time.unscaledDeltaTime : Time.deltaTime;
		if (!running)
		{
			delay -= dt;
			if (delay > 0) return;
			Begin();
		}
		elapsed += dt;
		float p = time > 0 ? Mathf.Clamp01(elapsed / time) : 1f;
		Vector3 v = p >= 1f ? end : start + (end - start) * Ease(p);
		if (type == "value") Send("onupdate", v.x);
		else if (type == "scale") transform.localScale = v;
		else if (local) transform.localPosition = v;
		else transform.position = v;
		if (p < 1f) return;
		Dispose();
		Send("oncomplete", null);
	}

	/// <summary>delay が明けたとき: 始点を読み、同じ種類の動いているトゥイーンを止める（iTween の ConflictCheck）</summary>
	void Begin()
	{
		running = true;
		if (type != "value")
			foreach (iTween t in GetComponents<iTween>())
				if (t != this && t.running && t.type == type) t.Dispose();
		start = type == "scale" ? transform.localScale : local ? transform.localPosition : transform.position;
		end = new Vector3(Get("x", start.x), Get("y", start.y), Get("z", start.z));
		if (type == "value")
		{
			// from and to are read only as single floats here; iTween's ValueTo also takes
			// Vector2, Vector3, Color and Rect values.
			start = new Vector3(Get("from", 0f), 0, 0);
			end = new Vector3(Get("to", 0f), 0, 0);
		}
	}

	float Ease(float p)
	{
		const float s = 1.70158f, s2 = s * 1.525f;
		switch (ease)
		{
			case EaseType.easeOutBack: p -= 1; return p * p * ((s + 1) * p + s) + 1;
			case EaseType.easeInOutBack:
				p *= 2;
				if (p < 1) return 0.5f * p * p * ((s2 + 1) * p - s2);
				p -= 2;
				return 0.5f * (p * p * ((s2 + 1) * p + s2) + 2);
			case EaseType.easeOutExpo: return 1f - (float)Math.Pow(2, -10 * p);
			default: return p;
		}
	}

	/// <summary>onupdate/oncomplete を KEY+"target" の GameObject（なければ自分の）へ送る。受け手がなくてもよい</summary>
	void Send(string key, object value)
	{
		if (!args.Contains(key)) return;
		GameObject target = args[key + "target"] as GameObject ?? gameObject;
		// oncompleteparams is never read, so oncomplete always gets null, whereas iTween passes
		// that entry to the method.
		EngineDriver.Send(target, (string)args[key], value, false);
	}

	void Dispose()
	{
		running = false;
		enabled = false;
		Destroy(this);
	}
}
