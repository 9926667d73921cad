/*
 * Runs the text pages shown after a stage clear, one clear number at a time, from the
 * ResultManager's StageClearStartNo up to but not including StageClearEndNo. Each page is typed
 * out. A tap or a highlighted button first finishes the typing and then moves on through TachFunc,
 * which picks the next page, the next clear number or the end. Clear number 1 is a guided
 * tutorial: each page's entry in TouchKind decides whether a plain tap advances or a masked button
 * must be pressed. Shared state: SetumeiNo is the page, TouchOnFlg means the page is fully shown,
 * and TypeEffectFlg means typing is still running.
 */
using UnityEngine;

public class ResultStageClearScript : MonoBehaviour
{
	/// <summary>
	/// Step kind per page, read only while ViewClearNo is 1 and indexed by SetumeiNo; non-TAP_NEXT
	/// entries make the page wait for a specific button handler.
	/// </summary>
	EN_RESULT_TUTORIAL_KIND[] TouchKind;

	public UILabel StoryTextLabel;
	public GameObject StoryTouchLabelObj;
	public GameObject StoryBackImageObj;
	public GameObject TutoBackImageObj;
	public GameObject PowerIconObj;
	public GameObject SkinSoubiButtonMaskObj;
	public GameObject SkinMimiMaskObj;
	public GameObject StoreModoruMaskObj;

	
	/// <summary>
	/// True once the current page is fully shown; every advance and every button handler requires
	/// it.
	/// </summary>
	bool TouchOnFlg = false;

	/// <summary>
	/// Set when the last clear number is done, so OnTap and TypeEffectEnd ignore calls during the
	/// 0.5 s before the object is destroyed.
	/// </summary>
	bool EndFlg;

	ResultManagerScript ResultManagerSc;

	
	/// <summary>
	/// Page index within the current clear number's row of GTextDataSc.StageClearText.
	/// </summary>
	int SetumeiNo;
	int ViewClearNo;
	int EndClearNo;

	GTextDataScript GTextDataSc;

	TypewriterEffect TypeEffect;
	bool TypeEffectFlg;
	PlayerDataManagerScript PDataMSc;
	
	void Awake()
	{
		TouchKind = new EN_RESULT_TUTORIAL_KIND[] {
			EN_RESULT_TUTORIAL_KIND.TAP_NEXT,
			EN_RESULT_TUTORIAL_KIND.TAP_KYOUKA,
			EN_RESULT_TUTORIAL_KIND.TAP_NEXT,
			EN_RESULT_TUTORIAL_KIND.TAP_SKINBUTTON,	
			EN_RESULT_TUTORIAL_KIND.TAP_SOUBI_SKIN,
			EN_RESULT_TUTORIAL_KIND.TAP_KYOUKA_MODORU,
			EN_RESULT_TUTORIAL_KIND.TAP_NEXT,
			EN_RESULT_TUTORIAL_KIND.TAP_NEXT,
			EN_RESULT_TUTORIAL_KIND.TAP_NEXT,
			EN_RESULT_TUTORIAL_KIND.TAP_NEXT,
			EN_RESULT_TUTORIAL_KIND.TAP_NEXT,
			EN_RESULT_TUTORIAL_KIND.TAP_NEXT,
			EN_RESULT_TUTORIAL_KIND.TAP_NEXT,
			EN_RESULT_TUTORIAL_KIND.TAP_NEXT,
			EN_RESULT_TUTORIAL_KIND.TAP_NEXT,
		};
		GTextDataSc = SingletonMonoBehaviour<GTextDataScript>.Instance;
		PDataMSc = SingletonMonoBehaviour<PlayerDataManagerScript>.Instance;
	}
	
