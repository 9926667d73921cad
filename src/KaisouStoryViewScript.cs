/*
 * Plays a story page as a sequence of text lines with a typewriter effect. SetStoryViewData picks
 * the page; one tap completes the typing of the current line and a later tap advances to the next
 * line. After the last line, the Next and Back buttons appear. TypeEffectFlg and TouchOnFlg track
 * whether the current line is still typing or fully shown, and TypeEffectEnd marks the end of
 * typing and shows the tap prompt. Text comes from GTextDataScript tables chosen by page number,
 * and Back returns to the chapter list in KaisouScript that holds the page.
 */
using UnityEngine;

public class KaisouStoryViewScript : MonoBehaviour {
	public UILabel StoryTextLabel;
	public GameObject StoryTouchLabelObj;

	private bool TouchOnFlg;
	private bool EndFlg;

	private int SetumeiNo;
	private int ViewNo;

	private GTextDataScript	GTextDataSc;
	private TypewriterEffect TypeEffect;
	private bool TypeEffectFlg;

	public KaisouScript KaisouSc;

	public GameObject NextButtonObj;
	public GameObject BackButtonObj;

	// Use this for initialization
	void Awake () {
		GTextDataSc = SingletonMonoBehaviour<GTextDataScript>.Instance;
		TypeEffect = StoryTextLabel.gameObject.GetComponent<TypewriterEffect>();
	}
	public void SetStoryViewData(int view_no)
	{
		ViewNo = view_no;

		InitStoryViewData();
	}

	private void InitStoryViewData()
	{
		NextButtonObj.SetActive(false);
		BackButtonObj.SetActive(false);

		StoryTextLabel.text = string.Empty;
		StoryTouchLabelObj.SetActive(false);

		// Stops any typing left over from the previous page before the flags are reset.
		TypeEffect.Finish();
		TypeEffectFlg = false;

		SetumeiNo = 0;

		TouchOnFlg = false;
		EndFlg = false;

		SetTutorialData();
	}

	public void OnTap()
	{
		if (EndFlg == true) return;
		TachFunc();
	}

	private void TachFunc()
	{
		//ワードを表示し終わった
		if (TouchOnFlg == true) {
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
			bool txt_end_flg = false;
			// Line indices run up to 60; reaching 60, or finding an empty next line, ends the
			// page. For example, SetumeiNo 3 with empty text at index 4 finishes here.
			if (SetumeiNo < 60) {
				if (string.IsNullOrEmpty(GetStoryText(ViewNo, SetumeiNo + 1)) == true) {
					txt_end_flg = true;
				}
			} else {
				txt_end_flg = true;
			}

			if (txt_end_flg == true) {
				StoryTouchLabelObj.SetActive(false);

				//ストーリー完了
				EndFlg = true;

				//ストーリーページが開放できるステージNoを求める
				int req_limit_no = ReqLimitNo();

				// ReqLimitNo is the highest page allowed. Clear count 4 gives limit 5, so page 4
				// shows Next, while page 5 shows only a centered Back.
				if (req_limit_no < (ViewNo + 1)) {
					NextButtonObj.SetActive(false);
					BackButtonObj.SetActive(true);
					BackButtonObj.transform.localPosition = new Vector3(0.0f, -479.0f, 0.0f);
				} else {
					NextButtonObj.SetActive(true);
					BackButtonObj.SetActive(true);
					BackButtonObj.transform.localPosition = new Vector3(-120.0f, -479.0f, 0.0f);
				}
			} else {
				TouchOnFlg = false;
				SetumeiNo++;
				SetTutorialData();
			}
		} else if (TypeEffectFlg == true) {
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
			TouchOnFlg = true;
			TypeEffect.Finish();
			TypeEffectFlg = false;
		}

	}

	//次ステージに進めるノーを出す
	public int ReqLimitNo()
	{
		int stage_clear_no = SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.GameData.StageClearNo;

		int req_limit_no = 0;
		// With no stage cleared, the limit is 1 only while the tutorial state is Start, and 0
		// otherwise.
		if (stage_clear_no == 0) {
			if (SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.GameData.TutorialSt == (int)enTutorialSt.Start) {
				req_limit_no = 1;
			} else {
				req_limit_no = 0;
			}
		} else {
			req_limit_no = stage_clear_no + 1;
		}

		return req_limit_no;
	}


	private string GetStoryText(int vno, int setuno)
	{
		string out_text = string.Empty;
		// -1 selects the synopsis, 0 the first stage-start row, 1 the power-up guide, and 2 or
		// more the stage-clear row vno-2.
		if (vno == -1) {		//アラスジ！
			if (setuno >= GTextDataSc.Arasuji_Text.Length) {
				out_text = string.Empty;
			} else {
				out_text = GTextDataSc.Arasuji_Text[setuno];
			}
		} else if (vno == 0) {
			out_text = GTextDataSc.StageStartText[0, setuno];
		} else if (vno == 1) {	//パワーアップガイド（シェパード）
			if (setuno >= GTextDataSc.TutorialPowerUpText.Length) {
				out_text = string.Empty;
			} else {
				out_text = GTextDataSc.TutorialPowerUpText[setuno];
			}
		} else {
			out_text = GTextDataSc.StageClearText[vno - 2, setuno];
		}

		return out_text;
	}


	private void SetTutorialData()
	{
		StoryTextLabel.text = GetStoryText(ViewNo, SetumeiNo);

		StoryTouchLabelObj.SetActive(false);

		//タイプエフェクトスタート
		TypeEffectFlg = true;
		TypeEffect.ResetToBeginning();
	}

	public void TypeEffectEnd()
	{
		if (EndFlg == true) return;				//スクロールの最後の方でタッチされたら、ちゃんと終了してないのに前にフラグが前に飛んできたりする
		TouchOnFlg = true;
		StoryTouchLabelObj.SetActive(true);
		TypeEffectFlg = false;
	}

	public void BackButtonOn()
	{
		SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
		if (ViewNo == -1) {
			KaisouSc.DrawShouDialog();
		} else {
			// Pages below 17 belong to chapter one, 17 to 31 to chapter two, and 32 or more to
			// chapter three.
			if (ViewNo < 17) {
				KaisouSc.SelectShou(EN_SHOU_KIND.SHOU1);
			} else if (ViewNo < 32) {
				KaisouSc.SelectShou(EN_SHOU_KIND.SHOU2);
			} else {
				KaisouSc.SelectShou(EN_SHOU_KIND.SHOU3);
			}
		}
	}

	public void NextButtonOn()
	{
		SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
		ViewNo++;
		InitStoryViewData();
	}

}
