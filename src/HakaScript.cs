/*
 * Shows the given count through the NumSpriteFont sprite font.
 */
using UnityEngine;

public class HakaScript : MonoBehaviour
{

	/// <summary>
	/// 倒した数表示スプライトフォント
	/// </summary>
	public SpriteFont NumSpriteFont;

	public void SetDeadNum(int num)
	{
		NumSpriteFont.SetNum(num);
	}

}