	// Use this for initialization
	void Start () {
		TypeEffect = StoryTextLabel.gameObject.GetComponent<TypewriterEffect>();
		
		// Start resets to page 0 and sets the label layout from the starting clear number: the
		// tutorial layout (y -188, height 500) for number 1, the story layout (y -44, height 800)
		// otherwise; TachFunc repeats the same layout switch, so keep the two in step.
		ResultManagerSc = GameObject.Find("ResultManager").GetComponent<ResultManagerScript>();
		SetumeiNo = 0;
		EndFlg = false;
		
		ViewClearNo = ResultManagerSc.StageClearStartNo;
		EndClearNo = ResultManagerSc.StageClearEndNo;
		
		if(ViewClearNo == 1)
		{
			StoryTextLabel.gameObject.transform.localPosition = new Vector3(0.0f,-188.0f,0.0f);
			StoryTextLabel.height = 500;	
		}
		else
		{
			StoryTextLabel.gameObject.transform.localPosition = new Vector3(0.0f,-44.0f,0.0f);
			StoryTextLabel.height = 800;
		}
		
		// Finishes any typing that is still running before the first page is loaded, so no stale
		// text stays in the effect.
		TypeEffect.Finish();
		
		TouchOnFlg = false;
		
		TypeEffectFlg =  false;
		
		SetTutorialData();
	}
	
