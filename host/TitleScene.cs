/*
 * Builds the title scene's object tree in code and wires its scripts to each other. A
 * TitleManagerScript under the camera gets the camera, the panel and a menu of four labels. It
 * then receives two templates built through EngineDriver.MakePrefab: one for challenge stage
 * select and one for the recollection screens. Each template is fully assembled here, with its
 * child scripts pointing back at their owner, before the title manager gets it.
 */
using UnityEngine;

public static partial class Host
{
	/// <summary>タイトル: ラン開始、チャレンジのステージ選択、回想、シェア</summary>
	static void BuildTitleScene()
	{
		GameObject root = Obj("UI Root");
		GameObject camera = Obj("Camera", root);
		GameObject panel = Obj("Panel", Obj("CameraFront", root));
		var sc = Obj("TitleManager", camera).AddComponent<TitleManagerScript>();
		sc.UICameraObj = camera;
		sc.PanelObj = panel;
		sc.MenuObj = Obj("Menu", camera);
		foreach (string b in new[] { "スタート", "チャレンジ", "回想", "シェア" }) Label(b, sc.MenuObj, b);

		// ステージ選択: ステージ番号 1〜14 のボタンとバッジ、まだ遊べないときの BETA ページ（見出しはチャレンジの文字と同じく番号 + 1）
		var select = EngineDriver.MakePrefab(Obj("ChallengeSelect")).AddComponent<ChallengeSelectStageScript>();
		// Both arrays are sized to match the loop below, and slot i holds the button and the badge
		// of the same stage, so the three counts must stay equal.
		select.StageObj = new GameObject[14];
		select.ModeSprite = new UISprite[14];
		for (int i = 0; i < 14; i++)
		{
			select.StageObj[i] = Label("Stage" + (i + 1), select.gameObject, "ステージ " + (i + 2)).gameObject;
			// Each button keeps a reference back to the select script so a click can be handed up
			// to it.
			select.StageObj[i].AddComponent<StageButtonScript>().SelectStageSc = select;
			select.ModeSprite[i] = Obj("Badge", select.StageObj[i]).AddComponent<UISprite>();
		}
		select.ErrObj = Label("Err", select.gameObject, "BETA").gameObject;
		select.ErrObj.SetActive(false);
		sc.PreChallengeSelectObj = select.gameObject;

		// 回想: 章の選択、タイトル一覧、話の表示。閉じると設定画面（空の置き物）を Panel に戻す
		var kaisou = EngineDriver.MakePrefab(Obj("Kaisou")).AddComponent<KaisouScript>();
		kaisou.ShouDialogObj = Obj("ShouDialog", kaisou.gameObject);
		var titles = Obj("TitleDialog", kaisou.gameObject).AddComponent<TitleDialogScript>();
		titles.KaisouSc = kaisou;
		var button = EngineDriver.MakePrefab(Obj("TitleButton")).AddComponent<KaisouTitleButtonScript>();
		button.TextLabel = button.gameObject.AddComponent<UILabel>();
		titles.PreTitleButtonObj = button.gameObject;
		kaisou.TitleDialogObj = titles.gameObject;
		var view = Obj("StoryView", kaisou.gameObject).AddComponent<KaisouStoryViewScript>();
		view.KaisouSc = kaisou;
		view.StoryTextLabel = Label("StoryText", view.gameObject, "");
		// EventDelegate.Set replaces whatever was on onFinished, so TypeEffectEnd is the only
		// handler run when the typewriter finishes the text.
		EventDelegate.Set(view.StoryTextLabel.gameObject.AddComponent<TypewriterEffect>().onFinished, view.TypeEffectEnd);
		view.StoryTouchLabelObj = Label("TouchLabel", view.gameObject, "タッチで次へ").gameObject;
		view.NextButtonObj = Label("NextButton", view.gameObject, "つぎへ").gameObject;
		view.BackButtonObj = Label("BackButton", view.gameObject, "もどる").gameObject;
		kaisou.StoryViewObj = view.gameObject;
		kaisou.PreSettingObj = EngineDriver.MakePrefab(Obj("Setting"));
		kaisou.PreSetting2Obj = EngineDriver.MakePrefab(Obj("Setting2"));
		sc.PreKaisouObj = kaisou.gameObject;
	}
}
