/*
 * Plays a one-shot cut-in animation chained through iTween oncomplete callbacks. The character
 * slides in and drifts while the text panel slides in and drifts, then both slide off and fade
 * out. Finally the object notifies its parent and destroys itself. Every tween ignores the time
 * scale, so the sequence still runs when Time.timeScale is zero. SetCutInMoji sets the shown text,
 * and OyaObj is the optional receiver of the finish message.
 */
using UnityEngine;

public class CutInScript : MonoBehaviour
{
	public GameObject CharObj;
	public GameObject MojiBackObj;
	public UILabel MojiLabel;

	[HideInInspector]
	public GameObject OyaObj;

	// Use this for initialization
	void Start ()
	{
		// The entry takes 0.2 s to reach local x 64, and oncompletetarget sends the CharMoveInEnd
		// callback back to this object.
		iTween.MoveTo(CharObj, iTween.Hash("x",64.0f, "time",0.2f, "oncomplete", "CharMoveInEnd",
		                                   "easeType",iTween.EaseType.linear, "islocal",true, "ignoretimescale",true, "oncompletetarget", this.gameObject)); 
	}

	// 登場終了
	void CharMoveInEnd()
	{
		// 退場
		iTween.MoveTo(CharObj, iTween.Hash("x",-64.0f, "time",1.6f, "oncomplete", "CharMoveOutStart",
		                                   "easeType",iTween.EaseType.linear, "islocal",true, "ignoretimescale",true, "oncompletetarget", this.gameObject)); 
		// 文字登場
		MojiBackObj.SetActive(true);
		// The text slides in to x 32 while the character drifts from 64 to -64.
		iTween.MoveTo(MojiBackObj, iTween.Hash("x",32.0f, "time",0.2f, "oncomplete", "MojiMoveInEnd",
		                                       "easeType",iTween.EaseType.linear, "islocal",true, "ignoretimescale",true, "oncompletetarget", this.gameObject));

		SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_GUN);

	}

	// 文字登場終了
	void MojiMoveInEnd()
	{
		iTween.MoveTo(MojiBackObj, iTween.Hash("x",-32.0f, "time",1.4f,
		                                       "easeType",iTween.EaseType.linear, "islocal",true, "ignoretimescale",true)); 
	}

	/// <summary>
	/// 退場開始
	/// </summary>
	void CharMoveOutStart()
	{
		// Runs when the character's 1.6 s drift ends. The text's 0.2 s entry plus its 1.4 s drift
		// also totals 1.6 s, so both start leaving together, and all three alpha tweens play
		// backwards to fade out.
		iTween.MoveTo(CharObj, iTween.Hash("x",-1000.0f, "time",0.2f, "oncomplete", "CharMoveOutEnd",
		                                   "easeType",iTween.EaseType.linear, "islocal",true, "ignoretimescale",true, "oncompletetarget", this.gameObject)); 
		iTween.MoveTo(MojiBackObj, iTween.Hash("x",-630.0f, "time",0.2f,
		                                       "easeType",iTween.EaseType.linear, "islocal",true, "ignoretimescale",true));
		CharObj.GetComponent<TweenAlpha>().PlayReverse();
		MojiBackObj.GetComponent<TweenAlpha>().PlayReverse();
		MojiLabel.gameObject.GetComponent<TweenAlpha>().PlayReverse();
	}

	/// <summary>
	/// 退場終了
	/// メッセージ送信、固有の消える時間
	/// </summary>
	void CharMoveOutEnd()
	{
		// The parent receives CutInEnd by SendMessage before this object is removed.
		if(OyaObj != null)
			OyaObj.SendMessage("CutInEnd");

		Destroy(gameObject, 0.2f);
	}

	public void SetCutInMoji(string ts)
	{
		MojiLabel.text = ts;
	}

}
