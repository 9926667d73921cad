/*
 * Deactivates an effect object when its first particle system stops playing. If the object passes
 * left of x -2 first, every particle system is stopped and the object is deactivated.
 */
using UnityEngine;

// 0.7.20によくわからん教科書修正。おそらくリスポンするときに消えると再生できないからと想像(原因）
// 再生終わったら、消すオブジェクト用
// 0.7.22パーティクルも再生できる状態にする
public class NonActiveTimeScript : MonoBehaviour {

	public ParticleSystem[] ParticleSys;
	
	// Update is called once per frame
	void Update ()
	{
		if(gameObject.activeSelf)
		{
			// Only ParticleSys[0] decides when playback is over, so the array must hold at least
			// one element.
			if(!ParticleSys[0].isPlaying)
			{
				gameObject.SetActive(false);
			}

			if(gameObject.transform.position.x < -2)
			{
				for(int i=0; i<ParticleSys.Length; i++)
				{
					ParticleSys[i].Stop();
				}

				gameObject.SetActive(false);
			}

		}
	}

}
