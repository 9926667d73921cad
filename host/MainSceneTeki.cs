/*
 * Builds the enemies' attack prefabs and the two waves of every stage. AtkPatarns is a fixed list
 * of usable attack patterns, and AtkObjs maps each pattern to a shot prefab. Waves takes a
 * six-pattern window of that list per stage, builds the enemies through Teki and groups them under
 * the stage with Wave.
 */
using System.Collections.Generic;
using System.Linq;
using MoreMountains.InfiniteRunnerEngine;
using UnityEngine;

public static partial class Host
{
	// 撃ち方（NOT_ATK と空きの ATK_NON を除く）を順に配る: ステージごとにザコ二体へ一つずつ、ボスへ四つ（一周目は前の二つ）
	static readonly EN_TEKI_ATK_PATARN[] AtkPatarns = ((EN_TEKI_ATK_PATARN[])System.Enum.GetValues(typeof(EN_TEKI_ATK_PATARN)))
		.Where(p => p != EN_TEKI_ATK_PATARN.NOT_ATK && !p.ToString().StartsWith("ATK_NON")).ToArray();

	/// <summary>撃ち方ごとの弾の元: ふつうの弾、撃ち落とせる弾（地面と流れる）、乗れる床、落ちてくるブロック、霧、墨、ブレス、下から突き出るとげ</summary>
	static Dictionary<EN_TEKI_ATK_PATARN, GameObject> AtkObjs()
	{
		// Plain shots are triggers on layer 0 and shootable shots are triggers on the enemy layer.
		// The rideable floor is a solid 2 by 0.3 box on layer 10.
		GameObject tama = Shot("TekiTama", 0, true), okTama = Shot("TekiOkTama", TekiLayer, true), yuka = Shot("TekiYuka", 10, false);
		okTama.tag = "TekiTamaAtkOkTag";
		okTama.AddComponent<MovingObject>();
		TekiAtkOkTamaScript ok = okTama.AddComponent<TekiAtkOkTamaScript>();
		ok.SSRoot = Anime(Obj("Anime", okTama), new[] { "anime_Tama" });
		ok.AnimeFlg = true;

		GameObject block = Prefab("TekiBlock");
		Box<BoxCollider2D>(block, 9, Vector2.zero, new Vector2(1, 1), false);
		block.AddComponent<Rigidbody2D>();
		block.AddComponent<MovingObject>().enabled = false;
		block.AddComponent<LeftMoveNonActiveScript>();
		TekiBlockScript b = block.AddComponent<TekiBlockScript>();
		b.MaskLayer = 1 << GroundLayer;
		b.SSRoot = Anime(Obj("Anime", block), new[] { "anime_Ground" });
		b.GroundAnimeName = "anime_Ground";

		GameObject bress = Prefab("TekiBress");
		// The box is 8 long and offset by -4, so it reaches from x -8 to 0 relative to the breath
		// object.
		Box<BoxCollider2D>(bress, 0, Vector2.zero, new Vector2(8, 0.4f), true).offset = new Vector2(-4, 0);
		bress.AddComponent<TekiTamaScript>();
		Effect(bress, 1f, EN_SE_SYSTEM.SE_LASER);
		GameObject toge = Prefab("TekiToge");
		toge.AddComponent<MovingObject>();
		toge.AddComponent<LeftMoveNonActiveScript>();
		// The spike's hit box is on a child at local y 8 and is 4 tall, so it covers y 6 to 10.
		Box<BoxCollider2D>(Obj("Hari", toge), 0, new Vector2(0, 8), new Vector2(0.6f, 4), true).gameObject.AddComponent<TekiTamaScript>();
		GameObject sumi = Effect(Prefab("TekiSumi"), 2f, EN_SE_SYSTEM.SE_TAKOSUMI);
		sumi.AddComponent<UISprite>().spriteName = "sumi";

		// Every pattern gets a default first: names containing FIX_1TAMA, and ATK_PLAYER, use the
		// shootable shot, and the rest use the plain one. The lines below then replace specific
		// entries.
		var objs = AtkPatarns.ToDictionary(p => p, p => p.ToString().Contains("FIX_1TAMA") || p == EN_TEKI_ATK_PATARN.ATK_PLAYER ? okTama : tama);
		objs[EN_TEKI_ATK_PATARN.ATK_YUKA] = yuka;
		objs[EN_TEKI_ATK_PATARN.ATK_BLOCK_OTOSI] = objs[EN_TEKI_ATK_PATARN.ATK_BLOCK_OTOSI_VIEWON] = block;
		objs[EN_TEKI_ATK_PATARN.ATK_FOG] = Effect(Prefab("TekiFog"), 3f, null);
		objs[EN_TEKI_ATK_PATARN.ATK_LINE_BRESS] = bress;
		objs[EN_TEKI_ATK_PATARN.ATK_TUKIDASU] = toge;
		objs[EN_TEKI_ATK_PATARN.ATK_UI_DRAW] = sumi;
		return objs;
	}

