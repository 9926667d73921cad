/*
 * Builds the result screen: labels and sprites wired to ResultManagerScript, a fade-in, and dialog
 * prefabs for the store, tutorial, stage clear story, skin drop, popups and how-to pages, which
 * the manager receives as fields. The helpers at the end each create a named child, add one
 * component and set its text or sprite. Spr, Off, Prefab and Typing are shared with the main scene
 * builders.
 */
using UnityEngine;

public static partial class Host
{
	/// <summary>リザルト: 今回・合計・最高の点、ランキング、バッジ、ボタン。ストアと各ダイアログはプレハブで、UI Root/CameraFront の子に出る</summary>
	static void BuildResultScene()
	{
		GameObject root = Obj("UI Root");
		var sc = Obj("ResultManager", root).AddComponent<ResultManagerScript>();
		sc.NowScoreLabel = Label("NowScore", root, "");
		sc.TotalScoreLabel = Label("TotalScore", root, "");
		sc.HiScoreLabel = Label("HiScore", root, "");
		sc.RankingLabel = Label("Ranking", root, "");
		sc.LankingTextLabel = Label("RankingText", root, "位");
		sc.ModeBadgeSprite = Spr("ModeBadge", root, "");
		sc.KanjyouSprite = Spr("Kanjyou", root, "");
		sc.StoreBadgeObj = Spr("StoreBadge", root, "badge_store").gameObject;
		sc.NewBadgeObj = Spr("NewBadge", root, "badge_new").gameObject;
		// Off hides the object and returns it, so these two start inactive.
		sc.HighScoreObj = Off(Label("HighScore", root, "HIGH SCORE"));
		sc.HighScoreAnimeObj = Off(Label("HighScoreAnime", root, "NEW RECORD!"));
		sc.PresentObj = Spr("PresentButton", root, "button_present").gameObject;
		sc.UIFrontCameraObj = Obj("CameraFront", root);

		// This is the same fade as the pre-run scene: black goes from alpha 1 to 0 in 0.5 s, then
		// FadeInEnd runs.
		sc.FadeObj = Spr("Fade", root, "black").gameObject;
		TweenAlpha fade = sc.FadeObj.AddComponent<TweenAlpha>();
		fade.from = 1f;
		fade.to = 0f;
		fade.duration = 0.5f;
		EventDelegate.Set(fade.onFinished, sc.FadeInEnd);

		// ストア: 強化（9 行）とスキン装備の 2 画面
		GameObject store = Prefab("StoreDialog");
		var kyouka = store.AddComponent<KyoukaGamenScript>();
		var power = Obj("PowerUp", store).AddComponent<PowerUpScript>();
		power.PointNumLabel = Label("Point", power.gameObject, "");
		power.PowerupSView = Obj("Scroll", power.gameObject).AddComponent<UIScrollView>();
		// Row i is built as EN_POWERUP_KIND i, so this text order must follow the enum's first
		// nine values.
		string[] rows = { "ハンドガンの威力", "ハンドガンの連射", "ライフルの威力", "ライフルの弾数", "ランチャーの威力", "ランチャーの弾数", "ジャンプ", "体力", "運" };
		power.PowerViewSc = new PowerUpViewScript[rows.Length];
		for (int i = 0; i < rows.Length; i++) power.PowerViewSc[i] = PowerRow(power.PowerupSView.gameObject, (EN_POWERUP_KIND)i, rows[i]);
		power.SkinNewObj = Spr("SkinNew", power.gameObject, "badge_new").gameObject;
		// [HideInInspector] でもプレハブに残っている配線（Start の前に読まれる）
		kyouka.PowerUpObj = power.gameObject;
		kyouka.PowerUpSc = power;

		var skin = Obj("SkinSoubi", store).AddComponent<SkinSoubiGamenScript>();
		skin.TicketNumLabel = Label("Ticket", skin.gameObject, "");
		skin.AddScrollObj = Obj("Scroll", skin.gameObject);
		skin.AddScrollObj.AddComponent<UIScrollView>();
		GameObject title = Prefab("SkinTitle");
		// The title label lives on the same object as its SkinTitleScript.
		title.AddComponent<SkinTitleScript>().TitleLabel = title.AddComponent<UILabel>();
		skin.PreTitleObj = title;
		skin.PreSkinObj = SkinCard();
		// In the store prefab only the power-up screen starts active; the skin screen starts
		// inactive.
		skin.gameObject.SetActive(false);
		kyouka.SkinSoubiObj = skin.gameObject;
		kyouka.SkinSoubiSc = skin;
		kyouka.ChangeButton = Spr("ChangeButton", store, "button_skin").gameObject;
		sc.PreStoreDialogObj = store;

		// 初回リザルトのチュートリアル
		GameObject tuto = Prefab("ResultTutorial");
		var t = tuto.AddComponent<ResultTutorialScript>();
		t.AllMaskObj = Spr("AllMask", tuto, "mask").gameObject;
		t.TextLabel = Typing(Label("Text", tuto, ""), t.TypeEffectEnd);
		// The touch prompt and the three tutorial masks all start hidden.
		t.TouchLabelObj = Off(Label("TouchLabel", tuto, "タッチで次へ"));
		t.PowerUpButtonObj = Off(Spr("PowerUpButtonMask", tuto, "mask_store"));
		t.GunDamageMaskObj = Off(Spr("GunDamageMask", tuto, "mask_gun"));
		t.StoreModoruMaskObj = Off(Spr("StoreModoruMask", tuto, "mask_back"));
		sc.PreResultTutorialObj = tuto;

		// ステージクリアの話（1 番は強化とスキン装備の案内つき）
		GameObject clear = Prefab("ResultStageClear");
		var c = clear.AddComponent<ResultStageClearScript>();
		c.StoryBackImageObj = Spr("StoryBack", clear, "back_story").gameObject;
		c.TutoBackImageObj = Spr("TutoBack", clear, "back_tutorial").gameObject;
		c.StoryTextLabel = Typing(Label("Text", clear, ""), c.TypeEffectEnd);
		c.StoryTouchLabelObj = Off(Label("TouchLabel", clear, "タッチで次へ"));
		c.PowerIconObj = Off(Spr("PowerIcon", clear, "mask_store"));
		c.SkinSoubiButtonMaskObj = Off(Spr("SkinSoubiButtonMask", clear, "mask_skin"));
		c.SkinMimiMaskObj = Off(Spr("SkinMimiMask", clear, "mask_ear"));
		c.StoreModoruMaskObj = Off(Spr("StoreModoruMask", clear, "mask_back"));
		sc.PreResultStageClerObj = clear;

		GameObject drop = Prefab("SkinDropDialog");
		var d = drop.AddComponent<SkinDropDialogScript>();
		// The three arrays are parallel: slot i holds the view object, its icon and its new badge,
		// with five slots in all.
		d.SkinViewObj = new GameObject[5];
		d.SkinSprite = new UISprite[5];
		d.NewSpriteObj = new GameObject[5];
		for (int i = 0; i < 5; i++)
		{
			d.SkinViewObj[i] = Obj("Skin" + i, drop);
			d.SkinSprite[i] = Spr("Icon", d.SkinViewObj[i], "");
			d.NewSpriteObj[i] = Spr("New", d.SkinViewObj[i], "badge_new").gameObject;
		}
		sc.PreSkinDialog = drop;

		// The review text lists its three choices inline, and DougaDialog starts with empty text.
		sc.PreReviewDialogObj = Popup("ReviewDialog", "このゲームを気に入ってくれたら、レビューを書いてね！（うん / 後で / もう良い）");
		sc.PreDougaDialogObj = Popup("DougaDialog", "");
		sc.PreDougaNGDialogObj = Popup("DougaNGDialog", "動画を再生できませんでした");
		sc.PrePointUpParticle = Prefab("PointUpParticle");

		// 操作説明: ページ送りのバナー
		GameObject howto = Prefab("HowToDialog");
		howto.AddComponent<SetumeiDialogScript>();
		GameObject banner = Obj("Banner", howto);
		banner.AddComponent<UICenterOnChild>();
		var pager = banner.AddComponent<ScrollBannerScript>();
		// Page sprites come from a separate prefab that carries a bare UISprite.
		pager.PreTutoSprite = Prefab("TutoSprite");
		pager.PreTutoSprite.AddComponent<UISprite>();
		pager.LeftButtonObj = Spr("LeftButton", howto, "arrow_left").gameObject;
		pager.RightButtonObj = Spr("RightButton", howto, "arrow_right").gameObject;
		sc.PreHowToDialog = howto;
	}

