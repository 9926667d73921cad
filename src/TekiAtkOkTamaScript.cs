/*
 * Drives a SpriteStudio-animated projectile: reaching any user-data key in its animation stops the
 * animation, and DestroyObje removes the object after a delay.
 */
using UnityEngine;
using System.Collections;
using MoreMountains.InfiniteRunnerEngine;

public class TekiAtkOkTamaScript : MonoBehaviour {
	public	Script_SpriteStudio_Root	SSRoot;
	public	bool						AnimeFlg;
	
	//--------------------------------------------------------------
	//	開始時の処理
	//--------------------------------------------------------------
	void Start () {
		SSRoot.FunctionUserData = new Library_SpriteStudio.FunctionCallBackUserData(this.AnimeUserFunc);
	}
	
	//----------------------------------------------------------
	//	消えるまでの時間のセット
	//----------------------------------------------------------
	public	void	DestroyObje(float tf)
	{
		StartCoroutine(DestroyCoroutine(tf));
	}
	
	/// <summary>
	/// With AnimeFlg set, the animation is hidden at once; one frame passes before Destroy is
	/// scheduled with delay tf.
	/// </summary>
	IEnumerator	DestroyCoroutine(float tf)
	{
		if(AnimeFlg)
		{
			SSRoot.HideSetForce(-1);
		}
		// 一回スキップ
		yield return null;
		Destroy(this.gameObject,tf);
	}
	
	public void AnimeUserFunc(
		Script_SpriteStudio_Root InstanceRoot,
		string PartsName,
		int PartsID,
		int AnimationNo,
		int FrameNoDecode,
		int FrameNoKeyData,
		Library_SpriteStudio.Data.AttributeUserData Data,
		bool FlagWayBack)
	{
		InstanceRoot.AnimationStop();
	}
}
