/*
 * Fills a dialog that shows up to one dropped skin per slot, with a mark on new skins, and
 * arranges the visible slots by how many there are. On close it calls the callback set by
 * SetButtonCallBack with 0 and destroys itself.
 */
using UnityEngine;
using System;

public class SkinDropDialogScript : MonoBehaviour
{
	public GameObject[] SkinViewObj;
 
	public UISprite[] SkinSprite;
	System.Action<int> ParentCallBack;
	public GameObject[] NewSpriteObj;

	/// <summary>
	/// vskins and new_flg are matched by index with the slot arrays, which need at least
	/// vskins.Length entries; EN_NON_SKIN hides its slot.
	/// </summary>
	public void SetSkinDialog(EN_SKIN_KIND[] vskins, bool[] new_flg)
	{
		int skin_num = 0;

		for (int i = 0; i < vskins.Length; i++)
		{
			if(vskins[i] != EN_SKIN_KIND.EN_NON_SKIN)
			{
				// The skin's enum value is used as the index into ExSkinData.param to find its
				// icon.
				SkinSprite[i].spriteName = SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.ExSkinData.param[(int)vskins[i]].IconName;
				NewSpriteObj[i].SetActive(new_flg[i]);
				SkinViewObj[i].SetActive(true);
				skin_num++;
			}
			else
			{
				SkinViewObj[i].SetActive(false);
			}
		}

		// Positions are set on slots 0 to skin_num-1 by count: 2 sit side by side, 3 and 4 use two
		// rows, and 5 puts three over two; any other count only centers slot 0.
		if(skin_num == 2)
		{
			SkinViewObj[0].transform.localPosition = new Vector3(-90.0f,90.0f,0.0f);
			SkinViewObj[1].transform.localPosition = new Vector3(90.0f,90.0f,0.0f);
		}
		else if(skin_num == 3)
		{
			SkinViewObj[0].transform.localPosition = new Vector3(-90.0f,90.0f,0.0f);
			SkinViewObj[1].transform.localPosition = new Vector3(90.0f,90.0f,0.0f);
			SkinViewObj[2].transform.localPosition = new Vector3(0.0f,-70.0f,0.0f);
		}
		else if(skin_num == 4)
		{
			SkinViewObj[0].transform.localPosition = new Vector3(-90.0f,90.0f,0.0f);
			SkinViewObj[1].transform.localPosition = new Vector3(90.0f,90.0f,0.0f);
			SkinViewObj[2].transform.localPosition = new Vector3(-90.0f,-70.0f,0.0f);
			SkinViewObj[3].transform.localPosition = new Vector3(90.0f,-70.0f,0.0f);
		}
		else if(skin_num == 5)
		{
			SkinViewObj[0].transform.localPosition = new Vector3(-154.0f,90.0f,0.0f);
			SkinViewObj[1].transform.localPosition = new Vector3(0.0f,90.0f,0.0f);
			SkinViewObj[2].transform.localPosition = new Vector3(154.0f,90.0f,0.0f);
			SkinViewObj[3].transform.localPosition = new Vector3(-90.0f,-70.0f,0.0f);
			SkinViewObj[4].transform.localPosition = new Vector3(90.0f,-70.0f,0.0f);
		}
		else
		{
			SkinViewObj[0].transform.localPosition = new Vector3(0.0f,90.0f,0.0f);
		}
	}
	
	public void SetButtonCallBack(Action<int> callBack)
	{
		ParentCallBack = callBack;
	}
	
	public void CloseButtonOn()
	{
		// The callback is optional; the dialog is destroyed whether or not one is set.
		if (ParentCallBack != null)
		{
			ParentCallBack(0);
		}
		
		Destroy(this.gameObject);
	}
}
