/*
 * Holds a block until it touches ground, then lets it move and plays its landing animation; it
 * also removes itself once the game status is stage change.
 */
using UnityEngine;
using MoreMountains.InfiniteRunnerEngine;

public class TekiBlockScript : MonoBehaviour {
	private				bool			FirestGroundFlg;
	public	LayerMask	MaskLayer;			// マスクレイヤー
	
	public	Script_SpriteStudio_Root	SSRoot;
	public	string			GroundAnimeName = string.Empty;
	
	void Start ()
	{
		FirestGroundFlg = false;
	}
	
	void Update () {
		// まだ接地していなかったら
		if(!FirestGroundFlg)
		{
			// Casts 1.2 units down the object's own up axis against MaskLayer; after the first hit
			// the check stops.
			bool ground = Physics2D.Linecast(
				transform.position,
				transform.position - transform.up*1.2f,
				MaskLayer);
			
			if(ground)
			{
				// 移動し始める
				this.GetComponent<MovingObject>().enabled = true;
				FirestGroundFlg		=	true;
				// An empty GroundAnimeName skips the animation.
				if(!string.IsNullOrEmpty(GroundAnimeName))
				{
					int nowAnimNum = SSRoot.IndexGetAnimation(GroundAnimeName);
					SSRoot.AnimationPlay(nowAnimNum,1,-1,0);
				}
			}
		}
		
		if(RunGameManager.Instance != null)
		{
			if(RunGameManager.Instance.Status == EN_GAME_STATUS.STAGE_CHANGE)
			{
				Destroy(this.gameObject);
			}
		}
	}
}