	// 動く弾: 当たり（トリガー）と TekiTamaScript。床は固い当たりで、プレイヤーは乗れる
	static GameObject Shot(string name, int layer, bool atari)
	{
		GameObject go = Prefab(name);
		Box<BoxCollider2D>(go, layer, Vector2.zero, atari ? new Vector2(0.4f, 0.4f) : new Vector2(2, 0.3f), atari);
		go.AddComponent<TekiTamaScript>().AtariFlg = atari;
		return go;
	}

	// 時間で消える演出（パーティクルの長さ）: 手前に描き、se があれば鳴らす
	static GameObject Effect(GameObject go, float seconds, EN_SE_SYSTEM? se)
	{
		go.AddComponent<NonActiveTimeScript>().ParticleSys = new[] { go.AddComponent<ParticleSystem>() };
		go.GetComponent<ParticleSystem>().duration = seconds;
		if (go.GetComponent<Renderer>() == null) go.AddComponent<SpriteRenderer>();
		go.AddComponent<SortingLayer>().LayerName = "Front";
		if (se != null) go.AddComponent<SoundManagerPlay>().SeKind = se.Value;
		return go;
	}

	/// <summary>ステージ i のウェーブ: 低いザコと少し上で動くザコ、ボス（当たりは SpriteStudio のパーツ）</summary>
	static GameObject[] Waves(GameObject stage, int i, Dictionary<EN_TEKI_ATK_PATARN, GameObject> objs)
	{
		// Stage i takes six patterns starting at index 4i, wrapping at the end of the list. For i
		// = 1 that is indices 4 to 9: the zakos use 4 and 5 and the boss uses 6 to 9, and stage
		// 2's zakos begin again at 8.
		EN_TEKI_ATK_PATARN[] p = Enumerable.Range(4 * i, 6).Select(k => AtkPatarns[k % AtkPatarns.Length]).ToArray();
		return new[] {
			Wave(stage, "Wave" + i + "-0", Teki("Zako", EN_TEKI_TYPE.ZAKO, (EN_TEKI_KIND)(i % 8), "20", 0.5f, new Vector3(5, -2.5f, 0), 0.5f, EN_TEKI_MOVE.MOVE_Y1, objs, p[0]),
				Teki("Zako", EN_TEKI_TYPE.ZAKO, (EN_TEKI_KIND)(i % 8), "20", 0.5f, new Vector3(5.3f, -1.9f, 0), 0.5f, EN_TEKI_MOVE.MOVE_Y1, objs, p[1])),
			Wave(stage, "Wave" + i + "-1", Teki("Boss", EN_TEKI_TYPE.BOSS_END, EN_TEKI_KIND.BOSS1 + i % 8, "100", 1.5f, new Vector3(6, -1.5f, 0), 0.5f, (EN_TEKI_MOVE)(1 + i % 4), objs, p.Skip(2).ToArray())) };
	}

