/*
 * Steps through the power-up tutorial texts in GTextDataSc.TutorialPowerUpText, typing each page
 * out and advancing on a tap or a highlighted button. TouchKind gives each page's step kind:
 * TAP_NEXT and TAP_100P pages advance on any tap, while the other pages wait for their own button
 * handler. Entering the TAP_100P page grants 100 points once and updates play counters in the
 * saved player data. TachFunc holds all advancing and the end, which calls
 * ResultManager.TutorialEnd and destroys this object.
 */
using UnityEngine;

public class ResultTutorialScript : MonoBehaviour
{
	private int TutorialNo;

	/// <summary>
	/// One entry per page, read at index TutorialNo, so it needs at least as many entries as
	/// TutorialPowerUpText.
	/// </summary>
	EN_RESULT_TUTORIAL_KIND[] TouchKind = new EN_RESULT_TUTORIAL_KIND[] {
		EN_RESULT_TUTORIAL_KIND.TAP_NEXT,
		EN_RESULT_TUTORIAL_KIND.TAP_NEXT,
		EN_RESULT_TUTORIAL_KIND.TAP_NEXT,
		EN_RESULT_TUTORIAL_KIND.TAP_NEXT,
		EN_RESULT_TUTORIAL_KIND.TAP_KYOUKA,
		EN_RESULT_TUTORIAL_KIND.TAP_100P,
		EN_RESULT_TUTORIAL_KIND.TAP_GUNDAMAGE_UP,
		EN_RESULT_TUTORIAL_KIND.TAP_KYOUKA_MODORU,
		EN_RESULT_TUTORIAL_KIND.TAP_NEXT,
		EN_RESULT_TUTORIAL_KIND.TAP_NEXT,
	};
	
	public UILabel TextLabel;
	public GameObject PowerUpButtonObj;
	public GameObject GunDamageMaskObj;
	public GameObject StoreModoruMaskObj;
	
	public GameObject TouchLabelObj;
	public GameObject AllMaskObj;
	
	ResultManagerScript ResultManagerSc;
	PlayerDataManagerScript PDataMSc;
	
	/// <summary>
	/// True once the current page is fully shown; advancing and the button handlers require it.
	/// </summary>
	bool TouchOnFlg = false;

	bool EndFlg;

	GTextDataScript GTextDataSc;

	TypewriterEffect TypeEffect;
	bool TypeEffectFlg;
	
	void Awake()
	{
		GTextDataSc = SingletonMonoBehaviour<GTextDataScript>.Instance;
	}
	
