/*
 * Drives the scrolling backgrounds. It pauses and resumes each Background by writing its
 * ParallaxSpeed, and swaps materials on the background and back-color renderers. It also keeps at
 * most one spawned background particle object.
 */
using UnityEngine;

public class BGImageManagerScript : MonoBehaviour
{
	/// <summary>
	/// The backgrounds.
	/// </summary>
	public Background[] Backgrounds;
	
	/// <summary>
	/// Resume speeds are read by index, so element i belongs to Backgrounds[i]. An array shorter
	/// than Backgrounds throws in StartBackGround.
	/// </summary>
	public float[] ParallaxSpeed; //これ分かりにくい。呼び出し番号が一定だから配列一緒にしても大丈夫だろ

	public MeshRenderer[] BGMeshRenderer;
	public MeshRenderer BackColorMeshRenderer;

	GameObject BackParticleObj;

	void Awake()
	{
		BackParticleObj = null;
	}

	public void StopBackGround()
	{
		for(int i=0; i<Backgrounds.Length; i++)
		{
			Backgrounds[i].ParallaxSpeed = 0;
		}
	}

	public void StartBackGround()
	{
		for(int i=0; i<Backgrounds.Length; i++)
		{
			Backgrounds[i].ParallaxSpeed = ParallaxSpeed[i];
		}
	}

	/// <summary>
	/// 背景セット
	/// </summary>
	public void SetBackGround(int no, Material mat)
	{
		BGMeshRenderer[no].material = mat;
	}
	
	/// <summary>
	/// 背景色セット
	/// </summary>
	public void SetBackColor(Material mat)
	{
		BackColorMeshRenderer.material = mat;
	}

	/// <summary>
	/// 背景パーティクルセット
	/// </summary>
	public void SetBackParticle(GameObject go)
	{
		// The previous particle instance is destroyed before a new one is spawned, so only one
		// stays alive; passing null just clears it.
		if(BackParticleObj != null)
			Destroy(BackParticleObj);

		if(go != null)
		{
			BackParticleObj = (GameObject)Instantiate(go, Vector3.zero, Quaternion.identity);
		}else{
			BackParticleObj = null;
		}
	}
	
}
