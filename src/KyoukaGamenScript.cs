/*
 * Hosts the power-up screen and the skin-equip screen, switches between them, and then closes back
 * into ResultManagerScript. Start finds the ResultManager object by name. It hides the switch
 * button until StageClearNo reaches 2, and otherwise shows the new-skin badge from CheckNewFlg.
 * SkinGamenFlg records whether the skin screen was ever opened, so that closing clears the badge.
 */
using UnityEngine;

public class KyoukaGamenScript : MonoBehaviour {

    private ResultManagerScript ResultMSc;
    public GameObject PowerUpObj;
    public GameObject SkinSoubiObj;

    [HideInInspector]
    public PowerUpScript PowerUpSc;
    [HideInInspector]
    public SkinSoubiGamenScript SkinSoubiSc;
    public GameObject ChangeButton;

    /// <summary>
    /// Set once the skin screen has been shown. Switching back to the power-up screen does not
    /// reset it.
    /// </summary>
    private bool SkinGamenFlg;

	// Use this for initialization
	void Start () {
        SkinGamenFlg = false;
        ResultMSc = GameObject.Find("ResultManager").GetComponent<ResultManagerScript>();
        PowerUpSc = PowerUpObj.GetComponent<PowerUpScript>();
        SkinSoubiSc = SkinSoubiObj.GetComponent<SkinSoubiGamenScript>();        //スキン装備画面
        
        //ボタンの表示
        if (SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.GameData.StageClearNo < 2)
        {
            ChangeButton.SetActive(false);
            PowerUpSc.SkinNewView(false);
        }
        else
        {
            PowerUpSc.SkinNewView(ResultMSc.CheckNewFlg());
        }
    }

    //閉じるためのメソッド
    public void BackFunc()
    {
        SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK, false);
        if (SkinGamenFlg)     //スキンのほう
        {
            ResultMSc.ClearNewBade();
        }
        // PowerUpFlg is read from the power-up screen and handed to StoreClose before this object
        // is destroyed.
        ResultMSc.StoreClose(PowerUpSc.PowerUpFlg);
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Works the same as BackFunc, except that it calls ShowCustomBanner on AdManager before the
    /// store closes.
    /// </summary>
    public void BackButton()
    {
        SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK, false);
        if (SkinGamenFlg)     //スキンのほう
        {
            ResultMSc.ClearNewBade();
        }
        SingletonMonoBehaviour<AdManager>.Instance.ShowCustomBanner();
        ResultMSc.StoreClose(PowerUpSc.PowerUpFlg);
        Destroy(this.gameObject);
    }

    //武器かスキンか選べるようになっていよう
    public void ChangeWeapon_Skin()
    {
        SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK, false);
        PowerUpObj.SetActive(false);
        SkinSoubiObj.SetActive(true);
        SkinGamenFlg = true;
    }

    //スキンから強化装備へ
    public void ChangSkin_Weapon()
    {
        SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK, false);
        PowerUpObj.SetActive(true);
        SkinSoubiObj.SetActive(false);

        // Returning from the skin screen clears the badge right away, both in ResultManagerScript
        // and on the power-up screen.
        ResultMSc.ClearNewBade();
        PowerUpSc.SkinNewView(false);
    }
}
