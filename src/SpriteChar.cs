/*
 * Sets this SpriteRenderer to the sprite named "sihouette_girl_grave_" plus the index, searched
 * among all sprites loaded from that Resources path.
 */
using UnityEngine;
using System;

public class SpriteChar : MonoBehaviour {
	public SpriteChar()
	{
	}
	
	// idx : character no
	public void SetChar(int idx){
		var texName = "sihouette_girl_grave_" + idx;
		var spriteRenderer = GetComponent<SpriteRenderer>();
		var sprites = Resources.LoadAll<Sprite>("sihouette_girl_grave");
		var sprite = Array.Find<Sprite>(sprites, sp => sp.name.Equals(texName));
		spriteRenderer.sprite = sprite;
	}
}
