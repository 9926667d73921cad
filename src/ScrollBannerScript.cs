/*
 * Builds a horizontally paged strip of tutorial banners under this object, with the banner count
 * growing with saved stage progress. Arrow clicks and the UICenterOnChild onCenter callback both
 * go through SetPage, which wraps past either end and recenters the strip. ButtonView then hides
 * the arrow at each end.
 */
using UnityEngine;
using System.Collections.Generic;

public class ScrollBannerScript : MonoBehaviour {
	//横へ無限にスライドバナー
	private int nowBanner;
	private List<Transform> bannerList;
	private UICenterOnChild center;
	private int bannerCount = 5;

	public GameObject PreTutoSprite;

	public GameObject LeftButtonObj;
	public GameObject RightButtonObj;

	public UIAtlas SubAtlas;										//サブページのアトラスをここに入れる	

	//ネームリストの方を増やしていく感じで。
	private string[] bannerNameList = new string[] {
			"tutorial1_1_HG",
			"tutorial1_2_jump",
			"tutorial1_3_heart",
			"tutorial1_4_mons",
			"tutorial2_1_AR",
			"tutorial2_2_AR2",
			"tutorial3_1_item",
			"tutorial3_2_equip",
			"tutorial3_3_point",
			"tutorial4_1_fish",
			"tutorial5_1_tent",
			"tutorial5_2_RL",
			"tutorial5_3_RL2",
			"tutorial6_1_angel"
	};

    void Awake()
    {
		//リストの初期化
		bannerList = new List<Transform>();

		center = GetComponent<UICenterOnChild>();
		
		//バナー数の分枚作成する
		int stage_clear_no = SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.GameData.StageClearNo;
		// Counts are prefixes of bannerNameList; for example, 3 cleared stages show the first 10
		// banners. With 2 cleared, 9 appear only when SkinTutoUketaYoSt is 2.
		if (stage_clear_no >= 6) {
			bannerCount = 14;
		} else if (stage_clear_no >= 4) {
			bannerCount = 13;
		} else if (stage_clear_no >= 3) {
			bannerCount = 10;
		} else if (stage_clear_no >= 2) {
			if (SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.GameData.SkinTutoUketaYoSt == 2 ) {
				bannerCount = 9;
			} else {
				bannerCount = 6;
			}
		} else if (stage_clear_no >= 1) {
			bannerCount = 6;
		} else {
			bannerCount = 4;
		}

		for (int i = 0; i < bannerCount; i++) {
			GameObject banner = Instantiate(PreTutoSprite) as GameObject;
			banner.transform.parent = transform;
			banner.transform.localScale = Vector3.one;
			// Indices 9 and 13 take their sprites from SubAtlas instead of the prefab's atlas.
			if (i == 9 || i == 13) {
				banner.GetComponent<UISprite>().atlas = SubAtlas;
			}
			banner.GetComponent<UISprite>().spriteName = bannerNameList[i];
			// DragBanner parses this "Banner"+index name back into a page number, so the naming
			// must stay in step.
			banner.name = "Banner" + i;

			bannerList.Add(banner.transform);
		}

		ButtonView();

		center.onCenter = DragBanner;
	}

	///<summary>ボタンの表示状態</summary>
	private void ButtonView() {
		//最初だったら左ボタンを消す
		if (nowBanner == 0) {
			LeftButtonObj.SetActive(false);
		} else {
			LeftButtonObj.SetActive(true);
		}
		//最後だったら右ボタンを消す
		if (nowBanner == bannerCount - 1) {
			RightButtonObj.SetActive(false);
		} else {
			RightButtonObj.SetActive(true);
		}
	}

	///<summary>1ページ進む</summary>
	public void OnClickNext() {
		// The pre-increment changes nowBanner before SetPage wraps it, so Next on the last page
		// goes back to 0.
		SetPage(++nowBanner);
	}

	///<summary>1ページ戻る</summary>
	public void OnClickPrev() {
		SetPage(--nowBanner);
	}

	///<summary>スライドしたらスナップできる</summary>
	public void DragBanner(GameObject obj) {
        //↓露骨
		int pageNO = int.Parse(obj.name.Replace("Banner", string.Empty));

		//既に表示されてるPageと同じ場合は処理を行わない
		if (pageNO == nowBanner) {
			return;
		}
		SetPage(pageNO);
	}

	///<summary>スナップ、表示</summary>
	public void SetPage(int no) {
		//最後の数を超えたら最初のページを出す
		if (no >= bannerCount) {
			nowBanner = 0;
		//マイナスの値だったら最後のページを出す
		} else if (no < 0) {
			nowBanner = bannerCount - 1;
		} else {
			nowBanner = no;
		}
		//スナップ
		center.CenterOn(bannerList[nowBanner].transform);

		//ページ情報表示
		ButtonView();
	}


}
