/*
 * Emits one particle from each jump particle system. StartParticle does this all at once, and
 * StartDelayParticle spaces them 0.3 s apart through a coroutine.
 */
using UnityEngine;
using System.Collections;

public class PlayerParticleScript : MonoBehaviour
{
	/// <summary>
	/// jump particle
	/// </summary>
	public ParticleSystem[] ParticleSyss;

	// ジャンプ用
	public void StartParticle()
	{
		for(int i=0; i<ParticleSyss.Length; i++)
		{
			ParticleSyss[i].Emit(1);
		}
	}

	// ジャンプ大用
	public void StartDelayParticle()
	{
		StartCoroutine(StartDelayParticleCoroutine());
	}

	// スタートディレー
	IEnumerator StartDelayParticleCoroutine()
	{
		for(int i=0; i<ParticleSyss.Length; i++)
		{
			ParticleSyss[i].Emit(1);
			yield return new WaitForSeconds( 0.3f );
		}
	}
}
