/*
 * Assembles the run scene in one pass: layer names, the game and UI cameras, the background
 * layers, fifteen stage entries and a RunGameManager holding its poolers and prefabs. The stage
 * entries share prebuilt ground and attack prefabs. The layer constants tie the parts together,
 * since the same numbers name the layers, go onto colliders through Box and make up the player's
 * ground mask. Ground builds terrain pieces from x spans and item pairs, and Player builds the
 * character with its generated animation list.
 */
using System.Collections.Generic;
using System.Linq;
using MoreMountains.InfiniteRunnerEngine;
using UnityEngine;

public static partial class Host
{
	/// <summary>
	/// Each constant both indexes EngineDriver.LayerNames and is the layer Box puts on objects, so
	/// a layer's name and its use stay paired. Layers 5, 9 and 10 appear as bare numbers in the
	/// builders and must agree with the names set below.
	/// </summary>
	const int GroundLayer = 8, TekiLayer = 11, ItemLayer = 12, PlayerLayer = 13;

	/// <summary>
	/// ラン: カメラ、UI、プレイヤーの元、15 ステージ（陸・陸・水・陸・空のくりかえし、それぞれザコのウェーブとボスのウェーブ）、
	/// 地面の元（平ら、ジャンプ台とハートと武器、落ちる床の穴、水の底、空）、アイテムのプール
	/// </summary>
	static void BuildMainScene()
	{
		string[] layers = EngineDriver.LayerNames;
		layers[5] = "UI"; layers[GroundLayer] = "Ground"; layers[9] = "BlockLayer"; layers[10] = "TamaYukaLayer";
		layers[TekiLayer] = "Teki"; layers[ItemLayer] = "Item"; layers[PlayerLayer] = "Player"; layers[14] = "PlayerMuteki";

		Camera cam = Obj("Main Camera").AddComponent<Camera>();
		cam.transform.position = new Vector3(2, -1, -10);
		GameObject ui = Obj("UI Root");
		ui.transform.localScale = Vector3.one * (2f / 960);	// NGUI の UIRoot の縮尺: 高さ 960 の画面を UI カメラの高さ 2 に
		GameObject uiCam = Obj("Camera", ui);
		uiCam.layer = 5;
		uiCam.AddComponent<Camera>().orthographicSize = 1f;
		Obj("TouchGamen", uiCam).AddComponent<TouchGamenScript>();
		GameObject view = Obj("View");
		Anime(Obj("jump", Obj("SecondJumpObj", view)), new[] { "jump" });

		LevelManager level = Obj("LevelManager").AddComponent<LevelManager>();
		// The box is centred on the camera's x and y, so with size 6.6 by 12 it spans x -1.3 to
		// 5.3 and y -7 to 5.
		level.DeathBounds = new Bounds(new Vector3(2, -1, 0), new Vector3(6.6f, 12, 0));

		BGImageManagerScript bg = Obj("Background").AddComponent<BGImageManagerScript>();
		// Backgrounds, ParallaxSpeed and BGMeshRenderer are parallel arrays: index 0 is Back at
		// speed 0.1 and index 1 is Deco at speed 0.3.
		bg.Backgrounds = new[] { "Back", "Deco" }.Select(n => Obj(n, bg.gameObject).AddComponent<Background>()).ToArray();
		bg.ParallaxSpeed = new[] { 0.1f, 0.3f };
		bg.BGMeshRenderer = bg.Backgrounds.Select(b => b.gameObject.AddComponent<MeshRenderer>()).ToArray();
		bg.BackColorMeshRenderer = Obj("BackColor", bg.gameObject).AddComponent<MeshRenderer>();

		StageControllerScript stage = Obj("Stage").AddComponent<StageControllerScript>();
		stage.MainCamera = cam;
		stage.ViewCamera = new Camera[0];
		// The Ground arguments are width, floor spans as start/end pairs, an optional
		// falling-floor span, jump pad x, heart x, then kind/x item pairs. Ground3 leaves a gap
		// from 4 to 6 in its floors and fills it with the falling floor.
		GameObject[] groundBase = { Ground("Ground1", 36, new[] { 0f, 36 }, null, 0, 0, EN_ITEM_KIND.COIN_SILVER, 12, EN_ITEM_KIND.COIN_GOLD, 14, EN_ITEM_KIND.COIN_BRONZE, 16),
			Ground("Ground2", 12, new[] { 0f, 12 }, null, 4, 11, EN_ITEM_KIND.MGUN, 2, EN_ITEM_KIND.RGUN, 9),
			Ground("Ground3", 12, new[] { 0f, 4, 6, 12 }, new[] { 4f, 6 }, 0, 0) };
		GameObject[] waterBase = { Ground("Water1", 24, new[] { 0f, 24 }, null, 0, 0, EN_ITEM_KIND.COIN_SILVER, 6, EN_ITEM_KIND.COIN_GOLD, 12),
			Ground("Water2", 24, new[] { 0f, 24 }, null, 0, 0, EN_ITEM_KIND.COIN_SILVER, 6) };
		GameObject[] skyBase = { Ground("Sky1", 24, new float[0], null, 0, 0, EN_ITEM_KIND.COIN_SILVER, 6, EN_ITEM_KIND.COIN_GOLD, 12),
			Ground("Sky2", 24, new float[0], null, 0, 0, EN_ITEM_KIND.COIN_SILVER, 6) };
		Sprite[] groundSprites = { new Sprite { name = "ground_left" }, new Sprite { name = "ground_right" }, new Sprite { name = "ground_center" } };
		// This is built once, so the enemies of every stage reference the same attack prefabs.
		var atkObjs = AtkObjs();
		stage.StageDatas = new StageDataClass[15];
		for (int i = 0; i < stage.StageDatas.Length; i++)
		{
			// The pattern repeats every five stages: i % 5 of 2 gives water and 4 gives sky. So
			// stages 2, 7 and 12 are water, 4, 9 and 14 are sky, and the other nine are ground.
			EN_STAGE_KIND kind = i % 5 == 2 ? EN_STAGE_KIND.WATER : i % 5 == 4 ? EN_STAGE_KIND.SKY : EN_STAGE_KIND.GROUND;
			GameObject[] waves = Waves(stage.gameObject, i, atkObjs);
			// BossSc relies on Waves returning the boss wave second, with the boss as its first
			// enemy. Each stage gets fresh materials but the same scores and the same shared
			// ground sprites.
			stage.StageDatas[i] = new StageDataClass {
				RunScore = 1, BossScore = 100, BackMaterial = new Material(), DecoMaterial = new Material(), BackColorMaterial = new Material(),
				Ground_Sprite = groundSprites, WaveObj = waves, StageKind = kind,
				GroundBase = kind == EN_STAGE_KIND.WATER ? waterBase : kind == EN_STAGE_KIND.SKY ? skyBase : groundBase,
				BossSc = waves[1].GetComponent<WaveObjScript>().TekiObj[0].GetComponent<TekiScript>() };
		}

		RunGameManager run = Obj("RunGameManager").AddComponent<RunGameManager>();
		run.StageCtlSc = stage;
		run.BGImageMSc = bg;
		run.MultiPooler = Obj("GroundPool", run.gameObject).AddComponent<MultipleObjectPooler>();
		GameObject hit = Particle("HitParticle");
		hit.AddComponent<MovingObject>();
		// One SimpleObjectPooler is made per entry, named Pool plus the prefab name, and
		// PlayerPoolObj keeps this order.
		GameObject[] pooled = { Particle("WaterParticle"), hit, Particle("CoinGetParticle"), Item("CoinBronze", "CoinItemTag", EN_COIN_KIND.EN_BRONZE),
			Item("CoinSilver", "CoinItemTag", EN_COIN_KIND.EN_SILVER), Item("CoinGold", "CoinItemTag", EN_COIN_KIND.EN_GOLD),
			Item("MGunItem", "GunItemTag", null), Item("RGunItem", "RGunItemTag", null) };
		run.PlayerPoolObj = pooled.Select(p => {
			SimpleObjectPooler pool = Obj("Pool" + p.name, run.gameObject).AddComponent<SimpleObjectPooler>();
			pool.GameObjectToPool = p;
			return pool;
		}).ToArray();
		run.PrePlayerObj = Player();
		// y -3 is the top of every floor Ground makes, since each floor is centred at -3.5 with
		// height 1.
		run.PlayerStartPos = new Vector3(0, -3, 0);
		run.PreTekiEndParticleObj = Particle("TekiEndParticle");
		run.PreBossEndParticleObj = Particle("BossEndParticle");
		run.PreBossEndParticleObj.AddComponent<SoundManagerPlay>().SeKind = EN_SE_SYSTEM.SE_BOSSSDIE;
		run.PreKireruParticle = Particle("KireruParticle");
		run.PreCutInObj = CutIn();
		GameObject takara = Prefab("Takara");
		Spr("TakaraImage", takara, "takara");
		takara.AddComponent<TakaraScript>().PreTakaraParticle = Particle("TakaraParticle");
		run.PreTakaraObj = takara;
		run.PreStoryObj = Story();
		GameObject pause = Prefab("PauseDialog");
		Label("PauseText", pause, "PAUSE");
		pause.AddComponent<PauseDialogScript>();
		run.PrePauseDialogObj = pause;
		run.PreHakaObj = Haka();
		run.SkyClipUpObj = Obj("SkyClipUp", run.gameObject);
		run.SkyClipDownObj = Obj("SkyClipDown", run.gameObject);
	}

