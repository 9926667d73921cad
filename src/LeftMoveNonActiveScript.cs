/*
 * Deactivates its object once it moves left of world x -2.
 */
using UnityEngine;

public class LeftMoveNonActiveScript : MonoBehaviour {

	void Update ()
	{
		if(gameObject.transform.position.x < -2)
		{
			gameObject.SetActive(false);
		}

		if(!gameObject.activeInHierarchy)
		{
			gameObject.SetActive(false);
		}
	}

	void OnDisable()
	{
		if(gameObject.activeSelf)
		{
			gameObject.SetActive(false);
		}
	}
}
