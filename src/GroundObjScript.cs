/*
 * Holds a ground piece's EN_GROUND_KIND and lets callers swap the sprite on its SpriteRenderer,
 * which is cached in Awake.
 */
using UnityEngine;

public class GroundObjScript : MonoBehaviour
{
	public EN_GROUND_KIND GroundKind;

	[HideInInspector]
	private SpriteRenderer SpRenderer;

	void Awake()
	{
		SpRenderer = gameObject.GetComponent<SpriteRenderer>();
	}

	public void SetSprite(Sprite sp)
	{
		SpRenderer.sprite = sp;
	}
}