	// SpriteStudio の元: パーツとセルと、アニメーション（名前、30 フレーム、ユーザーデータ）
	static Script_SpriteStudio_Root Anime(GameObject go, string[] animes, Dictionary<string, Dictionary<int, int>> userData = null, string[] parts = null, string[] cells = null)
	{
		// Every animation gets 30 frames and either the user data keyed by its name or an empty
		// table. The parts default to a single root part, and cell names are written only into the
		// first cell map, and only when given.
		var root = go.AddComponent<Script_SpriteStudio_Root>();
		root.Animations = animes.Select(n => new Script_SpriteStudio_Root.Animation { Name = n, Frames = 30,
			UserData = userData != null && userData.ContainsKey(n) ? userData[n] : new Dictionary<int, int>() }).ToArray();
		root.PartsNames = parts ?? new[] { "root" };
		if (cells != null) root.DataCellMap.ListCellMap[0].CellNames = cells;
		return root;
	}

	static GameObject Particle(string name)
	{
		GameObject go = Prefab(name);
		// The particle system added here is the one NonActiveTimeScript holds, and the next line
		// sets its duration to 0.5 s.
		go.AddComponent<NonActiveTimeScript>().ParticleSys = new[] { go.AddComponent<ParticleSystem>() };
		go.GetComponent<ParticleSystem>().duration = 0.5f;
		return go;
	}