	/// <summary>
	/// An empty sprite name gives a widget with no image set, for the owning script to fill.
	/// </summary>
	static UISprite Spr(string name, GameObject parent, string sprite)
	{
		UISprite s = Obj(name, parent).AddComponent<UISprite>();
		s.spriteName = sprite;
		return s;
	}

	static GameObject Off(Component c)
	{
		c.gameObject.SetActive(false);
		return c.gameObject;
	}

	/// <summary>
	/// Every prefab starts as a fresh object with the given name and goes through
	/// EngineDriver.MakePrefab.
	/// </summary>
	static GameObject Prefab(string name) { return EngineDriver.MakePrefab(Obj(name)); }

	static UILabel Typing(UILabel label, EventDelegate.Callback end)
	{
		// Unlike the pre-run scene's typewriter, this one is left enabled.
		TypewriterEffect typing = label.gameObject.AddComponent<TypewriterEffect>();
		EventDelegate.Set(typing.onFinished, end);
		return label;
	}

	// 買ったときに浮かぶ文字（LevelupScript）
	static LevelupScript LevelUp(GameObject parent)
	{
		// The LEVEL UP label starts hidden, and its script sits on the label object itself.
		LevelupScript up = Label("LevelUp", parent, "LEVEL UP!").gameObject.AddComponent<LevelupScript>();
		up.gameObject.SetActive(false);
		return up;
	}

