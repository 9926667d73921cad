/*
 * Builds the challenge stage-select screen from the saved clear count. Each button gets a 1-based
 * stage number, buttons open as far as progress allows, and badge sprites mark the difficulty
 * reached in later chapters. A button press hands the choice or the back request to the
 * TitleManagerScript on Oya_Obj and then destroys this screen, so Oya_Obj must be set before any
 * button is pressed.
 */
using UnityEngine;

public class ChallengeSelectStageScript : MonoBehaviour {
	public GameObject[] StageObj;
	public UISprite[] ModeSprite;
	public GameObject ErrObj;	//BETAページだ

	[HideInInspector] public GameObject Oya_Obj;

	void Start () {
		for (int i = 0; i < StageObj.Length; i++) {
			StageObj[i].GetComponent<StageButtonScript>().StageNo = i + 1;
			StageObj[i].SetActive(false);
			ModeSprite[i].enabled = false;
		}

		int perfect_stage_num = SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.GameData.StageClearNo;
		// StageClearNo is split into chapters of 15. For example, 22 gives mode_num 1 and
		// stage_num 7, so the first seven badges become hard.
		int mode_num = perfect_stage_num / 15;										//何章クリアしているか
		int stage_num = perfect_stage_num % 15;										//最新章でクリアした数


		if (perfect_stage_num < 15) {
			if (perfect_stage_num > 1) {
				// Below 15, only stages up to the clear count minus one open; for example, a count
				// of 5 shows buttons 0 to 3.
				for (int i = 0; i < (perfect_stage_num - 1); i++) {
					StageObj[i].SetActive(true);
				}
			} else {
				ErrObj.SetActive(true);
			}
		} else {																	//1章以上クリアしている
			// From here on the code assumes at least 14 entries in both StageObj and ModeSprite.
			for (int i = 0; i < 14; i++) {
				StageObj[i].SetActive(true);
			}

			if (mode_num == 1) {
				for (int i = 0; i < stage_num; i++) {
					ModeSprite[i].spriteName = "badge_hard";
					ModeSprite[i].enabled = true;
				}
			} else if (mode_num == 2) {
				for (int i = 0; i < stage_num; i++) {
					ModeSprite[i].spriteName = "badge_expert";
					ModeSprite[i].enabled = true;
				}
				for (int i = stage_num; i < 14; i++) {
					ModeSprite[i].spriteName = "badge_hard";
					ModeSprite[i].enabled = true;
				}
			} else {
				for (int i = 0; i < 14; i++) {
					ModeSprite[i].spriteName = "badge_endless";
					ModeSprite[i].enabled = true;
				}
			}
		}
		
	}

	//挑戦するステージの決定
	public void StageButtonOn(int sno)
	{
		SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
		Oya_Obj.GetComponent<TitleManagerScript>().SelectStageOn(sno);
		Destroy(gameObject);
	}

	//もどる
	public void BackButtonOn()
	{
		Oya_Obj.GetComponent<TitleManagerScript>().SelectStageBack();
		Destroy(gameObject);
	}

}