	static T Box<T>(GameObject go, int layer, Vector2 center, Vector2 size, bool trigger) where T : Collider2D
	{
		// Box moves the whole object to center rather than offsetting the collider. For example, a
		// Ground floor spanning 0 to 36 lands at x 18, y -3.5 with size 36 by 1.
		go.layer = layer;
		go.transform.localPosition = center;
		T c = go.AddComponent<T>();
		c.isTrigger = trigger;
		// A circle takes half the width as its radius, so size 0.5 gives radius 0.25; size.y is
		// then ignored.
		if (c is BoxCollider2D b) b.size = size; else if (c is CircleCollider2D r) r.radius = size.x / 2;
		go.AddComponent<SpriteRenderer>().size = size;
		return c;
	}

	// 拾うもの: コイン（種類あり）か武器
	static GameObject Item(string name, string tag, EN_COIN_KIND? coin)
	{
		GameObject go = Prefab(name);
		go.tag = tag;
		// Every item is a trigger circle of radius 0.25 on the Item layer. Only coins get a
		// CoinItemScript, because guns pass null.
		Box<CircleCollider2D>(go, ItemLayer, Vector2.zero, new Vector2(0.5f, 0.5f), true);
		if (coin != null) go.AddComponent<CoinItemScript>().CoinKind = coin.Value;
		go.AddComponent<LeftMoveNonActiveScript>();
		return go;
	}

