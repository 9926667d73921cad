/*
 * Tags a coin item object with its EN_COIN_KIND, set in the inspector.
 */
using UnityEngine;

public class CoinItemScript : MonoBehaviour
{
	public EN_COIN_KIND CoinKind;
}
