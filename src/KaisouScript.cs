/*
 * Drives a recollection screen made of three panels: a chapter dialog, a title dialog and a story
 * view, and each panel-switching method leaves exactly one of them active. Start plays the result
 * BGM, fills the title list and opens the chapter dialog. Picking a chapter passes its kind to
 * TitleDialogScript, and picking a title passes its number to KaisouStoryViewScript. KaisouClose
 * switches the music back, attaches one of two pre-setting prefabs under the UI panel and destroys
 * this whole screen.
 */
using UnityEngine;

public class KaisouScript : MonoBehaviour {

    public GameObject ShouDialogObj;
    public GameObject TitleDialogObj;
    public GameObject StoryViewObj;
    public GameObject PreSettingObj;
    public GameObject PreSetting2Obj;

    [HideInInspector]
    public string[] TitleText;


	// Use this for initialization
	void Start () {
        SingletonMonoBehaviour<SoundManager>.Instance.PlayBGM(EN_BGM_KIND.BGM_RESULT);

        TitleText = new string[]
        {
            "【シルエット世界に色！？】",
            "【失われた力】",
            "【色のない世界】",
            "【モンスターからの贈り物！？】",
            "【白猫との出会い】",
            "【テントでティータイム】",
            "【エクちゃんとの再会】",
            "【どうしちゃったの？】",
            "【天使と悪魔の争い】",
            "【少女ちゃんにしかできないこと】",
            "【疲れた体には甘いものが一番】",
            "【調律者の力】",
            "【僕の邪魔をしないでほしいよぉ】",
            "【魔獣強すぎじゃない！？】",
            "【消えた色と失われた記憶】",
            "【ようこそ時の間へ】",
            "【いざ過去へ！】",
            "【一体どこから探せば】",
            "【ミミの力】",
            "【少女ちゃん泳ぐ】",
            "【良いこと思いついたの】",
            "【少女ちゃん凍える】",
            "【空から探します】",
            "【少女ちゃん落ちる】",
            "【私が簡単に死ぬとは思えない】",
            "【訪問者】",
            "【Xと少年】",
            "【墓守の少年】",
            "【コツコツ集めました】",
            "【Xって強かったんだ】",
            "【ミミ死す！？】",
            "【２人の天使】",
            "【ミミという名ではありません】",
            "【限界突破！！】",
            "【２人の思い出】",

            "【アホ毛の魅力】",
            "【美味しそうな匂いが】",
            "【乙女の秘密】",
            "【薬、出来ました！】",
            "【作戦会議】",
            "【少女ちゃんに賭けよう】",
            "【奥の手発動！】",
            "【ウチとルッシーの仲やんか】",
            "【真実はいつも１つ】",
            "【助けてください】",
            "【最終決戦】",            
            "【決着】",            
        };

        DrawShouDialog();       //最初は章から
	}

    //章選択画面
    public void DrawShouDialog()
    {
        ShouDialogObj.SetActive(true);
        TitleDialogObj.SetActive(false);
        StoryViewObj.SetActive(false);
    }

    public void KaisouClose()
    {
        SingletonMonoBehaviour<SoundManager>.Instance.PlayBGM(EN_BGM_KIND.BGM_OPENING);
        SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK, false);

        // The panel is looked up by its absolute hierarchy path. If it is not found, no
        // pre-setting screen is added, but this screen is still destroyed below.
        GameObject PanelObj = GameObject.Find("/UI Root/CameraFront/Panel");
        if (PanelObj != null)
        {
            // RakutenErrFlg decides which of the two pre-setting prefabs is instantiated as a
            // child of the panel.
            if (GameManagerScript.Instance.RakutenErrFlg)
            {
                NGUITools.AddChild(PanelObj, PreSettingObj);           //プレ設定画面
            }
            else
            {
                NGUITools.AddChild(PanelObj, PreSetting2Obj);           //プレ設定画面
            }
        }
        Destroy(this.gameObject);
    }

    //章の選択を押したとき　
    public void SelectShou(EN_SHOU_KIND shou_kind)
    {
        // ARASUJI skips the title list and opens the story view directly with -1. Every other
        // chapter shows its title list first.
        if (shou_kind == EN_SHOU_KIND.ARASUJI)
        {
            StoryViewObj.SetActive(true);
            ShouDialogObj.SetActive(false);
            TitleDialogObj.SetActive(false);
            StoryViewObj.GetComponent<KaisouStoryViewScript>().SetStoryViewData(-1);
        }
        else
        {
            ShouDialogObj.SetActive(false);
            TitleDialogObj.SetActive(true);
            StoryViewObj.SetActive(false);

            // The title dialog is activated before SetTitleDialog is called, so its object is
            // already active when it is filled with the chapter's titles.
            TitleDialogObj.GetComponent<TitleDialogScript>().SetTitleDialog(shou_kind);
        }
    }

    //タイトルの選択を押したとき
    public void TitleButtonOn(int tno)
    {
        SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK, false);

        StoryViewObj.SetActive(true);
        ShouDialogObj.SetActive(false);
        TitleDialogObj.SetActive(false);
        // tno is passed through unchanged. The chapter-summary path in SelectShou sends -1 here
        // instead of a title number.
        StoryViewObj.GetComponent<KaisouStoryViewScript>().SetStoryViewData(tno);
    }
}