	/// <summary>地面の元: 左端を 0 として幅 width、床の区間 floors（上面 y -3）、落ちる床、ジャンプ台（x が 0 ならなし）、ハート、アイテムの置き場</summary>
	static GameObject Ground(string name, float width, float[] floors, float[] fall, float pad, float heart, params object[] items)
	{
		GameObject go = Prefab(name);
		go.AddComponent<MovingObject>();
		GroundPatternScript pattern = go.AddComponent<GroundPatternScript>();
		pattern.OnRandom = 1f;
		Obj("Area", go).AddComponent<SpriteRenderer>().size = new Vector3(width, 10, 0);
		// GetChild(0) is Area only because Area is the first child created; centring it at width/2
		// makes it cover x 0 to width.
		go.transform.GetChild(0).localPosition = new Vector3(width / 2, 0, 0);
		// floors must have an even length, read as start/end pairs; an odd count would read past
		// the end.
		for (int i = 0; i < floors.Length; i += 2)
		{
			GameObject floor = Obj("Ground", go);
			floor.tag = "GroundSpriteTag";
			floor.AddComponent<GroundObjScript>().GroundKind = EN_GROUND_KIND.CENTER;
			// Each floor is a solid box 1 high whose top sits at y -3. Ground3's second pair, 6 to
			// 12, gives centre x 9 and width 6.
			Box<BoxCollider2D>(floor, GroundLayer, new Vector2((floors[i] + floors[i + 1]) / 2, -3.5f), new Vector2(floors[i + 1] - floors[i], 1), false);
		}
		// The array gets one slot when a span is given and none otherwise; only fall[0] and
		// fall[1] are read.
		pattern.FallYukaObj = new GameObject[fall == null ? 0 : 1];
		if (fall != null)
		{
			GameObject yuka = Obj("FallYuka", go);
			Box<BoxCollider2D>(yuka, GroundLayer, new Vector2((fall[0] + fall[1]) / 2, -3.5f), new Vector2(fall[1] - fall[0], 1), false);
			yuka.AddComponent<Rigidbody2D>().isKinematic = true;
			yuka.AddComponent<YukaFallScript>();
			pattern.FallYukaObj[0] = yuka;
		}
		// Only a positive x places a pad, so x 0 means none. The pad is a trigger 0.3 high at y
		// -2.85, so it spans -3 to -2.7 and rests on the floor top.
		if (pad > 0)
		{
			GameObject dai = Obj("JumpDai", go);
			Box<BoxCollider2D>(dai, ItemLayer, new Vector2(pad, -2.85f), new Vector2(1, 0.3f), true);
			JumpDaiScript jd = dai.AddComponent<JumpDaiScript>();
			jd.SSRoot = Anime(dai, new[] { "jump" });
			jd.JumpAnimeName = "jump";
		}
		// The heart follows the same rule, with 0 meaning none; it is a trigger of radius 0.25
		// centred at y -2.5.
		if (heart > 0)
		{
			GameObject h = Obj("Heart", go);
			h.tag = "HeartTag";
			Box<CircleCollider2D>(h, ItemLayer, new Vector2(heart, -2.5f), new Vector2(0.5f, 0.5f), true);
		}
		// items alternate kind and x, so its length must be even; Ground1 passes three pairs and
		// gets three holders.
		pattern.ItemObj = new GameObject[items.Length / 2];
		for (int i = 0; i < items.Length; i += 2)
		{
			GameObject holder = Obj("Item", go);
			// The x must arrive as a boxed int, because unboxing a boxed float with (int) throws
			// InvalidCastException. So passing 12 works and 12f would fail.
			holder.transform.localPosition = new Vector3((int)items[i + 1], -2.5f, 0);
			holder.AddComponent<SetItemObjScript>().ItemKind = (EN_ITEM_KIND)items[i];
			pattern.ItemObj[i / 2] = holder;
		}
		return go;
	}

