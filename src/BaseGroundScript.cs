/*
 * Holds an inspector-assigned reference to a ground piece's gun item object.
 */
using UnityEngine;

public class BaseGroundScript : MonoBehaviour
{
	public GameObject GunItemObj;
}
