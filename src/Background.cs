using UnityEngine;
using MoreMountains.Tools;
using MoreMountains.InfiniteRunnerEngine;

/// <summary>
/// A background image can be parallaxed (put at various speeds) for a coherent, scrolling background
/// This class will feed the TileTextures with the right speed, and also handles backgrounds loops and general controls
/// </summary>
public class Background : MonoBehaviour
{
	public float ParallaxSpeed = 0.1f;							// 背景移動速度
	private Vector2 TempVec2;

	void Start()
	{
		TempVec2 = new Vector2(0, 0);
	}	
	
	void Update ()
	{
		if(!RunGameManager.Instance.CheckHaikeiMove())
			return;
		
		if(ParallaxSpeed <= 0)
			return;

		float VecX = 0;
		float addspeed;

		// With no LevelManager a fixed multiplier of 10 stands in for the level speed.
		if(LevelManager.Instance != null)
		{
			if(RunGameManager.Instance.NowStageKind == EN_STAGE_KIND.GROUND)
			{
				addspeed = ParallaxSpeed * LevelManager.Instance.Speed;
			}else{
				addspeed = ParallaxSpeed * LevelManager.Instance.TokuSpeed;
			}
		}else{
			addspeed = ParallaxSpeed * 10;
		}
		
		// Repeat wraps at 1, so dividing by 41 stretches one full texture loop over 41 units of
		// time times speed.
		addspeed /= 41; // 1-repeatで1周するので40+1で40行動で1周

		// 背景画像をずらす位置を演算
		VecX = Mathf.Repeat(RunGameManager.Instance.KeikaTime * addspeed, 1);

		// 背景位置をずらして移動しているように見せる
		TempVec2.x = VecX;
		
		// sharedMaterial is the asset material, so the offset applies to every renderer using it,
		// not just this one.
		GetComponent<Renderer>().sharedMaterial.SetTextureOffset("_MainTex", TempVec2);
	}
}
