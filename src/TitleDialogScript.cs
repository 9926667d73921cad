/*
 * Rebuilds the recollection title list for one chapter, with one button per unlocked story,
 * stacked 100 units apart.
 */
using UnityEngine;

/// <summary>
/// 回想の章ごとのタイトル一覧。開放済みの話だけをボタンにして自分の下に並べる
/// </summary>
public class TitleDialogScript : MonoBehaviour {
	public KaisouScript KaisouSc;
	public GameObject PreTitleButtonObj;

	//章の最初の話の番号（KaisouStoryViewScript.BackButtonOn の区切り）、最後は TitleText の数
	private static readonly int[] ShouStartNo = { -1, 0, 17, 32, 47 };

	public void SetTitleDialog(EN_SHOU_KIND shou_kind)
	{
		// Old buttons are removed from last to first before the list is rebuilt.
		for (int i = transform.childCount - 1; i >= 0; i--) {
			NGUITools.Destroy(transform.GetChild(i).gameObject);
		}

		int limit_no = KaisouSc.StoryViewObj.GetComponent<KaisouStoryViewScript>().ReqLimitNo();
		int start_no = ShouStartNo[(int)shou_kind];
		// The next chapter's start number is the end, not included. Example: chapter 2 with limit
		// 20 gives stories 17 to 20 at y 0, -100, -200 and -300.
		for (int tno = start_no; tno < ShouStartNo[(int)shou_kind + 1] && tno <= limit_no; tno++) {
			GameObject obj = NGUITools.AddChild(gameObject, PreTitleButtonObj);
			obj.name = "Title" + tno;
			obj.transform.localPosition = new Vector3(0.0f, -100.0f * (tno - start_no), 0.0f);
			obj.GetComponent<KaisouTitleButtonScript>().SetKaisouTitle(KaisouSc.gameObject, tno, KaisouSc.TitleText[tno]);
		}
	}
}