	static GameObject Player()
	{
		GameObject go = Prefab("Player");
		go.tag = "Player";
		go.layer = PlayerLayer;
		go.AddComponent<Rigidbody2D>();
		go.AddComponent<BoxCollider2D>();
		// The foot circle's centre is at y 0.25 with radius 0.25, which puts its lowest point at
		// the player's origin.
		CircleCollider2D foot = go.AddComponent<CircleCollider2D>();
		foot.offset = new Vector2(0.05f, 0.25f);
		foot.radius = 0.25f;
		go.AddComponent<RigidbodyInterface>();
		var ss = go.AddComponent<SSAnimeControllerScript>();
		var animes = new List<string>();
		var userData = new Dictionary<string, Dictionary<int, int>>();
		// Names are built as anime_ + action + medium + gun, for example anime_JumpStart_Swim_AR.
		// Die and Hit skip the gun suffix, giving 5×3×3 + 2×3 = 51 animations.
		foreach (string action in new[] { "Atk", "Die", "Hit", "JumpStart", "JumpStart2", "JumpFall", "JumpEnd" })
			foreach (string kind in new[] { "_Run", "_Swim", "_Fly" })
				foreach (string gun in action == "Die" || action == "Hit" ? new[] { "" } : new[] { "_HG", "_AR", "_RL" })
				{
					string n = "anime_" + action + kind + gun;
					animes.Add(n);
					// Hit, JumpStart, JumpStart2 and JumpEnd get value 1 at frame 29 of their 30
					// frames. Atk, Die and JumpFall get an empty table from Anime.
					if (action != "Atk" && action != "Die" && action != "JumpFall") userData[n] = new Dictionary<int, int> { { 29, 1 } };
				}
		ss.SSRoot = Anime(Obj("Anime", go), animes.ToArray(), userData,
			new[] { "HAIR_ponite", "HAIR_short", "HAIR_twin", "HAIR_long", "HAT", "EAR_right", "EAR_left", "BACK", "TAIL", "ahoge", "RPG_bullet", "Gun" },
			new[] { "HAT_mugiwara", "HAT_ax", "HAT_head_band", "HAT_ribbon", "HAT_head_phone", "EAR_cat", "EAR_rabbit", "EAR_fox", "EAR_devil", "EAR_sheep",
				"BACK_dragon", "BACK_bag", "BACK_sword", "BACK_bear", "TAIL_dragon", "TAIL_smart", "TAIL_huwa", "TAIL_fox", "TAIL_devil",
				"HG", "HG_kousen", "HG_flower", "AR", "AR_trumpet", "AR_cat", "RL", "RL_kanoke", "RL_tuna" });
		go.AddComponent<PlayerParticleScript>().ParticleSyss = new[] { "JumpParticle1", "JumpParticle2" }.Select(n => {
			ParticleSystem ps = Obj(n, go).AddComponent<ParticleSystem>();
			ps.playOnAwake = false;
			return ps;
		}).ToArray();
		Jumper j = go.AddComponent<Jumper>();
		// Layers 8, 9 and 11 give a mask of 256 + 512 + 2048 = 2816, so blocks and enemies are in
		// the mask alongside ground.
		j.GroundMask = (1 << GroundLayer) | (1 << 9) | (1 << TekiLayer);
		j.AtkPosition = Obj("AtkPosition", go);
		j.AtkPosition.transform.localPosition = new Vector3(0.5f, 0.5f, 0);
		j.AtkFireObj = Obj("AtkFire", go);
		j.AtkFireObj.SetActive(false);
		j.SpRen = Obj("Tracer", go).AddComponent<SpriteRenderer>();
		j.SpRen.enabled = false;
		j.PreGetGunItemParticle = Particle("GunGetParticle");
		j.PreGetHeartItemParticle = Particle("HeartGetParticle");
		j.PreLauncherObj = Launcher();
		GameObject gage = Prefab("PlayerWaitGage");
		var pw = gage.AddComponent<PlayerWaitGageScript>();
		pw.WaitGage = Spr("WaitGage", gage, "gage");
		pw.WaitGageBack = Spr("WaitGageBack", gage, "gage_back").gameObject;
		j.PreWaitGage = gage;
		return go;
	}

