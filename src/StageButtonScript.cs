/*
 * Hands a click on to ChallengeSelectStageScript with this button's StageNo, which is 0 unless
 * something sets it.
 */
using UnityEngine;

/// <summary>
/// チャレンジのステージボタン。押すとステージ選択へ自分のステージ番号を渡す
/// </summary>
public class StageButtonScript : MonoBehaviour {
	public ChallengeSelectStageScript SelectStageSc;

	[HideInInspector] public int StageNo;

	public void ButtonClick()
	{
		SelectStageSc.StageButtonOn(StageNo);
	}
}