	// Use this for initialization
	void Start () {
		TypeEffect = TextLabel.gameObject.GetComponent<TypewriterEffect>();
		
		ResultManagerSc = GameObject.Find("ResultManager").GetComponent<ResultManagerScript>();
		PDataMSc = SingletonMonoBehaviour<PlayerDataManagerScript>.Instance;
		
		TutorialNo = 0;
		EndFlg = false;
		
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
		
		// TAP_100P counts as a plain tap page; on button pages a tap can only finish the typing.
		if(TouchKind[TutorialNo] == EN_RESULT_TUTORIAL_KIND.TAP_NEXT || TouchKind[TutorialNo] == EN_RESULT_TUTORIAL_KIND.TAP_100P)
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
	
	void TachFunc()
	{		
		if(TouchOnFlg == true)
		{
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK,false);
			
			// Tapping the last page ends the tutorial; example: with 10 texts, the tap on page 9
			// ends it.
			if(TutorialNo >= (GTextDataSc.TutorialPowerUpText.Length-1))
			{
				TouchOnFlg = false;
				EndFlg = true;

				TextLabel.enabled = false;
				ResultManagerSc.TutorialEnd();
				Destroy(this.gameObject,0.5f);
			}
			else
			{
				TouchOnFlg = false;	
				TutorialNo++;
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
	/// Loads page TutorialNo, restarts the typing and sets up the masks or rewards for that page's
	/// step kind.
	/// </summary>
	void SetTutorialData()
	{
		TextLabel.text = GTextDataSc.TutorialPowerUpText[TutorialNo];
		TouchLabelObj.SetActive(false);
		
		TypeEffectFlg = true;
		TypeEffect.ResetToBeginning();
		
		if(TouchKind[TutorialNo] == EN_RESULT_TUTORIAL_KIND.TAP_NEXT || TouchKind[TutorialNo] == EN_RESULT_TUTORIAL_KIND.TAP_100P)
		{
			if(TouchKind[TutorialNo] == EN_RESULT_TUTORIAL_KIND.TAP_100P)
			{
				// The three counters are lowered by one but never below 0; PlayCt and
				// NowStageDieCt are set to 1, the 100 points are added, TutorialSt becomes -1, the
				// store labels are refreshed and the data is saved.
				if(PDataMSc.GameData.ZenmenKoukokuCt > 0)
				{
					PDataMSc.GameData.ZenmenKoukokuCt--;
				}
				
				if(PDataMSc.GameData.MovieKoukokuCt > 0)
				{
					PDataMSc.GameData.MovieKoukokuCt--;
				}


				if(PDataMSc.GameData.ReviewCt > 0)
				{
					PDataMSc.GameData.ReviewCt--;
				}
				
				PDataMSc.GameData.PlayCt = 1;
				PDataMSc.GameData.NowStageDieCt = 1;
				
				PDataMSc.AddPoint(100);
				SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_COIN,false);
				
				PDataMSc.GameData.TutorialSt = -1;
				
				ResultManagerSc.KyoukaSc.PowerUpSc.SetPowerUpLabelsAll();
				
				PDataMSc.SaveData();
			}
			
			TouchLabelObj.SetActive(true);	
		}
		else
		{			
			if(TouchKind[TutorialNo] == EN_RESULT_TUTORIAL_KIND.TAP_GUNDAMAGE_UP)
			{
				GunDamageMaskObj.SetActive(true);
				// On gun damage and back-button pages the full-screen mask is turned off so that
				// the single highlight mask is the only cover.
				AllMaskObj.SetActive(false);
			}
			else if(TouchKind[TutorialNo] == EN_RESULT_TUTORIAL_KIND.TAP_KYOUKA)
			{
				PowerUpButtonObj.SetActive(true);	
			}
			else if(TouchKind[TutorialNo] == EN_RESULT_TUTORIAL_KIND.TAP_KYOUKA_MODORU)
			{
				StoreModoruMaskObj.SetActive(true);	
				AllMaskObj.SetActive(false);
			}
			
			TouchLabelObj.SetActive(false);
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
			Debug.Log("AllMaskObj.SetActive true");
			// Turns the full-screen mask back on after the back-button page, since that page and
			// the gun damage page turned it off.
			AllMaskObj.SetActive(true);
		}
	}
	
	public void PowerUpButtonOn()
	{
		if(TouchOnFlg == true)
		{
			ResultManagerSc.StoreButton();
			TachFunc();
			PowerUpButtonObj.SetActive(false);
		}
	}

	public void GunPowerUpButtonOn()
	{
		if(TouchOnFlg == true)
		{
			ResultManagerSc.KyoukaSc.PowerUpSc.GunDamagePowerUpButton();
			TachFunc();
			GunDamageMaskObj.SetActive(false);
		}
	}
	
	/// <summary>
	/// Public entry that marks the page as fully shown; the touch prompt stays hidden on button
	/// pages.
	/// </summary>
	public void TypeEffectEnd()
	{
		if(EndFlg==true)
		{
			return;
		}
		
		TouchOnFlg = true;
		
		if(TouchKind[TutorialNo] == EN_RESULT_TUTORIAL_KIND.TAP_GUNDAMAGE_UP 
		|| TouchKind[TutorialNo] == EN_RESULT_TUTORIAL_KIND.TAP_KYOUKA
		|| TouchKind[TutorialNo] == EN_RESULT_TUTORIAL_KIND.TAP_KYOUKA_MODORU)
		{
			TouchLabelObj.SetActive(false);	
		}
		else
		{
			TouchLabelObj.SetActive(true);	
		}
		
		TypeEffectFlg = false;
	}
}