	// 敵: 右から入って Base_Pos で戦い、動いて撃つ。体に触れても傷つく。ボスの当たりは SpriteStudio の当たりのパーツ
	static GameObject Teki(string name, EN_TEKI_TYPE type, EN_TEKI_KIND kind, string hp, float radius, Vector3 pos, float range, EN_TEKI_MOVE move,
		Dictionary<EN_TEKI_ATK_PATARN, GameObject> objs, params EN_TEKI_ATK_PATARN[] atk)
	{
		GameObject go = Obj(name);
		TekiScript t = go.AddComponent<TekiScript>();
		t.TekiType = type;
		t.TekiKind = kind;
		t.strSetHp = hp;
		t.TekiMovePatarn = move;
		t.Atk_Patarn = atk;
		// AtkSpeed and AtkObj are parallel to Atk_Patarn, with every pattern at speed 4. objs has
		// a key for every entry of AtkPatarns, so the lookup finds each one.
		t.AtkSpeed = atk.Select(a => 4f).ToArray();
		t.AtkObj = atk.Select(a => objs[a]).ToArray();
		t.Init_Pos = pos + new Vector3(8, 0, 0);
		t.Start_Pos = pos;
		t.Base_Pos = pos;
		// MOVE_Y1 は上下の二点、ほかはまわりへのずれ
		Vector3 o = move == EN_TEKI_MOVE.MOVE_Y1 ? pos : Vector3.zero;
		// For MOVE_Y1 at (5, -2.5) with range 0.5, Pos1 and Pos2 become (5, -2) and (5, -3). Other
		// moves get the offsets (-0.5, 0.5) and (0.5, -0.5).
		t.Pos1 = o + new Vector3(move == EN_TEKI_MOVE.MOVE_Y1 ? 0 : -range, range, 0);
		t.Pos2 = o - new Vector3(move == EN_TEKI_MOVE.MOVE_Y1 ? 0 : -range, range, 0);
		t.SSRoot = Anime(Obj("Anime", go), new[] { "anime_Idle", "anime_Atk", "anime_Die" }, new Dictionary<string, Dictionary<int, int>> { { "anime_Atk", new Dictionary<int, int> { { 15, 1 } } } });
		t.AnimeParentObj = Obj("AnimeParent", t.SSRoot.gameObject);
		// A zako's hit circle is its root object, which Box also moves to local zero. The boss's
		// circle sits on an Atari child under the animation, with a SpriteStudio collider.
		GameObject atari = type == EN_TEKI_TYPE.ZAKO ? go : Obj("Atari", t.AnimeParentObj);
		atari.tag = "TekiTag";
		Box<CircleCollider2D>(atari, TekiLayer, Vector2.zero, new Vector2(radius * 2, radius * 2), true);
		atari.AddComponent<TekiTamaScript>();
		if (atari != go) atari.AddComponent<Script_SpriteStudio_Collider>();
		t.AtkPointObj = Obj("AtkPoint", go);
		t.AtkPointObj.transform.localPosition = new Vector3(-radius, 0, 0);
		t.HpBarFlg = true;
		GameObject hud = Prefab("TekiHp");
		var u = hud.AddComponent<UnitHUD>();
		u.HpBar = Spr("HpBar", hud, "hp");
		u.HpBarBack = Spr("HpBarBack", hud, "hp_back").gameObject;
		t.PreUIStatus = hud;
		go.AddComponent<MovingObject>().enabled = false;
		return go;
	}

	static GameObject Wave(GameObject stage, string name, params GameObject[] teki)
	{
		GameObject go = Obj(name, stage);
		// Reparenting with worldPositionStays false keeps each enemy's local transform. TekiObj
		// keeps the argument order, so the boss is index 0 of its wave.
		foreach (GameObject t in teki) t.transform.SetParent(go.transform, false);
		go.AddComponent<WaveObjScript>().TekiObj = teki;
		return go;
	}
}
