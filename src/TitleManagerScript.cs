/*
 * Title-screen button handlers. Start caches the player-data and sound singletons that the
 * handlers use and plays the opening BGM. A run begins by storing ModeStage on the player data and
 * loading ChangeMainScene asynchronously: -1 means a normal run, and a stage number means a
 * challenge. The challenge button hides the menu and adds the stage-select prefab under
 * UICameraObj, with this object as its Oya_Obj.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// タイトル画面: 通常のランを始める、チャレンジのステージ選択、回想、シェア
/// </summary>
public class TitleManagerScript : MonoBehaviour {
	public GameObject MenuObj;					//タイトルのボタン
	public GameObject UICameraObj;				//ステージ選択を置く親
	public GameObject PanelObj;					//回想を置く親（/UI Root/CameraFront/Panel）
	public GameObject PreChallengeSelectObj;	//ステージ選択
	public GameObject PreKaisouObj;				//回想

	private PlayerDataManagerScript PDataMSc;
	private SoundManager SoundMSc;

	void Start () {
		PDataMSc = SingletonMonoBehaviour<PlayerDataManagerScript>.Instance;
		SoundMSc = SingletonMonoBehaviour<SoundManager>.Instance;
		SoundMSc.PlayBGM(EN_BGM_KIND.BGM_OPENING);
	}

	//通常のランを始める
	public void StartButtonOn()
	{
		SoundMSc.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
		GameStart(-1);
	}

	//チャレンジのステージ選択を開く
	public void ChallengeButtonOn()
	{
		SoundMSc.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
		MenuObj.SetActive(false);
		NGUITools.AddChild(UICameraObj, PreChallengeSelectObj).GetComponent<ChallengeSelectStageScript>().Oya_Obj = gameObject;
	}

	//選んだステージに挑戦: 敵の耐久は今の周回（表の最後の行まで）でのそのステージの倍率
	public void SelectStageOn(int sno)
	{
		// The row is StageClearNo / 15, capped at the last row. With StageClearNo 40 and two rows,
		// 40 / 15 = 2, which is capped to 1, so row 1's TekiHpBai[sno] is used.
		PDataMSc.ChallengeHpBai = PDataMSc.ExShuukaiStatusData.param[Mathf.Min(PDataMSc.GameData.StageClearNo / 15, PDataMSc.ExShuukaiStatusData.param.Count - 1)].TekiHpBai[sno];
		GameStart(sno);
	}

	//ステージ選択からもどる
	public void SelectStageBack()
	{
		SoundMSc.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
		MenuObj.SetActive(true);
	}

	//回想を開く
	public void KaisouButtonOn()
	{
		SoundMSc.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
		NGUITools.AddChild(PanelObj, PreKaisouObj);
	}

	public void ShareButtonOn()
	{
		SoundMSc.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
		ShareManagerScript.Instance.ShareTitle();
	}

	//ModeStage -1 は通常のラン、0 以上はチャレンジするステージ
	private void GameStart(int mode_stage)
	{
		PDataMSc.ModeStage = mode_stage;
		SceneManager.LoadSceneAsync("ChangeMainScene");
	}
}
