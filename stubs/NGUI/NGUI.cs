// NGUI（UI プラグイン）の代わり（stand-in）: ウィジェットは文字・スプライト名・色を持つだけ。トゥイーンと文字送りは時間で進む
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>タッチ: lastWorldPosition は最後に触った点（ホストがゲームの世界の座標で渡す）</summary>
public class UICamera : MonoBehaviour
{
	public static Vector3 lastWorldPosition;
}

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
	public int height = 100;
	public float alpha { get { return color.a; } set { color.a = value; } }
}

public class UILabel : UIWidget
{
	[SerializeField] string mText = "";
	public string text { get { return mText; } set { mText = value ?? ""; } }
}

public class UIAtlas : MonoBehaviour { }

public class UISprite : UIWidget
{
	public string spriteName;
	public UIAtlas atlas;
	public float fillAmount = 1f;
}

/// <summary>スクロールの中身を最初の位置に戻す</summary>
public class UIScrollView : MonoBehaviour
{
	/// <summary>
	/// Jumps to the local origin, whereas NGUI's ResetPosition aligns the content bounds to the
	/// panel.
	/// </summary>
	public void ResetPosition() { transform.localPosition = Vector3.zero; }
}

/// <summary>指定した子が中央に来るよう親を動かし、onCenter で知らせる</summary>
public class UICenterOnChild : MonoBehaviour
{
	public delegate void OnCenterCallback(GameObject centeredObject);
	public OnCenterCallback onCenter;

	public void CenterOn(Transform target)
	{
		if (target == null) return;
		// Moves at once, whereas NGUI springs the scroll view to the child over several frames.
		transform.localPosition = -target.localPosition;
		if (onCenter != null) onCenter(target.gameObject);
	}
}

public class EventDelegate
{
	public delegate void Callback();
	Callback mCallback;

	/// <summary>Instantiate の複製用: 呼び先が複製されたなら複製のほうを呼ぶ</summary>
	internal EventDelegate Copy(IDictionary<object, object> map)
	{
		object to;
		return mCallback.Target != null && map.TryGetValue(mCallback.Target, out to) ? new EventDelegate { mCallback = (Callback)System.Delegate.CreateDelegate(typeof(Callback), to, mCallback.Method) } : this;
	}

	public static void Set(List<EventDelegate> list, Callback callback) { list.Clear(); Add(list, callback); }
	public static void Add(List<EventDelegate> list, Callback callback) { list.Add(new EventDelegate { mCallback = callback }); }
	public static void Execute(List<EventDelegate> list)
	{
		foreach (EventDelegate d in list.ToArray()) d.mCallback();
	}
}

/// <summary>有効になると from から to へ duration 秒で進み（PlayReverse で逆向き）、端に着いたら onFinished を呼んで止まる</summary>
public class TweenAlpha : MonoBehaviour
{
	public float from = 1f;
	public float to = 1f;
	public float duration = 1f;
	public List<EventDelegate> onFinished = new List<EventDelegate>();
	float mFactor;
	float mDirection = 1f;

	public void PlayReverse() { mDirection = -1f; enabled = true; }

	void Update()
	{
		// Progress is linear and plays once, whereas NGUI tweeners also offer loop and ping-pong
		// styles, a start delay and an easing curve.
		mFactor = Mathf.Clamp01(mFactor + mDirection * (duration > 0 ? Time.deltaTime / duration : 1f));
		foreach (UIWidget w in GetComponents<UIWidget>()) w.alpha = Mathf.Lerp(from, to, mFactor);
		if (mDirection > 0 ? mFactor >= 1f : mFactor <= 0f)
		{
			enabled = false;
			EventDelegate.Execute(onFinished);
		}
	}
}

/// <summary>ラベルの文字を一秒に charsPerSecond 文字ずつ出す（[FF0000] や [-] の色指定は一度に出す）。出し終えたら onFinished</summary>
public class TypewriterEffect : MonoBehaviour
{
	static readonly Regex Tag = new Regex(@"^\[([0-9A-Fa-f]{6}|-)\]");
	public int charsPerSecond = 20;
	public List<EventDelegate> onFinished = new List<EventDelegate>();
	UILabel mLabel;
	string mFullText;
	int mOffset;
	float mNextChar;
	bool mActive;
	bool mReset = true;

	public void ResetToBeginning() { mReset = true; mActive = true; }

	public void Finish()
	{
		if (!mActive) return;
		mActive = false;
		if (!mReset)
		{
			mOffset = mFullText.Length;
			mLabel.text = mFullText;
		}
		EventDelegate.Execute(onFinished);
	}

	void OnEnable() { mReset = true; mActive = true; }

	void Update()
	{
		if (mReset)
		{
			mReset = false;
			mLabel = GetComponent<UILabel>();
			mFullText = mLabel.text;
			mOffset = 0;
			mNextChar = 0f;
		}
		if (!mActive) return;
		mNextChar += Time.deltaTime * charsPerSecond;
		while (mNextChar >= 1f && mOffset < mFullText.Length)
		{
			Match m = Tag.Match(mFullText.Substring(mOffset));
			mOffset += m.Success ? m.Length : 1;
			if (!m.Success) mNextChar -= 1f;
		}
		mLabel.text = mFullText.Substring(0, mOffset);
		if (mOffset >= mFullText.Length) Finish();
	}
}

public static class NGUITools
{
	/// <summary>prefab を複製して parent の子にする（位置・回転・拡大は初期値、レイヤーは親のもの）</summary>
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = (GameObject)Object.Instantiate(prefab);
		if (parent != null)
		{
			go.transform.SetParent(parent.transform, false);
			go.layer = parent.layer;
		}
		go.transform.localPosition = Vector3.zero;
		go.transform.localRotation = Quaternion.identity;
		go.transform.localScale = Vector3.one;
		return go;
	}

	/// <summary>そのレイヤーのオブジェクトに付いたカメラ</summary>
	public static Camera FindCameraForLayer(int layer)
	{
		Camera[] cams = Object.FindObjectsOfType<Camera>();
		// Matches a camera by its own layer and otherwise falls back to the first camera found,
		// whereas NGUI picks a camera whose culling mask includes the layer and returns null if
		// none does.
		return System.Array.Find(cams, c => c.gameObject.layer == layer) ?? (cams.Length > 0 ? cams[0] : null);
	}

	public static void Destroy(Object obj)
	{
		if (obj is GameObject go) go.transform.parent = null;
		if (obj != null) Object.Destroy(obj);
	}
}
