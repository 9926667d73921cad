/*
 * Sets a title label's text through SetTitle.
 */
using UnityEngine;

public class SkinTitleScript : MonoBehaviour {
	public UILabel TitleLabel;

	public void SetTitle(string tname)
	{
		TitleLabel.text = tname;
	}
}
