/*
 * Title list button: SetKaisouTitle stores a KaisouScript, a number and a label, and each click
 * passes that number to TitleButtonOn.
 */
using UnityEngine;

public class KaisouTitleButtonScript : MonoBehaviour {
	public UILabel TextLabel;

	[HideInInspector] public int TitleNo;

	private KaisouScript KaisouSc;

	public void SetKaisouTitle(GameObject kaisou_obj, int tno, string ltext)
	{
		KaisouSc = kaisou_obj.GetComponent<KaisouScript>();

		TitleNo = tno;
		TextLabel.text = ltext;
	}

	public void ButtonClick()
	{
		KaisouSc.TitleButtonOn(TitleNo);
	}
}