	public void OnTap()
	{
		if(EndFlg==true)
		{
			return;
		}
		
		// On tutorial pages that expect a button, a plain tap can only finish the typing;
		// advancing is left to the matching button handler.
		if(ViewClearNo == 1)
		{
			if(TouchKind[SetumeiNo] == EN_RESULT_TUTORIAL_KIND.TAP_NEXT)
			{
				TachFunc();				
			}
			else if(TypeEffectFlg == true)
			{
				SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK,false);
				TouchOnFlg = true;
				TypeEffect.Finish();
				TypeEffectFlg = false;
			}
		}
		else
		{
			TachFunc();
		}
	}
	
	/// <summary>
	/// Advances when the page is fully shown; otherwise, while typing, it finishes the typing and
	/// marks the page as shown.
	/// </summary>
	void TachFunc()
	{		
		if(TouchOnFlg == true)
		{
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK,false);
			bool end_flg = false;
			
			// A clear number ends when the next text slot is empty or the page index has reached
			// 60; example: with texts in slots 0 to 2, tapping on page 2 finds slot 3 empty and
			// moves on.
			if(SetumeiNo < 60)
			{
				if(string.IsNullOrEmpty(GTextDataSc.StageClearText[ViewClearNo,(SetumeiNo+1)]))
				{
					end_flg = true;
				}
			}
			else
			{
				end_flg = true;
			}
			
			if(end_flg==true)
			{
				ViewClearNo++;
				
				// Example: start 1 and end 3 shows clear numbers 1 and 2; the step to 3 ends the
				// sequence, notifies the manager and destroys this object after 0.5 s.
				if(ViewClearNo >= EndClearNo)
				{
					TouchOnFlg = false;
					StoryTextLabel.enabled = false;
					EndFlg = true;
					
					ResultManagerSc.StageClearTextEnd();				
					Destroy(this.gameObject,0.5f);
				}
				else
				{
					if(ViewClearNo == 1)
					{
						StoryTextLabel.gameObject.transform.localPosition = new Vector3(0.0f,-188.0f,0.0f);
						StoryTextLabel.height = 500;
					}
					else
					{
						StoryTextLabel.gameObject.transform.localPosition = new Vector3(0.0f,-44.0f,0.0f);
						StoryTextLabel.height = 800;
					}
					
					TouchOnFlg = false;
					SetumeiNo = 0;
					SetTutorialData();
				}
			}
			else
			{
				TouchOnFlg = false;	
				SetumeiNo++;
				SetTutorialData();
			}
		}
		else if(TypeEffectFlg == true)
		{
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK,false);
			TouchOnFlg = true;
			TypeEffect.Finish();
			TypeEffectFlg = false;
		}
	}
	
	/// <summary>
	/// Loads page SetumeiNo of the current clear number, hides the touch prompt and restarts the
	/// typing; for tutorial pages it also shows the mask or icon that page expects.
	/// </summary>
	void SetTutorialData()
	{
		if(ViewClearNo == 1)
		{
			TutoBackImageObj.SetActive(true);	
			StoryBackImageObj.SetActive(false);
		}
		else
		{
			TutoBackImageObj.SetActive(false);	
			StoryBackImageObj.SetActive(true);
		}
		
		StoryTextLabel.text = GTextDataSc.StageClearText[ViewClearNo,SetumeiNo];
		StoryTouchLabelObj.SetActive(false);	
		
		TypeEffectFlg = true;
		TypeEffect.ResetToBeginning();
		
		if(ViewClearNo != 1)
		{
			return;
		}
		
		if(TouchKind[SetumeiNo] == EN_RESULT_TUTORIAL_KIND.TAP_KYOUKA)
		{
			PowerIconObj.SetActive(true);
		}
		else if(TouchKind[SetumeiNo] == EN_RESULT_TUTORIAL_KIND.TAP_SKINBUTTON)
		{
			SkinSoubiButtonMaskObj.SetActive(true);
			// The tutorial background is hidden on button pages so that only the highlight mask
			// shows.
			TutoBackImageObj.SetActive(false);
		}
		else if(TouchKind[SetumeiNo] == EN_RESULT_TUTORIAL_KIND.TAP_SOUBI_SKIN)
		{
			SkinMimiMaskObj.SetActive(true);	
			TutoBackImageObj.SetActive(false);
		}
		else if(TouchKind[SetumeiNo] == EN_RESULT_TUTORIAL_KIND.TAP_KYOUKA_MODORU)
		{
			StoreModoruMaskObj.SetActive(true);	
			TutoBackImageObj.SetActive(false);
		}
	}
	
	/// <summary>
	/// Public entry that marks the page as fully shown; the touch prompt stays hidden on pages
	/// where the player must press the highlighted button instead of tapping.
	/// </summary>
	public void TypeEffectEnd()
	{
		if(EndFlg==true)
		{
			return;
		}
		
		TouchOnFlg = true;
		
		if(ViewClearNo == 1)
		{
			if(	TouchKind[SetumeiNo] == EN_RESULT_TUTORIAL_KIND.TAP_KYOUKA
			|| TouchKind[SetumeiNo] == EN_RESULT_TUTORIAL_KIND.TAP_SKINBUTTON
			|| TouchKind[SetumeiNo] == EN_RESULT_TUTORIAL_KIND.TAP_SOUBI_SKIN
			|| TouchKind[SetumeiNo] == EN_RESULT_TUTORIAL_KIND.TAP_KYOUKA_MODORU)
			{
				StoryTouchLabelObj.SetActive(false);	
			}
			else
			{
				StoryTouchLabelObj.SetActive(true);
			}
		}
		else
		{
			StoryTouchLabelObj.SetActive(true);
		}
		
		TypeEffectFlg = false;
	}
	
	/// <summary>
	/// Each button handler acts only once the page is fully shown. It performs its action, advances
	/// through TachFunc, and then hides the highlight it owns.
	/// </summary>
	public void PowerUpButtonOn()
	{
		if(TouchOnFlg == true)
		{
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK,false);
			
			ResultManagerSc.StoreButton();
			TachFunc();
			PowerIconObj.SetActive(false);
		}
	}
	
	public void SkinSoubiGamenButton()
	{
		if(TouchOnFlg == true)
		{
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK,false);
			
			ResultManagerSc.KyoukaSc.ChangeWeapon_Skin();
			TachFunc();
			SkinSoubiButtonMaskObj.SetActive(false);
		}
	}
	
	public void SkinMimiSoubiButton()
	{
		if(TouchOnFlg == true)
		{
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_CHIRIN,false);
			// Equips the cat ear, saves it, and redraws the ear rows of the skin list.
			PDataMSc.GameData.SoubiSkin[(int)EN_PARTS_KIND.EN_EAR] = EN_SKIN_KIND.EN_CAT_EAR;
			PDataMSc.SaveData();
			ResultManagerSc.KyoukaSc.SkinSoubiSc.RedrawParts(EN_PARTS_KIND.EN_EAR);
			TachFunc();
			SkinMimiMaskObj.SetActive(false);
		}
	}
	
	public void StoreModoruButtonOn()
	{
		if(TouchOnFlg == true)
		{
			Debug.Log("StoreModoruButtonOn");
			ResultManagerSc.KyoukaSc.BackFunc();
			TachFunc();
			StoreModoruMaskObj.SetActive(false);
		}
	}
}
