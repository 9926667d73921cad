/*
 * On Start, keeps the object active with probability OnKakuritu and deactivates it otherwise; 0.6
 * gives a 60% chance.
 */
using UnityEngine;

public class ItemRandomScript : MonoBehaviour
{
	public float OnKakuritu = 0.6f;

	// Use this for initialization
	void Start () 
	{
		if(Random.Range(0, 1.0f) < OnKakuritu)
		{
			gameObject.SetActive(true);
		}else{
			gameObject.SetActive(false);
		}
	}
}
