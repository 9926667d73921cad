/*
 * Plays one system sound effect when the object starts, after an optional delay in seconds,
 * through the shared SoundManager instance.
 */
using UnityEngine;
using System.Collections;


public class SoundManagerPlay : MonoBehaviour {

	public float StartTime;
	public EN_SE_SYSTEM SeKind;
	public bool SoundOnFlg = true;
	// Use this for initialization

	void Start () {
		StartCoroutine (PlaySound ());
	}

	private IEnumerator PlaySound()
	{
		// A zero delay skips the wait, so the sound plays during Start itself.
		if (StartTime != 0f) {
			yield return new WaitForSeconds (StartTime);
		}
		if (SoundOnFlg) {
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE (SeKind);
		}
	
	}


}