	static PowerUpViewScript PowerRow(GameObject parent, EN_POWERUP_KIND kind, string setumei)
	{
		// The row object is named after the kind, and its icon is named icon_ plus the kind name.
		var r = Obj(kind.ToString(), parent).AddComponent<PowerUpViewScript>();
		GameObject g = r.gameObject;
		r.KindIconSprite = Spr("Icon", g, "icon_" + kind);
		r.SetumeiLabel = Label("Setumei", g, setumei);
		r.LvLabel = Label("Lv", g, "Lv.");
		r.LvNumLabel = Label("LvNum", g, "");
		r.LvMaxLabel = Label("LvMax", g, "MAX");
		r.RightSprite = Spr("Right", g, "arrow_right");
		r.PointSprite = Spr("PointIcon", g, "icon_point");
		r.PointNumLabel = Label("PointNum", g, "");
		r.OsusumeObj = Off(Spr("Osusume", g, "badge_osusume"));
		r.LevelupSc = LevelUp(g);
		r.PointFusokuSc = Obj("PointFusoku", g).AddComponent<PointFusokuScript>();
		r.PointFusokuSc.LabelSc = Label("Text", r.PointFusokuSc.gameObject, "ポイントが足りない！");
		r.PointFusokuSc.SpriteSc = Spr("Icon", r.PointFusokuSc.gameObject, "icon_point");
		// The point-shortage notice, with its text and icon, starts hidden.
		Off(r.PointFusokuSc);
		return r;
	}

	static GameObject SkinCard()
	{
		GameObject card = Prefab("SkinCard");
		var s = card.AddComponent<SkinSoubiScript>();
		s.BackImageSprite = Spr("Back", card, "");
		// Hatena sits on the card itself, outside View, which holds all the per-skin details.
		s.HatenaObj = Label("Hatena", card, "？").gameObject;
		GameObject view = s.ViewObj = Obj("View", card);
		s.EquipIconSprite = Spr("Equip", view, "icon_equip");
		s.SkinSprite = Spr("Skin", view, "");
		s.SkinNameLabel = Label("Name", view, "");
		s.SkinKoukaLabel = Label("Kouka", view, "");
		s.SkinSetumeiLabel = Label("Setumei", view, "");
		s.SkinLvLabel = Label("Lv", view, "Lv.");
		s.SkinLvNumLabel = Label("LvNum", view, "");
		s.UpIconSprite = Spr("UpButton", view, "button_up");
		s.SkinTicketNumLabel = Label("TicketNum", view, "");
		s.SkinTicketIconSprite = Spr("TicketIcon", view, "icon_ticket");
		s.LvMaxSpriteObj = Spr("LvMax", view, "lv_max").gameObject;
		s.LevelupSc = LevelUp(view);
		s.NewSpriteObj = Spr("New", card, "badge_new").gameObject;
		return card;
	}

	static GameObject Popup(string name, string text)
	{
		GameObject p = Prefab(name);
		var s = p.AddComponent<PopupScript>();
		s.PointLabel = Label("Point", p, "");
		// Only Setumei gets the given text; Point and Setumei2 start empty.
		s.SetumeiLabel = Label("Setumei", p, text);
		s.SetumeiLabel2 = Label("Setumei2", p, "");
		return p;
	}
}
