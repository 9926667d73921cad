/*
 * Draws text as a row of instantiated character sprites, one per non-space character. Each sprite
 * sits 0.15 apart and is scaled 0.6, and spaces advance without spawning anything. SetNum moves
 * the row left according to the digit count first.
 */
using UnityEngine;

public class SpriteFont : MonoBehaviour {
	private const float FONT_SIZE = 0.15f;
	public GameObject PreSpriteChar;
	public SpriteFont()
	{
	}
	private static string _decode = "1234567890standrhDe.";
	
	public void SetNum(int num){
		string str = num.ToString();
		Vector3 pos = this.gameObject.transform.localPosition;
		// Example: 1234 has four digits and starts at x -0.241.
		if(str.Length == 4){
			pos.x = -0.241f;
		}else if(str.Length == 3){
			pos.x = -0.157f;
		}else if(str.Length == 2){
			pos.x = -0.079f;
		}else{
			pos.x = 0.005f;
		}
		this.gameObject.transform.localPosition = pos;
		SetText(str);
	}
	
	public void SetText(string text){
		int z = 0;
		
		foreach(char c in text){
			if(c == ' '){
				z++;
				continue;
			}
			GameObject obj = null;
			Vector3 pos = new Vector3(z * FONT_SIZE,0,0);
			obj = (GameObject)GameObject.Instantiate(PreSpriteChar);
			obj.transform.parent = transform;
			obj.transform.localPosition = pos;
			obj.transform.localScale = new Vector3(0.6f,0.6f,0.6f);
			// The sprite index is the character's position in _decode, so '1' gives 0 and '0'
			// gives 9.
			int charNum = _decode.IndexOf(c);
			SpriteChar sc = obj.GetComponent<SpriteChar>();
			sc.SetChar(charNum);
			z++;
		}
	}
}