	static GameObject Launcher()
	{
		GameObject go = Prefab("Launcher");
		// The launcher is a 0.4 by 0.2 trigger on layer 0 with a kinematic body. Its Hani child is
		// a circle 3 wide, radius 1.5, and starts inactive.
		Box<BoxCollider2D>(go, 0, Vector2.zero, new Vector2(0.4f, 0.2f), true);
		go.AddComponent<Rigidbody2D>().isKinematic = true;
		var pl = go.AddComponent<PlayerLauncherScript>();
		pl.PreHitParticle = Particle("LauncherHitParticle");
		pl.LauncherImageObj = Obj("Image", go);
		GameObject hani = Obj("Hani", go);
		Box<CircleCollider2D>(hani, 0, Vector2.zero, new Vector2(3, 3), true);
		pl.LHaniSc = hani.AddComponent<LuncherHaniScript>();
		hani.SetActive(false);
		return go;
	}

	// ステージの始まりの話: 文字（タイプライター）、タッチの案内、終わりの絵
	static GameObject Story()
	{
		GameObject go = Prefab("StageStartStory");
		var st = go.AddComponent<StageStartStoryScript>();
		st.TextLabel = Typing(Label("Text", go, ""), st.TypeEffectEnd);
		st.TouchLabelObj = Label("TouchLabel", go, "タッチで次へ").gameObject;
		st.ImageSprite = Spr("Image", go, "");
		st.ImageSprite.gameObject.AddComponent<TweenAlpha>().duration = 0.5f;
		st.SubAtlas = Obj("SubAtlas", go).AddComponent<UIAtlas>();
		return go;
	}

	// 墓: 数字の絵（SpriteChar が読む名前の空の絵）を並べる
	static GameObject Haka()
	{
		GameObject go = Prefab("Haka");
		go.AddComponent<SpriteRenderer>();
		SpriteFont font = Obj("Num", go).AddComponent<SpriteFont>();
		font.PreSpriteChar = Prefab("SpriteChar");
		font.PreSpriteChar.AddComponent<SpriteRenderer>();
		font.PreSpriteChar.AddComponent<SpriteChar>();
		go.AddComponent<HakaScript>().NumSpriteFont = font;
		return go;
	}

	static GameObject CutIn()
	{
		GameObject go = Prefab("CutIn");
		var c = go.AddComponent<CutInScript>();
		c.CharObj = Spr("Char", go, "cutin_chara").gameObject;
		c.MojiBackObj = Spr("MojiBack", go, "cutin_back").gameObject;
		c.MojiLabel = Label("Moji", c.MojiBackObj, "WARNING");
		// All three parts fade with 0.2 s tweens. Hiding MojiBack also hides the WARNING label,
		// since that label is its child.
		foreach (GameObject g in new[] { c.CharObj, c.MojiBackObj, c.MojiLabel.gameObject }) g.AddComponent<TweenAlpha>().duration = 0.2f;
		c.MojiBackObj.SetActive(false);
		return go;
	}
}
