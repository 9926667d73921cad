/*
 * Keeps every piece of story text the game shows in public arrays on one object that persists
 * across scene loads: the recap, the tutorial power-up lines, the per-stage start lines with their
 * matching image names, and the dialogue for each cleared stage. Awake runs first and keeps only
 * the object that the SingletonMonoBehaviour base reports as Instance, marking it to survive scene
 * loads. Start then fills every array once from literal data. Until Start has run, all the fields
 * are null, so a reader in another object's Awake, or in a Start that runs before this one, would
 * find nothing. Other code reads the arrays directly by index, and nothing here checks those
 * indexes.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The two-dimensional [,] arrays are rectangular, so every row must have the same length, and that
/// is why the rows are padded with string.Empty. StageStartText has 6 rows of 10,
/// StageStartEndImageName has 6 rows of 5, and every StageClearText row is 60 wide, the width its
/// final all-empty row shows. Adding a line to a StageClearText row means dropping one padding
/// entry, or the initializer will not compile. Rows are matched only by their position:
/// StageStartTextStageNo[i], StageStartText row i and StageStartEndImageName row i belong together.
/// Each dialogue string opens with a bracketed hex colour tag and a speaker name, then [FFFFFF]
/// before the body.
/// </summary>
public class GTextDataScript : SingletonMonoBehaviour<GTextDataScript> {
	// 物語テキストの配列
	[HideInInspector] public string[] Arasuji_Text;
	// ステージ開始テキストを再生するステージナンバー配列
	[HideInInspector] public int[] StageStartTextStageNo;
	// ステージ開始時のテキストのスプライト情報 配列
	//                           [1][2][3][4][5]
	[HideInInspector] public string[,] StageStartEndImageName;
	// ステージ開始テキスト配列
	[HideInInspector] public string [,] StageStartText;
	// ぱわーあっぷテキスト(チュートリアル開始時用)
	[HideInInspector] public string[] TutorialPowerUpText;
	// ステージクリアテキスト
	[HideInInspector] public string[,] StageClearText;

	/// <summary>
	/// Awake runs before any Start, so the duplicate check finishes before this copy loads any
	/// text. When a later scene brings in another copy of this object and Instance still refers to
	/// the earlier one, the new copy removes itself here. The first object keeps the arrays it
	/// filled in its own Start.
	/// </summary>
	void Awake () {
		// Instance comes from the SingletonMonoBehaviour base, and any object that is not the one
		// it returns is treated as a duplicate.
		if(this != SingletonMonoBehaviour<GTextDataScript>.Instance){
			// This destroys the whole GameObject, not just this component, so any other components
			// placed on a duplicate go with it.
			Destroy(this.gameObject);
		} else {
			// Passing the component marks its GameObject to survive scene loads. Unity honours
			// this only for root GameObjects, so this object must not be parented under another.
			DontDestroyOnLoad(this);
		}
	}

	// Use this for initialization
	void Start () {
		// あらすじテキストを配列にぶち込む
		Arasuji_Text = new string [] {
			"===　今までのあらすじ　===",
			"自らの過ちが原因でシルエット世界を\n"+
				"危機に追いやった調律者”X”は、\n"+
				"とある少女に助けを求めた。\n"+
				"何もわからない少女に手渡されたのは\n"+
				"たった一つの拳銃”M9”だった。",
			"[FF0000]【　少女　】\n"+
				"[FFFFFF]なにあれ！？蜂！？でかっ！！！！\n"+
				"こっちくるーーー！！！！\n"+
				"ぎゃあーーーーー！！！！\n"+
				"[00FF00]【　X　】\n"+
				"[FFFFFF]君が死ぬ前に時間を戻しておいた。\n"+
				"今度はあの蜂も簡単に倒せるはずだよ。\n"+
				"\n"+
				"少女は死に戻りを繰り返しながら\n"+
				"どんどん強くなり、\n"+
				"多くのモンスターを倒していった。",
			"少女は戦い続けた。\n"+
				"少女が戦うことになった原因が\n"+
				"Xが幽体になったからだと\n"+
				"聞かされたときも、\n"+
				"そしてその原因が餅を喉に\n"+
				"詰まらせたからだと聞かされたときも、\n"+
				"少女は呆れ、\n"+
				"少しばかり意識が遠のきはしたが、\n"+
				"それでも戦いをやめることはなかった。\n"+
				"全ては元の世界に帰るために。",
			"しかし別れは突然に訪れた。\n"+
				"[00FF00]【　X　】\n"+
				"[FFFFFF]ああ、もうそろそろか。\n"+
				"お迎えが来たらしい。\n"+
				"自分の存在を保てなくなったXが\n"+
				"この世界を去った。\n"+
				"[FF0000]【　少女　】\n"+
				"[FFFFFF]最後まで勝手なんだから・・・。\n"+
				"残された少女はXの意思を継ぎ、\n"+
				"再び戦いに身を投じた。",
			"[34A2FF]【　エクちゃん　】\n"+
				"[FFFFFF]やぁ、君が調律者代行をしてるってぇ\n"+
				"少女ちゃんかぁい？\n"+
				"新しい調律者が現れた。\n"+
				"二人は互いを支え合い、\n"+
				"いつしか友情が芽生えていた。\n"+
				"そして最後のモンスターを倒した少女は、\n"+
				"既に懐かしさをも感じる\n"+
				"自らの世界に帰っていった。"
		};

		// ぱわーあっぷテキスト(チュートリアル開始時用)
		TutorialPowerUpText = new string [] {
			"[FF0000]【　少女　】\n"+
				"[FFFFFF]あれっ・・・！？\n"+
				"なんでっ？？？",
			"[4AFFE8]【　???　】\n"+
				"[FFFFFF]だから待ってって言ったのに。\n"+
				"以前の少女ちゃんの力は\n"+
				"この世界を去った時に失われてるんだよ。",
			"[4AFFE8]【　???　】\n"+
				"[FFFFFF]だから今の少女ちゃんの身体能力は、\n"+
				"普通の女の子とあまり変わらない。",
			"[FF0000]【　少女　】\n"+
				"[FFFFFF]それじゃ全然戦えないじゃない！\n"+
				"私どうしたらいいのっ？",
			"[4AFFE8]【　???　】\n"+
				"[FFFFFF]大丈夫だよ、失ったのならまた集めよう。\n"+
				"とりあえず[FF2C2C]強化が必要[FFFFFF]だね、\n"+
				"上の動いているボタンをタップしてみて！",
			"[4AFFE8]【　???　】\n"+
				"[FFFFFF]今回はボクが持っている\n"+
				"ポイントをあげるよ。",
			"[4AFFE8]【　???　】\n"+
				"[FFFFFF]そうだね、\n"+
				"まずは[FF2C2C]「ハンドガンの攻撃力」を\n"+
				"強化[FFFFFF]してみよう。\n"+
				"これは全ての基本となる能力だからね。",
			"[4AFFE8]【　???　】\n"+
				"[FFFFFF]これで強くなったよ！\n"+
				"強化も終わったしもう一度こっちに来て。",
			"[4AFFE8]【　???　】\n"+
				"[FFFFFF]戦闘で貯まったポイントを使えば\n"+
				"少女ちゃんの身体能力や、\n"+
				"武器の性能を強化できるよ。\n"+
				"焦らず少しずつ強くなろう！\n"+
				"慣れてきたら\n"+
				"新しい武器も作ってあげるから！",
			"[FF0000]【　少女　】\n"+
				"[FFFFFF]そうだね、\n"+
				"落ち込んでる場合じゃないわっ！"
		};

		// Lists, in row order, the stages that have start text. For example, stage 3 sits at index
		// 2, which selects row 2 of StageStartText (the 人魚 line) and row 2 of
		// StageStartEndImageName, whose first name is tutorial4_1_fish. Stages missing from this
		// list, such as 2 or 5, have no start-text row. The last entry, -1, belongs with the final
		// ITEM row and matches none of the other stage numbers listed. The array needs one entry
		// per StageStartText row so the indexes stay aligned.
		StageStartTextStageNo = new int[] {	0, 1, 3, 4, 6, -1 };

		// ステージ開始時のスプライト名配列
		StageStartEndImageName = new string [,] {
			//               1                2                     　   3                              4                      5
			{ "tutorial1_1_HG", "tutorial1_2_jump", "tutorial1_3_heart", "tutorial1_4_mons", string.Empty }, 
			{ "tutorial2_1_AR", "tutorial2_2_AR2", string.Empty, string.Empty, string.Empty}, 
			{ "tutorial4_1_fish", string.Empty, string.Empty, string.Empty, string.Empty}, 
			{ "tutorial5_1_tent", "tutorial5_2_RL", "tutorial5_3_RL2", string.Empty, string.Empty}, 
			{ "tutorial6_1_angel", string.Empty, string.Empty, string.Empty, string.Empty}, 
			{ "tutorial3_1_item", "tutorial3_2_equip", "tutorial3_3_point", string.Empty, string.Empty}
		};

		// ステージ開始テキスト配列
		StageStartText = new string [,] {
			// チュートリアル
			{
				"[4AFFE8]【　???　】\n" +
					"[FFFFFF]シルエット世界に到着したよ。",
				"[FF0000]【　少女　】\n" +
					"[FFFFFF]ほんとに色があるんだ・・・。\n" +
					"それにモンスターまで復活してるみたい。",
				"[4AFFE8]【　???　】\n" +
					"[FFFFFF]ここの周囲に強い力を感じるよ。\n" +
					"まずはこの辺りから調べてみよう！\n" +
					"少女ちゃんが前に使ってた武器は\n" +
					"M9と呼ばれる銃だったね、\n" +
					"同じモデルの銃を用意したよ。",
				"[FF0000]【　少女　】\n" +
					"[FFFFFF]ありがとう！\n" +
					"これがあれば私も少しは戦えるよ！",
				"[4AFFE8]【　???　】\n" +
					"[FFFFFF]フフフ、やる気満々だね。\n" +
					"近くにいるモンスターを倒しながら進もう！\n" +
					"当たり前だけど\n" +
					"[FF2C2C]モンスターの正面に立たないと\n" +
					"銃は当たらない[FFFFFF]からね？\n" +
					"それにモンスターも反撃してくるから\n" +
					"ジャンプして上手く避けてね！",
				"[FF0000]【　少女　】\n" +
					"[FFFFFF]大丈夫だよ！\n" +
					"あれくらい簡単だから見てて！\n" +
					"（まさかこの世界も\n" +
					"こんなことになってるなんて・・・。）",
				"[4AFFE8]【　???　】\n" +
					"[FFFFFF]まって！少女ちゃん、\n" +
					"話はまだ・・・\n" +
					"って行っちゃったし。",
				string.Empty,
				string.Empty,
				string.Empty,
			},

			// アサルトライフル
			{
				"アサルトライフルの説明",
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
			},

			// 人魚
			{
				"人魚の操作説明",
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
			},

			// テントとロケットランチャー
			{
				"テントとロケットランチャー\nの説明",
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
			},

			// 天使
			{
				"天使の操作説明",
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
			},

			// ITEM
			{
				"ITEMの説明",
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
			}
		};

		// ステージクリアテキスト配列
		StageClearText = new string [,] {
			// シルエット世界
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]なんで調査する場所がわかるの？",
				"[4AFFE8]【　???　】\n"+
					"[FFFFFF]一部の場所にモンスターが\n"+
					"集中してるんだ。\n"+
					"普段はこんなことは\n"+
					"ないはずなんだけど･･･。\n"+
					"それに所々に色がついてるよね？\n"+
					"少女ちゃんが前に来た時は\n"+
					"色なんて無かったよね？",
				"[4AFFE8]【　???　】\n"+
					"[FFFFFF]その2つの現象が同じ場所で\n"+
					"発生してるみたいなんだよ。\n"+
					"偶然とは思えないから、\n"+
					"まずはそこから調べてるんだ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]なるほど・・・、\n"+
					"色かぁ・・・。",
				"[FFFFFF]【　６時間前　】",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]エクちゃん。\n"+
					"バイバイ・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・・\n"+
					"・・・・\n"+
					"・・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・・・・。\n"+
					"ここは・・・・、\n"+
					"（やっと元の世界に帰ってこれたのね。）\n\n"+
					"・・・ん？\n\n"+
					"えっ？？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]（どういうこと？色がなくなってる？？）",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・・。\n"+
					"（とりあえず少し落ち着かなきゃ！\n"+
					"ここは・・、私がいつも使ってる通学路ね。\n"+
					"公園もいつも通り。）",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・・。\n"+
					"（色が無いこと以外は\n"+
					"変わってないみたいかな。\n"+
					"ここから家も近いし、\n"+
					"まずはお母さんに会ってみよう。）",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]え？信号が・・、\n"+
					"（信号の形が違う？\n"+
					"あれなら形だけでわかるけど・・・、\n"+
					"一体どうなってるのよ。）",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]（良かった！\n"+
					"家は変わっていないみたい！\n"+
					"あれは・・・、お母さんっ！）",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]お母さん！！だたいまっ！\n"+
					"ねぇ、聞いてっ！",
				"[FF80B6]【　母　】\n"+
					"[FFFFFF]・・・！？\n"+
					"あなた、どちら様ですか？\n"+
					"人の家にいきなり入ってきて・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ちょっ！私よ！\n"+
					"分からないの？？\n"+
					"お母さん！",
				"[FF80B6]【　母　】\n"+
					"[FFFFFF]お母さん？何を言ってるの？\n"+
					"ウチに子供はいません、\n"+
					"変なイタズラなら出て行ってちょうだい！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]えっ、そんな・・・、\n"+
					"嘘・・でしょ・・・・。",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty,
			},

			// 雪山
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]はぁっ・・、\n"+
					"はぁっ・・・",
				"[4AFFE8]【　???　】\n"+
					"[FFFFFF]ナイスファイトだよ！\n" +
					"ところで少女ちゃん、\n"+
					"ちょっとこっちに来てくれない？\n" +
					"上の動いているボタンをタップするんだよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・・どしたの？",
				"[4AFFE8]【　???　】\n"+
					"[FFFFFF]少女ちゃんすごく頑張っているからね、\n"+
					"ボクからプレゼントをあげようと思って。\n"+
					"[FF2C2C]右上のITEMボタンを押して[FFFFFF]みて！",
				"[4AFFE8]【　???　】\n"+
					"[FFFFFF]猫耳を装備してみよう！",
				"[4AFFE8]【　???　】\n"+
					"[FFFFFF]上手く装備できたみたいだね！\n"+
					"それじゃもう一度\n"+
					"こっちに戻ってきて。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ちょっと！なによこれぇ、\n"+
					"言われるがまま付けちゃったじゃない・・。",
				"[4AFFE8]【　???　】\n"+
					"[FFFFFF]さっきの大きなモンスターが\n"+
					"落としていったのを拾ったんだけどね、\n"+
					"これすごい力を秘めてるよ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]拾ったって・・・、\n"+
					"これちょっと恥ずかしいんだけど。",
				"[4AFFE8]【　???　】\n"+
					"[FFFFFF]大丈夫だよ、とても似合ってるから！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]そういう問題じゃないよっ！",
				"[4AFFE8]【　???　】\n"+
					"[FFFFFF]それにさっきも言ったけど、\n"+
					"これには何らかの特別な力が\n"+
					"備わってるみたいなんだ。\n"+
					"だから捨てたりしちゃだめだよ？\n"+
					"もし[FF2C2C]”シルエットポイント”を持っているなら\n"+
					"ITEMをパワーアップできる[FFFFFF]から、\n"+
					"見つけたらボクに言って！",
				"[4AFFE8]【　???　】\n"+
					"[FFFFFF]ただ、１つ残念なことがあるんだ。\n"+
					"これって[FF2C2C]身に付けてなくても\n"+
					"効果は発動する[FFFFFF]みたいなんだ・・・、\n"+
					"持ってるだけでいいみたい。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]残念じゃないからっ！\n"+
					"それを先に言ってよ！",
				"[4AFFE8]【　???　】\n"+
					"[FFFFFF]ホントは気に入ってるくせに・・・、\n"+
					"素直じゃないなぁ。",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 海
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]人魚になれる日が来るなんて・・、\n"+
					"すごく気持ちいい！\n"+
					"それに水の中で呼吸もできるなんて、\n"+
					"魔法ってすごいね！",
				"[4AFFE8]【　???　】\n"+
					"[FFFFFF]魔法とは違うんだけどね、\n"+
					"喜んでもらえて何よりだ。\n"+
					"少女ちゃんが泳げないって聞いた時は\n"+
					"どうしようかと思ったけどね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]仕方ないでしょ。\n"+
					"人間は泳げるようには出来てないのよ！",
				"[4AFFE8]【　???　】\n"+
					"[FFFFFF]フフフ、\n"+
					"でも遊びに来たわけじゃないんだからね、\n"+
					"慣れてきたら速度を上げるよ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]おっけい！\n"+
					"あっ、見て！\n"+
					"クラゲがいる！",
				"[FFFFFF]【　６時間前　】",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]（なんで・・・。\n"+
					"お母さんだけじゃなくて、\n"+
					"友達や、先生まで。\n"+
					"誰も私の事覚えてないみたい・・・。）",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]（もう・・・、\n"+
					"なんで私ばっかりこんな目に。\n"+
					"せっかく戻ってこれたのに、\n"+
					"こんなのってないよ・・・。）",
				"[4AFFE8]【　???　】\n"+
					"[FFFFFF]・・・かい？\n"+
					"・・キミ、ちょっといいかい？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]え・・・？\n"+
					"（猫？？こっち見てる。\n"+
					"ちょっと可愛いかも。）",
				"[4AFFE8]【　???　】\n"+
					"[FFFFFF]聞いてるかい？\n"+
					"聞きたいことがあるんだ。\n"+
					"それにしてもあまり驚かないんだね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・・はじめまして。\n"+
					"（この猫真っ白ね。\n" +
					"それに翼まで白なんて・・、\n"+
					"汚れたら大変そう。）",
				"[4AFFE8]【　???　】\n"+
					"[FFFFFF]ボーっとしちゃって、\n"+
					"元気ないみたいだね。\n"+
					"まぁいいや、単刀直入に聞くよ。\n"+
					"キミ”シルエット世界”を知ってるかい？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]え・・・？\n"+
					"（なんでそのことを・・、\n"+
					"ていうか、この猫喋ってるし！\n"+
					"翼生えてるし！！）",
				"[4AFFE8]【　???　】\n"+
					"[FFFFFF]もう一度聞くよ？\n"+
					"ボクの目を見て、答えて。\n"+
					"キミ”シルエット世界”を知ってるかい？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]し・・知らない・・・・、\n"+
					"です・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そっか、キミが・・・。\n"+
					"驚かせてすまなかったね。\n"+
					"ボクの名前はミミ、\n"+
					"キミの事を探してたんだ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]私を？私、そんなの知らないわ。\n"+
					"ひ・・人違いよ・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]フフ、そんなに警戒しないでほしいな。\n"+
					"ボクはキミにお願いがあってきたんだ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]私に・・、お願い？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]キミも気づいてるはずだよ？\n" +
					"この世界から”色”が無くなり、\n" +
					"色に関係する物も変化してしまっている。\n" +
					"それに・・・、キミの様子じゃ\n" +
					"変化したのはそれだけじゃないみたいだ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]どうやらこの不可解な現象は\n"+
					"シルエット世界が\n"+
					"関係しているみたいなんだ。\n"+
					"一度調査に行ったんだけど、\n"+
					"モンスターの数が多すぎて\n"+
					"それどころじゃなかったよ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そこでキミに協力してもらおうと\n"+
					"探してたんだ。\n"+
					"ボクと一緒にシルエット世界に\n"+
					"行ってくれないかな？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]シルエット世界に・・？\n"+
					"一つだけ聞かせて、\n"+
					"なんで私なの？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]キミはシルエット世界の\n"+
					"適合者みたいだからね。\n"+
					"なぜキミみたいな女の子が\n" +
					"そんな能力を持っているのか\n" +
					"不思議で仕方ないけど・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]それにキミがこの世界に転移したのは、\n"+
					"色が消えた直後なんだ。\n"+
					"ということはキミがまだ\n"+
					"シルエット世界にいた頃に\n"+
					"何かが起こった可能性が高い。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]キミが直接の答えを持っていれば\n"+
					"早かったんだけど・・・、\n"+
					"流石にそこまでは\n"+
					"知らないみたいだしね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]キミにしかできないことなんだ。\n"+
					"世界を元通りにするために\n"+
					"ボクに協力してくれないかな？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・わかったわ。\n"+
					"どうせここに居たって\n"+
					"何にもならないしね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]ありがとう！\n"+
					"これからは友として\n"+
					"「少女ちゃん」と呼ばせて貰うよ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・。\n"+
					"（やっぱり、そう呼ぶんだ・・・。）",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 島
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]次から次へとキリがないよ・・・。\n"+
					"こいつらホントどれだけいるの。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]少女ちゃん、お茶にしないかい？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]こんな時に何言ってるのよ！\n"+
					"って・・・、えっ！？\n"+
					"何この建物！！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]今日はここで\n"+
					"キャンプしようと思うんだ。\n"+
					"このテント、ボクが建てたんだよ！\n"+
					"フフン♪",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]なんでわざわざ\n"+
					"こんな場所に建てるのよ！\n"+
					"こんなとこでキャンプなんか\n"+
					"絶対ムリだから！\n"+
					"早く終わらせて行きましょ！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]できればボクも\n"+
					"そうしたいんだけど・・・、\n"+
					"この先は負のエネルギーが\n"+
					"充満しているから、\n"+
					"先に進む前に\n"+
					"色々準備しておきたいんだ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]それにこう見えてこのテント\n"+
					"すごいんだよ？\n"+
					"あいつらはこの中に\n"+
					"入ってこれないんだよ！\n"+
					"それよりせっかく淹れた紅茶が冷めるよ？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]いただきます！\n"+
					"ていうか、負のエネルギーって\n"+
					"そもそも何なの？\n"+
					"何でこの世界にそんなものが・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]えっと・・・、\n"+
					"少女ちゃんはこのシルエット世界が\n"+
					"何のためにあるのか知ってる？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]知らないよ。\n"+
					"よくわからないまま戦わされてたし・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]この世界はキミたちのために作られた\n"+
					"裏の世界なんだ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]私達のため？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]人間も元は他の動物達と同様に\n"+
					"神が創造された生き物だった。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]だけど彼らは”知恵の実”を食べ\n"+
					"知恵を得た。\n"+
					"同時に恨みや妬み、\n"+
					"嫉妬や憎悪などの感情も\n"+
					"生まれてしまったんだ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]その感情はキミ達の体内に蓄積され、\n"+
					"１種のエネルギーとなる。\n"+
					"それが負のエネルギーと\n"+
					"呼ばれてるものだよ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]それを定期的にこの世界へ逃がすことで\n"+
					"キミ達自身を護っているんだ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]そんな・・・、じゃあ、\n"+
					"これは人間の感情なの？？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]まぁ・・・、\n" +
					"悪いものばかりを集めた\n" +
					"負の感情の塊とでも\n" +
					"思っておいて問題ないよ。\n" +
					"そしてそれらから生まれたのが\n" +
					"あのモンスター達だ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]そうだったんだ・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]一度に話して混乱しちゃったかな。\n"+
					"まぁ、まずはゆっくり休みなよ！\n"+
					"紅茶のおかわりもあるよ？",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 水晶の破片
			{
				"[33A1FF]【　エクちゃん　】\n"+
					"[FFFFFF]おやぁ～？\n"+
					"そこにいるのはもしかして\n"+
					"少女ちゃんかぁい？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]えっ？",
				"[33A1FF]【　エクちゃん　】\n"+
					"[FFFFFF]どぉしたんだぁい？\n"+
					"この世界に忘れ物でも\n"+
					"しちゃったのかなぁ？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]エクちゃん？よかった！\n"+
					"無事だったんだね！心配したんだよ！\n"+
					"エクちゃんに色々\n"+
					"聞きたいことがあるの・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]待つんだ！少女ちゃん、\n"+
					"それ以上そいつに近づいちゃダメだ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]何言ってるの？\n"+
					"エクちゃんは、知り合いよ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]（彼の体から発するアレは、\n"+
					"間違いなく負のエネルギーだ。\n"+
					"それもかなり高密度の、それに・・・。）",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]いいかい？彼は危険かも知れない。\n"+
					"今はボクの言葉を信じて！",
				"[33A1FF]【　エクちゃん　】\n"+
					"[FFFFFF]どぉしたんだぁい？\n"+
					"コソコソしちゃって\n"+
					"妬けちゃうじゃないかぁ♪\n"+
					"そういえばここにいた\n"+
					"僕のシモベたちを知らないかぁい？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]エクちゃん・・・？\n"+
					"あなた何を・・・？",
				"[33A1FF]【　エクちゃん　】\n"+
					"[FFFFFF]もしかしてだけどぉ、\n"+
					"キミたちに倒されちゃったかなぁ？\n"+
					"困るんだよねぇ、\n"+
					"勝手にそぉゆーことされるとぉ。",
				"[33A1FF]【　エクちゃん　】\n"+
					"[FFFFFF]せっかく元の世界に\n"+
					"帰してあげたのにさぁ。\n"+
					"まさか邪魔しに戻ってくるなんてぇ、\n"+
					"そぉだねぇ・・・・。",
				"[33A1FF]【　エクちゃん　】\n"+
					"[FFFFFF]あの時、殺しておくべきだったなぁ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]（ひっ・・・・。）",
				"[33A1FF]【　エクちゃん　】\n"+
					"[FFFFFF]アヒャヒャヒャ、冗談だよぉ！\n"+
					"あの時の僕が少女ちゃんに\n"+
					"勝てるわけないじゃないかぁ♪",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]やっと見つけたよ。\n"+
					"まさかキミが\n"+
					"こんなところにいるなんてね。",
				"[33A1FF]【　エクちゃん　】\n"+
					"[FFFFFF]アヒャヒャッ。\n"+
					"まさか畜生と一緒とはねぇ、\n"+
					"少女ちゃんもかわいそうに。",
				"[33A1FF]【　エクちゃん　】\n"+
					"[FFFFFF]少女ちゃんおいでよぉ・・、\n"+
					"殺してあげるからさぁ。\n"+
					"今のキミならラクショーだよぉ♪",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]やっ・・・、\n"+
					"嘘よ・・・、\n"+
					"エクちゃん。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]（まずいね・・、\n"+
					"完全に殺気に飲まれてる）\n"+
					"少女ちゃん！\n"+
					"今は逃げるよ、急いで！！",
				"[33A1FF]【　エクちゃん　】\n"+
					"[FFFFFF]アヒャヒャッ、\n"+
					"逃がすと思うかぁい？\n"+
					"まとめて魔獣の餌にしてあげるよぉ♪",
				"[999999]【　魔獣　】\n"+
					"[FFFFFF]グルルルルル・・・・。",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 魔女のスノードーム
			{
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]流石にここまでは\n"+
					"追ってこないみたいだね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ハァ・・・・、\n"+
					"ハァ・・・・\n"+
					"ハァ・・・・・、\n"+
					"どうしてエクちゃんが・・？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]エクちゃんがなんで・・・、\n"+
					"私を殺すって・・・。\n"+
					"いったいどうしちゃったのよ？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]少女ちゃんはさっきの奴と\n"+
					"知り合いみたいだったけど、\n"+
					"奴が誰なのか知ってるのかい？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・シルエット世界の調律者よ。\n"+
					"私と一緒にこの世界のために戦ったの。\n"+
					"今もこの世界を\n"+
					"調律してるはずなんだけど・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]奴が調律者だって！？\n"+
					"そんな・・・、\n"+
					"ここの調律者は\n"+
					"他にいたはずだよ？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・私をここへ連れてきたのは\n"+
					"先代のXっていう調律者よ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]Xはその時には幽体になってたんだけど、\n"+
					"死んじゃった時に\n"+
					"自分の力をばらまいちゃったみたいで・・、\n"+
					"それを集めるために、私を呼んだの。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]だけど、力を全部取り戻してあげる前に\n"+
					"Xは消えちゃって、\n"+
					"次の調律者として来たのが\n"+
					"エクちゃん・・・さっきの人だよ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]なるほどね。奴は新たな調律者・・。\n"+
					"思っていた以上に\n"+
					"厄介なことになってるみたいだ。\n"+
					"・・・少女ちゃん、\n"+
					"キミには本当のことを話しておかないとね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]ボクはこの世界に\n"+
					"あいつを探しに来たんだ。",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 最悪の森
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミは天使なのかなとは\n"+
					"思ってたけど・・。\n"+
					"天使って猫型だったんだね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]天使といっても役職とか階級なんかで\n"+
					"見た目も違うよ。\n"+
					"そんなことより、ボクは奴を探すために\n"+
					"ここへ来たんだ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]それってエクちゃんのことだよね？\n"+
					"さっき襲ってきた。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]奴が何者なのか\n"+
					"少女ちゃんも知っておくべきだ。\n"+
					"大昔、天界にはとても\n"+
					"偉大な天使がいたんだ。\n"+
					"彼の方の名は天使長ルシフェル。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]神に最も愛され、\n"+
					"天使長として数多いる天使の\n"+
					"頂点にいた偉大な大天使だったんだ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]しかし彼は神と仲を違えてしまい、\n"+
					"その後、堕天してしまったんだ。\n"+
					"自らを”ルシファー”と名乗り、\n"+
					"天界を滅ぼすために戦争を始めた。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]戦争は何百年も続き、\n"+
					"争いの火種となった奴の力を封印し、\n"+
					"肉体を破壊することで\n"+
					"天界側が勝利した。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]失ったものは多く、\n"+
					"得るものはない。\n"+
					"勝利とは言ってもとても\n"+
					"喜べるものじゃなかったけどね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]それが最近になって、\n"+
					"奴が復活したという話があったんだ。\n"+
					"あれから数千年は経ってるんだけど・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そこにきてこの世界と\n"+
					"少女ちゃんの世界に異変・・・、\n"+
					"もしかしたらと思ってね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]そんな・・・、\n"+
					"じゃあ、エクちゃんが？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]恐らく奴がルシファーだろうね、\n"+
					"以前の姿とは違うけど間違いないと思う。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]だけど、奴の力は封印されているんだ。\n"+
					"今の奴には大した力はないと\n"+
					"思ってたんだけど、\n"+
					"まさか調律者とはね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]あの様子じゃ既にかなりの力を\n"+
					"蓄えているみたいなんだ。\n"+
					"ここの負のエネルギーを自分の力にしてね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]あの時の悲劇を、\n"+
					"繰り返しちゃいけない！\n"+
					"急がないと！少女ちゃんにも、\n"+
					"協力してほしいんだ・・！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]協力って・・・。\n"+
					"相手は悪魔とか堕天使とかでしょ？\n"+
					"私じゃ勝てるわけないよ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]大丈夫。\n"+
					"むしろキミにしかできないことだよ。",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty,
			},

			// 最悪の森 part2
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミ、ほんとにこれでいいの？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]上出来だよ、\n"+
					"次はあの辺りにしようか。\n"+
					"多ければ多いほどいいからね、\n"+
					"できるだけたくさんいる所に行こう。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]モンスターを倒すだけなんて・・・、\n"+
					"こんなことでエクちゃんが弱くなるの？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]残念だけど、\n"+
					"奴を弱くするわけじゃないんだ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]奴があそこまで力を取り戻せたのは\n"+
					"負のエネルギーのおかげなんだ。\n"+
					"だからそのエネルギーを先に\n"+
					"浄化してしまえば良いんだよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]？？？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]おそらく先代の調律者は\n"+
					"少女ちゃんに何らかの権限を与えたはずだ。\n"+
					"戦えない彼に代わって\n"+
					"調律していたんだからね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そのおかげで少女ちゃんは\n"+
					"モンスターを浄化できる\n"+
					"世界で唯一の人間になったんだよ。\n"+
					"だからキミにしか出来ないんだ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・まって！\n"+
					"弱くならないなら勝てないんじゃないの？\n"+
					"それに数は減らせても\n"+
					"ゼロにはできないんだから、\n"+
					"少しずつ強くなるんじゃ・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]確かにね・・・。\n"+
					"今のままじゃ勝てないし、\n"+
					"時間が経つほどやつも強くなる。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]だけど少女ちゃんは\n"+
					"モンスターを倒す度に\n"+
					"驚くほどすごい勢いで成長してるんだ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]例え奴が力をつけようとも\n"+
					"それ以上に少女ちゃんは成長してる。\n"+
					"このまま行けば少女ちゃんが\n"+
					"奴を超えるのもそう遠くはないよ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]わかった、ミミを信じる！\n"+
					"そうと決まればいっぱい倒すよーっ！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 悪魔の湖畔
			{
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]ここにテントを作ろうか。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]疲れたよ～、\n"+
					"そもそもなんで私ばっかり戦ってるのよぉ！\n"+
					"天使の友達呼んだら\n"+
					"簡単に解決できるんじゃないの？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]なんだか不機嫌だね、\n"+
					"チョコレート食べるかい？\n"+
					"それができるならボクもやりたいよ、\n"+
					"でもいくら天使を集めても\n"+
					"浄化できなければ意味ないでしょ？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ボリボリ・・・（チョコおいしー）。\n"+
					"そんなこと知らないわよ！ボリボリ。\n"+
					"なんでいつも私ばっかり\n"+
					"こき使われてるのよ！ボリボリ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]わがままなんて珍しいね、\n"+
					"ショートケーキ食べるかい？\n"+
					"少女ちゃんは既にわかってるはずだよ？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]例えボクがモンスターを倒しても\n"+
					"浄化はできないしすぐに復活してしまう、\n"+
					"でも少女ちゃんが倒したモンスターは\n"+
					"浄化される。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]先代がいなくなった今、\n"+
					"それができるのは少女ちゃんだけなんだよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]モグモグ・・・（イチゴショートウマー）。\n"+
					"そもそもここって物騒な話ばかりじゃない。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]チマチマ倒すのはやめて、\n"+
					"いっそのこと天使達を集めて\n"+
					"外からこの世界ごと壊しちゃったら\n"+
					"いいんじゃないの？モグモグ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]それはできるけど、\n"+
					"そうなって困るのは\n"+
					"少女ちゃんたちの世界だよ？\n"+
					"紅茶でいい？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]負のエネルギーを逃がす場所を\n"+
					"失ったキミたちは\n"+
					"そのうち悪魔として生まれ変わり、\n"+
					"人間は滅んでしまうよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・ごちそうさまでしたっ！\n"+
					"私モンスター倒してくるね！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 悪魔の湖畔 part2
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]思ったんだけど、\n"+
					"モンスターを倒しちゃったら\n"+
					"エクちゃんの力が強くなるんじゃないの？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]それはないよ、\n"+
					"少女ちゃんがモンスターを倒すと\n"+
					"そのモンスターの元になってる\n"+
					"負のエネルギーが浄化されるだけだからね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]それだと前に私とエクちゃんで\n"+
					"モンスターを倒してた時は、\n"+
					"エクちゃんは損してたって\n"+
					"ことになるんじゃないかな。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]鋭いね！\n"+
					"そこはボクも不思議だったんだよ。\n"+
					"確かにモンスターを倒すと奴は\n"+
					"負のエネルギーを\n"+
					"手に入れることはできない。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]でもそのときのモンスターは\n"+
					"先代の力を取り込んでいたんだよね？\n"+
					"奴はその力を集めていたんだ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そして全ての力を手に入れた後に、\n"+
					"少女ちゃんをここから\n"+
					"追い出したって感じだろうね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]良いように使われてたのね。\n"+
					"こうなったら徹底的に\n"+
					"浄化してやるんだからっ！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty,
			},

			// 水の洞窟
			{
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]ほら調子に乗ってるからだよ。\n"+
					"突っ込み過ぎだね、\n"+
					"もう少し相手との距離を考えないと。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]イケると思ったんだけどなぁ。\n"+
					"よし、今度こそ！",
				"[33A1FF]【　？？？　】\n"+
					"[FFFFFF]『パチパチパチパチ・・・』",
				"[FF0000]【　少女[4AFFE8]・ミミ　】\n"+
					"[FFFFFF]！！！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]いやぁ、やけにエネルギーが\n"+
					"溜まらないと思ったら、\n"+
					"やっぱり君達だったんだねぇ？\n"+
					"おかげでいい迷惑だよぉ。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]あの時、大人しく元の世界に\n"+
					"逃げていればいいのにさぁ、\n"+
					"まだ僕の邪魔をしてくれてるとはねぇ。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]それにしても、ちょっと見ない間に\n"+
					"随分と強くなったねぇ♪\n"+
					"これまでにいくつのモンスターを浄化してくれたのかなぁっ？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]エクちゃんのことは聞かせてもらったわ！\n"+
					"あなたが悪い人だったのはショックだけど、\n"+
					"これ以上好きにはさせないんだから！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]アヒャヒャ！面白すぎるよ少女ちゃぁん！\n"+
					"キミに何ができるんだぁい？",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]そんなに死にいそぎたいならぁ、\n"+
					"望みどおり殺してあげるよぉ♪\n"+
					"ただし、相手は僕じゃないけどねぇ♪",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]僕は今とても忙しいんだぁ。\n"+
					"僕の代わりにとっても\n"+
					"強い魔獣を用意したから、楽しんで♪",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]・・・キミの狙いは何なんだ？",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]畜生に教える義理は無いよぉ♪\n"+
					"それじゃぁね♪",
				"[999999]【　魔獣　】\n"+
					"[FFFFFF]グォォォォォッ！！！！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]やるしかないみたいだよ、\n"+
					"気をつけて少女ちゃん！\n"+
					"こいつは魔獣だ、\n"+
					"今までのモンスターのようには行かないよ！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// エミュールの棺
			{
				"[999999]【　魔獣　】\n"+
					"[FFFFFF]グォォォォォォォォ・・・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ハァッ・・、\n"+
					"ハァッ・・・・、\n"+
					"ちょっと、あれ強すぎじゃない？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]あれは魔獣。\n"+
					"本来は悪魔が従えてるはずだけど、\n"+
					"奴なら召喚できても不思議じゃないよ。\n"+
					"あの辺りのモンスターを食って\n"+
					"成長したんだろうね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]今のが最後ってことはないだろうから、\n"+
					"また同程度か、\n"+
					"今以上の魔獣を差し向けてくるはずだよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]そんなっ、\n"+
					"あのモンスターに見つからないように\n"+
					"エクちゃんに追いつける方法は無いの？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]奴に追いつく前に魔獣を倒すべきだよ！\n"+
					"このまま奴に追いついて\n"+
					"魔獣と同時に相手をするのは\n"+
					"いくらなんでも無茶だよ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]それにこのままじゃ少女ちゃんは\n"+
					"奴には勝てないよ。\n"+
					"どのみち今よりも強くならないと\n"+
					"勝機はないんだ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]あんなに強いなんて聞いてないから！\n"+
					"危うく食べられそうになったんだからねっ！\n"+
					"もう何なのよ私ばっかり・・・・。",
				"[999999]【　魔獣　】\n"+
					"[FFFFFF]グォォォォォッ！！！！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]どうやら泣き言を言ってる暇は\n"+
					"無いみたいだよ？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]悪夢ね・・・　良いわ！\n"+
					"魔獣なんかにやられないんだから！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 時の間
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ホントにこんなとこにいるのかな？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]確かに奴の気配を感じるよ、\n"+
					"それもかなり近くに。\n"+
					"ここから先はボクから離れないで。",

				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]驚いたよぉ♪\n"+
					"まさかあの魔獣を倒しちゃうとはねぇ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・っ！！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]随分歓迎してくれたみたいだけど、\n"+
					"もうあの程度の魔獣じゃ\n"+
					"少女ちゃんを倒せないよ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そろそろ聞かせてくれないかな。\n"+
					"何でお前がここにいるのか、\n"+
					"そして何が目的なのか。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]アヒャヒャヒャ、\n"+
					"あの程度の魔獣を倒したくらいで\n"+
					"勝ったつもりでいるのかなぁ？",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]まぁいいよぉ、\n"+
					"お話は嫌いじゃないからねぇ♪",

				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]あの戦争に負けた僕は\n"+
					"力も肉体も失ってしまってねぇ。\n"+
					"何もできない僕は\n"+
					"果てしない時を彷徨い続けたんだ、\n"+
					"それでも神への怒りが\n"+
					"冷めることはなかったよぉ。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]そのまま数千年が過ぎたある時、\n"+
					"今まで溜め込んでいた僕の怒りや憎しみが\n"+
					"新たな体を創り出したんだぁ！！\n"+
					"喜びに震えた僕は\n"+
					"その場で何日も笑い転げたんだぁ！\n"+
					"アヒャヒャヒャヒャヒャ！！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]だけどその体はあまりにも弱くてねぇ。\n"+
					"ショックの余りその後何日か\n"+
					"泣き続けたのを覚えてるよぉシクシク・・。\n"+
					"そんな時、偶然このシルエット世界を\n"+
					"見つけたんだぁ♪\n"+
					"まさに魔王様のお導きってやつだよぉ。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]今までコソコソと\n"+
					"エネルギーを溜め続けてきたけど、\n"+
					"調律者になった今、\n"+
					"ここは僕のものだからねぇ。\n"+
					"そこで僕はもっと多くのエネルギーを\n"+
					"効率よく手に入れるため、\n"+
					"表の世界の住人に\n"+
					"ストレスを与えようとしたんだよぉ。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]それで試しに色を奪ってみたんだけど、\n"+
					"これが効果てきめんでねぇ♪\n"+
					"今までの比じゃないエネルギーが\n"+
					"手に入ったんだ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]やっぱりあなたのせいだったのね！\n"+
					"なんてことをしてくれるのよっ！\n"+
					"じゃあ、誰も私の事を覚えてないのも\n"+
					"あなたのせいなの！？",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]アヒャヒャヒャ、\n"+
					"突然色を奪われた人間はどうなったと思う？\n"+
					"当然大混乱だよねぇ、\n"+
					"そしてその結果、\n"+
					"心が耐えきれなくなる人間が出てきた。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]エネルギーを送ってくれる人が減ると\n"+
					"僕も困るからねぇ。\n"+
					"優しい僕はみんなの記憶から\n"+
					"色の情報を消してあげたんだ。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]その時、表の世界にいなかった\n"+
					"少女ちゃんのことも\n"+
					"一緒に消えてしまったんだろうねぇ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]そんな・・・、\n"+
					"戻してっ！今すぐもどしてよぉっ！！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]そんなの無理だよぉ♪\n"+
					"色は戻せても、消しちゃった記憶は\n"+
					"二度と元には戻らないよぉ？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]う・・そ・・・。\n"+
					"こんなの・・・、\n"+
					"ひどすぎるよっ・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]少女ちゃん、辛いだろうけど\n"+
					"奴をこのまま放ってはおけないよ。\n"+
					"これ以上事態が悪化する前に奴を止めないと。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]こんなの・・嘘よっ！\n"+
					"私・・、もう・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]少女ちゃんっ！！！\n"+
					"しっかりするんだ！\n"+
					"ここで諦めるなんてキミらしくないよっ！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]いいかい？ボクを見て！\n" +
					"あんな奴に好き勝手されて悔しくないの！？\n" +
					"少女ちゃんなら奴を止められるんだ！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]それに、ボクがいるじゃないかっ！\n" +
					"ボクは少女ちゃんの事を\n" +
					"忘れたりなんかしないよ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミ・・・。\n" +
					"フフッ、ミミって結構スパルタだよね！\n" +
					"見てて！あいつ絶対許さないんだからっ！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 時の間の深淵
			{
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]なかなか楽しませてくれるではないか。\n"+
					"良かろう、格の違いと言うものを\n"+
					"見せてやろう！\n"+
					"付いて来るがいい！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]どこへ行くつもり！\n"+
					"まだ決着はついていないじゃない！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]嫌な予感がする・・・、\n"+
					"少女ちゃん！急いだほうがいいみたいだ！\n"+
					"奴を追いかけるよ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・・ここは？",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]ようこそ！時の間へ！\n"+
					"どうだ、このエネルギー！\n"+
					"素晴らしいとは思わないか？\n"+
					"そして今こそこの力を我が物としよう！！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]俺の本当の力には到底及ばぬが、\n"+
					"今の貴様らごとき、\n"+
					"この力を使えば十分であろう。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]フフフフ・・・、\n"+
					"ハハハハハハハ！\n"+
					"ついに！ついにこの時が来た！！\n"+
					"見るがいい！そして絶望するがいい！！！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]オオオオオオオオオッ！！！\n"+
					"グアアアァァァァッ！！！！！！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そんな・・・、\n"+
					"これだけのエネルギーを\n"+
					"溜め込んでいたなんて・・・。\n"+
					"全く想定外にも程がある。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]でも、今すぐにあれを浄化できれば\n"+
					"また間に合うっ！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]ムダダァッ！！！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]きゃぁっ！！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]・・フフフフ。\n"+
					"コノ「力」、ナント素晴ラシイ・・。\n"+
					"モハヤ言葉ナド不要、\n"+
					"喜ブガ良イ！\n"+
					"マズハ貴様等カラ我ガ贄トナッテモラオウ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]危ない！ミミ！！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]っ・・・・！！少女ちゃん！！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]イテテテ・・・。ミミ、大丈夫？\n"+
					"フフっ・・・、ミミ！\n"+
					"人にはあんなこと言っといて、\n"+
					"もう諦めちゃったの？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]少女ちゃん・・・。\n"+
					"そうだね、キミが諦めないのに\n"+
					"ボクが諦めるわけにはいかないね！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]ボクがなんとかしてみせるよ！\n"+
					"だから少しの間だけ\n"+
					"奴を引きつけてほしいんだ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミ、わかったわ！任せといて！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]愚カナ者タチヨ、行クゾ！！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 時の間の深淵
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]くっ！なんて強さなの・・・。\n"+
					"これ以上は耐えられないかも・・・。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]フハハハハ！\n"+
					"ドウシタ、モウ諦メタカ！\n"+
					"ナラバ・・・ソロソロ楽ニシテヤロウ！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そうはさせないよ！！\n"+
					"少女ちゃん！\n"+
					"待たせちゃったみたいだね！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミ！早く！\n"+
					"そろそろ限界だよ！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]遅くなってごめん、\n"+
					"いいかい？よく聞いて、\n"+
					"今からボクと一緒に\n"+
					"過去に移動するよ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・過去へ？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そう！それも今までのように\n"+
					"数分だけ戻るんじゃなくて、\n"+
					"更に前に。\n"+
					"この時の間ならそれが可能なんだよ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]時間がない！\n"+
					"始めるよ！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]貴様、今度ハ\n"+
					"何ヲ企ンデイルノカ知ラナイガ、\n"+
					"何ヲシヨウガ無駄ダ！\n"+
					"最早我ニ敵ウモノナドイナイ！！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]ルシファー、\n" +
					"ボク達は必ずお前を倒すよ。\n" +
					"次に会う時こそキミの最後だ。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]黙ッテ行カセルト思ウテカ！！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]時間転移開始！",
				"[FFFFFF]・・・・・",
				"[FFFFFF]・・・・・",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・・っ。\n"+
					"・・・ん？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]目が覚めたみたいだね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・ミミ？\n"+
					"（そうだ、確か過去へ戻って・・・。）",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]ここは僕たちのいた所から\n"+
					"１年ほど前のシルエット世界だよ。\n"+
					"この時代の少女ちゃんは\n"+
					"まだこの世界には来たことないはずだ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]１年前？なんでそんなところに・・・？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]ここが今のボクたちが跳べる\n"+
					"最大の時間だったんだ。\n"+
					"でもここまで来れて良かったよ！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]この時代なら奴は力を\n"+
					"取り戻せていないはずだからね。\n"+
					"だから今のうちに奴を見つけて\n"+
					"倒しちゃおうって作戦だよ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]なるほど！でもどうやって探すの？\n"+
					"もしかしたらまだこの世界に\n"+
					"来てないかもしれないし・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]十中八九、既に奴はここに来てるよ。\n"+
					"いくら奴でも準備もろくにしないで\n"+
					"調律者になれるとは思えないからね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]おそらく、もっと前から\n"+
					"計画していたんだと思う。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]この世界の何処かに\n"+
					"あいつがいるってことだね！\n"+
					"それじゃサクッと見つけて\n"+
					"元の時代に戻ろう！",
				"[FFFFFF]HARDモードへ移行しました。",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 溶岩の狭間
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]暑いよー、アイス食べたいよー。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]これでもボクの力で耐熱してるんだよ？\n" +
					"もしボクがいなかったら今頃、\n" +
					"少女ちゃんは発火してるんじゃないかな？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]発火って・・・、燃えるってこと？\n" +
					"え？冗談だよね？？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]溶岩の熱量を舐めちゃいけないよ。\n" +
					"普通の人間が無防備にこんなとこまで\n" +
					"これるわけが無いじゃないか",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミ！\n" +
					"絶対に力を解いちゃだめだからね！\n" +
					"絶対だからねっ！！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そんなに心配しなくても大丈夫だよ。\n"+
					"そんなこと言ったら今までだって、\n"+
					"海に潜ったり空飛んだりしたじゃないか。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]あれだってボクが途中で\n"+
					"力を使うのを止めてたら、\n"+
					"キミはあの世行きだったんだから。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]ボクがいるから大丈夫、\n"+
					"それよりもボクだって暑いんだから\n"+
					"さっさと調べちゃおうよ。",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty,
			},

			// 楽園の大穴
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]勢い良く飛び出しちゃったけど、\n"+
					"一体どこから探せば良いんだろ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そうだね、ただ闇雲に探しても\n"+
					"成果が出る見込みは無いしね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]二手に分かれて探してみる？\n"+
					"今のエクちゃんならもし見つけても\n"+
					"１人で簡単に勝てるんじゃないかな。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]確かに見つける可能性は上がるけど・・、\n"+
					"もし逃げられてしまうと下手すれば\n"+
					"シルエット世界から\n"+
					"出てしまう可能性もあるからね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そうなると、\n"+
					"ボク達だけじゃ見つけられなくなるよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]じゃあ、ミミが前にやってたように\n"+
					"強いエネルギーが集まってる場所を\n"+
					"探すとか！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]今の奴は強いエネルギーは持ってないはず。\n"+
					"それどころか気配が薄すぎて\n"+
					"直接目で確認しないと\n"+
					"わからないかもしれないんだ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・これは思った以上に\n"+
					"大変なのかもしれないね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そんなに気を落とさないで、\n"+
					"まずは近くを探してみよう！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty,
			},

			// 楽園の大穴
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]こうやって人魚になってると、\n"+
					"自分が泳げないのを忘れちゃいそうだよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミ、お願い！\n"+
					"今年の水泳の授業でこれ使わせてー！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]ダメだよ。何を言ってるかは\n"+
					"よくわからないけれど、\n"+
					"くだらないことに使おうとしてることだけは\n"+
					"分かるよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ケチ・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]今の少女ちゃんなら\n"+
					"もう泳ぎのコツとか\n"+
					"理解できてるんじゃない？\n"+
					"試しに元の姿で泳いでみるかい？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]そうだよ！今泳げてるんだから、\n"+
					"人魚じゃなくたって\n"+
					"泳げるに決まってるわっ！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]それじゃ一度水面に戻るから\n"+
					"ついてきて。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]少女ちゃん、準備はいいね？\n"+
					"これからキミを普通の人間に戻すから、\n"+
					"その後にここまで泳いで来てね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]おっけい！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]それじゃ行くよぉ、それっ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]バシャバシャバシャ・・・ッ。\n"+
					"プハッ。\n\n"+
					"バシャバシャバシャ・・・ッ。\n"+
					"プハッ。\n\n"+
					"バシャバシャ・・・・・・・・・・・。",
				"[4AFFE8]【　？？？　】\n"+
					"[FFFFFF]・・・ん、\n\n"+
					"・・・ちゃん！\n"+
					"・・少女ちゃん！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]あれ・・・、\n"+
					"私どうなったの？\n"+
					"ちゃんと泳げてた？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]・・・・溺れてたね。\n"+
					"最初はそれでもちょっとは進んでたけど、\n"+
					"そのうち波が立たなくなったから\n"+
					"助けに行ったんだ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・・そんな！\n"+
					"今度こそは泳げるように\n"+
					"なってるって思ったのに・・・。\n"+
					"ちなみにどれくらい進んだの？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]バシャバシャしてから沈むまでが\n"+
					"少女ちゃんの背丈分くらいだね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・やっぱり人間、\n"+
					"泳げるようにはできていないのね。",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty,
			},

			// 楽園の大穴
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]そう簡単には見つからないね。\n"+
					"まだ探せてない場所いっぱいあるんだよね？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そうだね、\n"+
					"まだ殆どの場所は探せてないよ。\n"+
					"もっと短時間で広範囲を探せる方法が\n"+
					"あれば良いんだけどね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]とりあえず今日はここに泊まろう！\n"+
					"テントも作ったしね！\n"+
					"色々あって疲れてるから\n"+
					"いい考えが出ないんだと思うんだ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]そうね、色々あったもんね。\n"+
					"そう言われると\n"+
					"すごく眠くなってきたよ・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・・・・、\n"+
					"・・・・、\n"+
					"スー、スー・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]はやいなぁ・・、\n"+
					"じゃぁボクも寝ようかな、\n"+
					"おやすみ少女ちゃん・・・。",
				"[FFFFFF]・・・・・",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミっ、起きて！\n"+
					"良いこと思いついたのよ！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]少女ちゃん、おはよ～。\n"+
					"実はボクにも思いついたことがあるんだ。\n"+
					"ボクの案もなかなかだと思うよ？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]フフン、\n"+
					"そんなに言うなら同時に発表しましょっ！\n"+
					"いい？せーので言うわよ！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]（フフフ、子供だなぁ。）\n"+
					"いいよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]それじゃあいくよー、\n"+
					"せーのっ！",
				"[FF0000]【　少女[4AFFE8]・ミミ　】\n"+
					"[FFFFFF]空から探せばいいと思うの！\n"+
					"空から探せばいいと思うんだよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]え？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]まさか同じことを考えていたとはね。\n"+
					"空からなら広い範囲を\n"+
					"短い時間で探せるからね！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]フフ、そうと決まれば\n"+
					"直ぐに出発しましょ！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]まって！\n"+
					"まずはこの周辺を探してからにしよう、\n"+
					"空の旅はその後だ。",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty,
			},

			// 雪山
			{
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]少女ちゃん、大丈夫かい？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]くしゅん・・・！\n"+
					"寒いよーっ、\n"+
					"空の旅じゃなかったの？？\n"+
					"急いでこんなとこまで来ちゃって・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]もう少し我慢して、\n"+
					"さっきこのあたりで\n"+
					"強いエネルギーを感じたんだ、\n"+
					"ほんの一瞬だったけどね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]じゃあ、もしかすると\n"+
					"この辺りにいるかもしれないね！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]それにしても一面真っ白・・・、\n"+
					"これじゃ何も見えないよ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]雪のせいで視界が悪くなってるから、\n"+
					"歩いて探すしか無いみたいだね。\n"+
					"少女ちゃん、ボクから離れないで。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]こんなところで遭難したら凍えちゃうから！\n"+
					"ミミっ、絶対離さないでね！！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty,
			},

			// 雪山
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]結局、見つからなかったね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]残念だけど、\n"+
					"あれだけ探しても見つからないんじゃ\n"+
					"仕方ないよ。\n"+
					"それにあれ以上あそこにいると\n"+
					"少女ちゃんが凍えるとこだったしね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ホント寒かったよ・・、\n"+
					"ミミの力で寒くならないように\n"+
					"してくれてたら平気だったのに！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]ごめんよ、急いでいたからね。\n"+
					"すっかり気が回らなくなってたんだ。\n"+
					"それよりこれなら\n"+
					"かなりの範囲を見渡せるよ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・そうね。\n"+
					"それにしても、改めて上から見ると\n"+
					"やっぱり広すぎだよ。\n"+
					"歩いて探すなら何年も掛かりそうだよね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]少女ちゃん、ここからは少し離れて探そう。\n"+
					"少しでも広い範囲を探したいからね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]だけどボクから離れすぎないように\n"+
					"気をつけて！\n"+
					"必ずボクが見える所にいるんだよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミは心配症だね、大丈夫！\n"+
					"一人で戦ったりしないから！\n"+
					"それにエクちゃんを見つけたら\n"+
					"すぐに教えるよ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]ボクが心配してるのは\n"+
					"そこじゃないんだけど・・・。\n"+
					"とにかく見えるとこにいてね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]おっけい！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 崩壊した天界
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]（あそこなんだろ、・・・煙？）\n"+
					"・・・っ！誰かいる？\n"+
					"もう少し近づかないと・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ケホッケホッ・・・。\n"+
					"（煙でよく見えないけど・・・、\n"+
					"あれってエクちゃんよね？？\n"+
					"急いでミミに知らせなきゃ！）",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・え！？\n"+
					"（うそ・・・、翼がっ・・・！\n"+
					"これって落ちるんじゃ・・・。）\n"+
					"キャーーーーーーーーー！！！！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・・・・・・。\n"+
					"うっ・・・、イタタタ・・・。\n"+
					"もう、なんで急に消えるのよ！\n"+
					"危うく死にかけるところだったじゃない！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミったらもう！\n"+
					"後で文句言ってやるんだから！\n"+
					"ハッ！！\n"+
					"（そうだ！エクちゃん・・。）",
				"[00FF00]【　？？？　】\n"+
					"[FFFFFF]○※☆▲・・・・。\n"+
					"◎★●△▼・・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]え・・、あ・・！\n"+
					"わわわ、ごめんなさいっ！\n"+
					"大丈夫ですか？？",
				"[00FF00]【　？？？　】\n"+
					"[FFFFFF]大丈夫だ、問題ない。\n"+
					"少し驚いただけだ。\n"+
					"ところで君は・・・？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・え、っくす・・？\n"+
					"あなたXでしょ？？\n"+
					"まさか生きてたなんて！！\n"+
					"あなたがいなくなったたせいで\n"+
					"大変な目にあったんだから！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]これは少しどころじゃなく驚いた。\n"+
					"私に君のような\n"+
					"素敵な知り合いがいたとはね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]す、素敵だなんて\n" +
					"照れるじゃないのよっ！！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・ってそうじゃないのよ！！\n"+
					"X、あなたもしかして記憶喪失なの？？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]記憶喪失・・・、\n"+
					"確かに君のような素敵な人を\n"+
					"忘れてしまうなんて・・・。\n"+
					"私は記憶喪失だったのか！！！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そんなわけないから・・、\n"+
					"二人とも少し落ち着きなよ。\n"+
					"少女ちゃんの悲鳴が聞こえたから来てみれば\n"+
					"まさかキミに会うとはね。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]これはこれは、ミミちゃんじゃないか。\n"+
					"今日は随分と客が多いようだ。\n"+
					"こんなところまで何をしに来たんだ？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]二人は知り合いだったんだ？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]古い友人だよ、\n"+
					"会うのは随分久しぶりだけどね。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]そういうことだ。\n"+
					"しかし、丁度良い所に来たじゃないか。\n"+
					"とても珍しいものをご馳走するよ！\n"+
					"そろそろ膨らんで・・・・。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]っゥオオオオオオ！！！！\n"+
					"私の・・・、私の餅が・・・、\n"+
					"私の・・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]（もしかして、さっき落ちた衝撃で？）\n"+
					"え・・X・・・、ごめんね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]・・・申し訳ないんだけど、\n"+
					"遊びに来たわけじゃないんだ。\n"+
					"キミにとても大切な話をしておくよ。",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// ガストルの墓
			{
				"[00FF00]【　X　】\n"+
					"[FFFFFF]なるほど、\n"+
					"そのルシファーってやつを倒すために\n"+
					"過去へ来たのか。\n"+
					"それにしても解せないことがある。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]なにかな？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]どうも私が死んだというのが\n"+
					"信じられなくてね。\n"+
					"自分で言うことではないんだろうけど、\n"+
					"簡単に死ぬとは思えないんだ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]それはボクも疑問だったよ。\n"+
					"だけど間違いなく未来のキミは死んでいた。\n"+
					"問題なのは誰に殺されたのか、だよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]あの・・・、私、\n"+
					"Xが死んだ理由知ってるんだけど・・・。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]なんだって！？\n"+
					"なんで君がそんなことを・・、\n"+
					"まぁ、とにかく知っていることを\n"+
					"話してもらえないだろうか？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]消えちゃう前のあなたから直接聞いたのよ。\n"+
					"死因は窒息死、\n"+
					"お餅を喉に詰まらせたって\n"+
					"言ってたわ・・・。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]私は・・・、\n"+
					"そんな間の抜けた死に方をしたのか・・・。\n"+
					"それにしても餅とはなんて\n"+
					"恐ろしい食べ物なんだ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]そのまま幽体として過ごしてたんだけど\n"+
					"長い間そうしていたせいで\n"+
					"消えてしまったのよ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]それはなんていうか・・・、\n"+
					"ユニークだね。\n"+
					"Xは餅を食べたことはないのかい？\n"+
					"さっき焼いてたみたいだったけど・・・。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]お恥ずかしながら実は\n"+
					"まだ食べたことが無いんだ。\n"+
					"だから今日のあれは\n"+
					"すごく楽しみにしていたんだが・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]・・・もしかしたらキミは、\n"+
					"死なないかもしれないよ。",
				"[FF0000]【　少女[00FF00]・X　】\n"+
					"[FFFFFF]え？？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]いいかい？\n"+
					"まず、Xが死ぬのはこれから一年以内だ。\n"+
					"残念ながらそれがいつなのかは\n"+
					"わからないけどね。\n"+
					"次に死因である餅だけど、\n"+
					"ここではとても珍しい食べ物だから\n"+
					"Xはまだ食べたことがないと言ってたね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そして今まさに\n"+
					"食べようとしていたところに\n"+
					"少女ちゃんが落ちてきて食べれなくなった。\n"+
					"こんな珍しいものを１年以内にもう一度食べれるとはとても思えない。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]それに、仮に\n"+
					"そんなチャンスが巡って来たとしても、\n"+
					"死ぬと分かってて食べるほど\n"+
					"間抜けじゃないだろ？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]む・・・、まぁそうだな・・・。\n"+
					"流石に死んでまで食べたいとは思わない。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]大手柄だよ少女ちゃん！\n"+
					"これで未来を変えれるかもしれないよ！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty,
			},

			// ガストルの墓
			{
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]もしものためにも\n"+
					"最善の手を打っておかないとね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]最善って・・、\n"+
					"もしかしてこの一年、\n"+
					"Xにつきっきりってこと？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そんなことはしないよ。\n"+
					"本来のボク達の目的を果たすんだよ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]X、最近この世界に\n"+
					"ボク達以外に誰か来なかった？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]通販の配達とか新聞の営業とか\n"+
					"色々と来てはいるけど、\n"+
					"最近というよりいつものことだからね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]（何その生活感溢れる訪問者・・・、\n"+
					"どこから来てるんだろ。）\n"+
					"Xのことだから\n"+
					"誰か来ても気づかないんじゃないの？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]そんなことはないよ、\n"+
					"外から物理的に侵入するだけじゃなくて\n"+
					"空間転移してきても私には分かるんだ。\n"+
					"何たって調律者だからね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]調律者ってホント何でもありね・・・。\n"+
					"でも私達には気づいてなかったじゃない。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]う・・・、\n"+
					"時間転移は流石にわからないよ。\n"+
					"君は意地悪だね。\n"+
					"そうだな、具体的な特徴とかないのかい？\n"+
					"顔とか体格とか。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]特徴・・・、\n"+
					"顔じゃないんだけど、\n"+
					"話し方に癖があるんだ。\n"+
					"なんていうか間延びした感じで・・・。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]間延び？\n"+
					"うーん・・・、\n"+
					"やってみてくれ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]え！？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]実際に真似してもらったほうが早い。\n"+
					"ホラホラ",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]・・・一度しかやらないから\n"+
					"よく聞いておきなよ・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]・・・・よぉ。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]なんだって？？\n"+
					"声が小さすぎて聞こえなかったよ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]くっ・・・。\n"+
					"僕がルシファーだよぉ♪\n"+
					"力を取り戻すためにシルエット世界の調律者になるんだぁ♪\n"+
					"・・・って感じだよっ！！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]（似てる・・・、\n"+
					"っていうか似すぎでしょ・・・、\n"+
					"ミミすごい。）",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]・・・・、\n"+
					"ホントにそんな話し方で\n"+
					"合っているんだね？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]間違いないよ、\n"+
					"言っとくけどもう二度としないからね！\n"+
					"で？こんな奴知ってるの？知らないの？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]・・・ああ、知っているよ。\n"+
					"確かに話し方はそっくりだ。",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 朝焼けの未来廃墟
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]こんな所にいるの？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]いや、\n"+
					"ここにはいない。\n"+
					"恐らくこれから向かう場所にいるはずさ。\n"+
					"だけど未だに彼がルシファーだとは\n"+
					"信じられないね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]その人はなんでこの世界にいるの？\n"+
					"ここには調律者しかいないと\n"+
					"思っていたんだけど・・・。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]それは勘違いだ。\n"+
					"私以外にもここには何人かいるよ。\n"+
					"まぁ、その殆どは私の手伝いのために\n"+
					"連れてきたんだけどね。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]それに一人だと退屈だから、\n"+
					"時々話し相手になってもらっているんだよ。\n"+
					"今探している子も\n"+
					"そんなとこなんだけど・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]・・・何か事情がありそうだね。\n"+
					"詳しく教えてくれないかな？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]・・・フム。\n"+
					"ある日、ここに誰か入って来てね。\n"+
					"行ってみるとそこにいたのは\n"+
					"幼い少年だった。\n"+
					"なぜこんな所に？\n"+
					"どうやって？何をしている？\n"+
					"そんな質問を投げかけてみたが、\n"+
					"少年は何も答えてはくれなかった。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]仕方なくその場を立ち去ろうとした時、\n"+
					"今まで全く動かなかった少年が\n"+
					"私の後をついて来てね。\n"+
					"それから私はあの子の面倒を\n"+
					"みるようになったんだ。\n"+
					"もう２０年も前のことだよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]２０年って・・・、\n"+
					"エクちゃんはそんなに前から\n"+
					"ここを狙っていたの？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]奴のことだからありえなくはないよ。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]時間が経つにつれて\n"+
					"少しずつ話してくれるようになっていった。\n"+
					"元々暗い印象が強かったあの子は\n"+
					"少しずつ明るくなっていったんだ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]なるほどね、\n"+
					"確かにその彼が\n"+
					"ルシファーである可能性は高そうだ。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]そうではないと、\n"+
					"信じたいけどね。",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 朝焼けの未来廃墟
			{
				"[00FF00]【　X　】\n"+
					"[FFFFFF]この奥にいるはずだ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]いいかい？\n"+
					"まずは遠くから監視しよう、\n"+
					"安易に接触しちゃだめだ。\n"+
					"Xも声をかけたりしないでほしい。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]おっけい。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]了解した、\n"+
					"こっちだ。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]・・・ここだよ、\n"+
					"ほら、あの子だ。\n"+
					"あの子にはここで\n"+
					"墓守の仕事を任せているんだ。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]どうかな？\n"+
					"あの子がキミたちが探していた\n"+
					"ルシファーかい？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]見た目は私達が知ってるエクちゃ・・・、\n"+
					"ルシファーとは違うよ。\n"+
					"あんなに幼い少年じゃなかった。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そうだね・・・。\n"+
					"だけどXと彼が初めて会ったのが\n"+
					"２０年前だよ。\n"+
					"今も少年の姿っていうのは\n"+
					"とても不自然だよ。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]あの子は私と会った時から\n"+
					"ほとんど成長してないんだ。\n"+
					"不思議には思ったが\n"+
					"気にしないことにしたよ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]気にしなよ・・・。\n"+
					"ボク達天使のような\n"+
					"不老種の可能性もあるけど、\n"+
					"それでも二次成長までは\n"+
					"普通に成長するはずだ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]だけど、彼がルシファーなのであれば、\n"+
					"エネルギーが足りないせいで\n"+
					"子供の姿でしか\n"+
					"体を維持できないのかもしれない。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]あの子さっきから何してるんだろ、\n"+
					"ずっと同じ方向を見て・・・。\n"+
					"それに手に何か持ってない？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]あの子は墓守だからね。\n"+
					"あの辺りを掃除でもしてるんじゃない？",
				"[999999]【　？？？　】\n"+
					"[FFFFFF]ガザガザガザ",
				"[FF0000]【　少女[4AFFE8]・ミミ[00FF00]・X　】\n"+
					"[FFFFFF]！！！？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]・・っ！モンスターだ！\n"+
					"こんな時に・・・。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]・・・っ！！あの子の方へ！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]待ってX！落ち着いてよ！\n"+
					"今出ていくのはマズい。\n"+
					"それに彼もずっとここにいるんだ、\n"+
					"あれくらい一人で大丈夫なはずだ",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]すまない、私としたことが・・・。\n"+
					"それにしてもなぜ動かない？\n"+
					"戦う気も逃げる気も無いみたいだ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]何あれ・・・、\n"+
					"モンスターから黒い煙みたいなのが\n"+
					"出てない？\n"+
					"それにあの子の持ってる物に\n"+
					"集まってるように見えるんだけど・・・。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]・・・！！\n"+
					"モンスターが消えた、\n"+
					"一体何をしたんだ？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]移動するみたいだね、\n"+
					"恐らくあれを使って、\n"+
					"エネルギーを集めているんだよ。\n"+
					"少し離れてこのまま尾行を続けよう。",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 朝焼けの未来廃墟
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ここって・・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]前にも来たところだね。\n"+
					"なるほど・・、そういうことか・・・。\n"+
					"恐らくさっきのはモンスターから\n"+
					"負のエネルギーを集めていたんだ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そして今はそれを溜めている場所に\n"+
					"移動しているはずだ。\n"+
					"前に雪山で感じたエネルギーは、\n"+
					"奴が溜めているものだろうね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]なるほど・・・、\n"+
					"だけど何ですぐ自分で使わないんだろ。\n"+
					"少なすぎて物足りないのかな？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]力を付けていることが分かれば\n"+
					"Xも流石に気づくだろうからね。\n"+
					"だから一気に力をつけようと\n"+
					"してるんだと思う。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]どうやら到着したみたいだね。\n"+
					"こんな雪山の中に隠していたなんて・・。\n"+
					"これは・・・！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]かなりの量だ・・、\n"+
					"これだけの量を溜め込んでいたとはね・・。\n"+
					"やはりあの子が・・・。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]おい、コソコソと何をしているんだ。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]・・・っ！！\n"+
					"アヒャヒャヒャ！\n"+
					"おやぁ、これはこれは、Xじゃないですかぁ♪\n"+
					"どうやら見つかってしまったみたいだねぇ。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]あんたはいつもボーッとしてるからぁ、\n"+
					"気づかれずにいつまでも\n"+
					"溜め続けれると思ってたんだけどなぁ。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]まさかそんな畜生を連れてくるとはぁ♪\n"+
					"計画が狂ってしまったよぉ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミ・・・、あいつ！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]間違いないね、奴がルシファーだ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]ボク達の勝ちだよ！\n"+
					"キミの計画は既に知っている、\n"+
					"大人しく諦めるんだね。\n"+
					"そんなひ弱な体じゃ\n"+
					"勝てないのは分かると思うけどな。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]・・・アヒャヒャヒャ！\n"+
					"そこまで言うなら見せてあげるよぉ♪\n"+
					"そろそろ頃合いだったからねぇっ！！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]グウオオオオオォォォォォォ！！！！！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]エネルギーを吸収しているのか！？",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]フゥ・・、またせたねぇ♪\n"+
					"X、これが僕の成長した姿だよぉ♪\n"+
					"びっくりしちゃったかぁい？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]確かに強くはなった。\n"+
					"だけど、その程度で\n"+
					"勝てると思っているのなら\n"+
					"我々を甘く見過ぎだ。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]長年お前のような奴の計画に\n"+
					"気づかなかった自分に\n"+
					"腹が立つよ・・・。\n"+
					"だけどここでそれを阻止させてもらう。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]アヒャヒャヒャ！\n"+
					"僕が戦うわけじゃないよぉ？\n"+
					"キミたちの相手はこいつらだぁ♪",
				"[999999]【　魔獣　】\n"+
					"[FFFFFF]グルルルルル・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]どうやら力を付けたことで\n"+
					"魔獣を呼び出せるように\n"+
					"なったみたいだね・・・。\n"+
					"それにしてもこの数はちょっと、\n"+
					"想定外だよ。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]それでは皆様ぁ、ごきげんよぉぉ♪",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 朝焼けの未来廃墟
			{
				"[00FF00]【　X　】\n"+
					"[FFFFFF]ヨイショッと！\n"+
					"これで片付いたみたいだ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]少女ちゃん、大丈夫かい？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]あれくらいヘーキだよ！\n"+
					"それにしてもXって生きてたら\n"+
					"すごい強かったんだね！\n"+
					"死んでた頃とは別人だわ！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]どうやら死んだ後の私は\n"+
					"どうしようもないカスで、\n"+
					"何の役にも立たない\n"+
					"ゴミみたいなやつだったんだな。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]いや・・、\n"+
					"そこまではいってないよ・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]それより急いで！\n"+
					"追いかけるよ！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]だけど外に逃げられちゃ困る！\n"+
					"ボクと少女ちゃんで奴を追うから\n"+
					"Xはこの世界から奴が逃げれないように\n"+
					"結界を張ってくれないかな？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]それくらいお安い御用だ。\n"+
					"必ず奴を捕まえてくれ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・・。\n"+
					"（やっぱり調律者って何でもありなのね。）",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]行くよ！少女ちゃん！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]おっけい！",
				"[FFFFFF]・・・・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・いた！！\n"+
					"エクちゃん！\n"+
					"いい加減諦めなさい！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]エクちゃん？\n"+
					"（あの女は何を言っているんだぁ？）",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]（どぉやらあの女を殺してしまえば\n"+
					"畜生の方は\n"+
					"何もできないみたいだねぇ・・・。）",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]キミたちには悪いんだけどぉ、\n"+
					"もうすぐ目的地に到着するんだぁ。\n"+
					"だからキミたちは\n"+
					"こいつらの相手でもしててよぉ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・っ！！\n"+
					"また魔獣があんなに・・・！\n"+
					"今度は私一人で倒すしか\n"+
					"ないみたいだね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]（目的地？奴は一体どこへ\n"+
					"行くつもりなんだ？\n"+
					"今はXが世界中に結界を張っているから\n"+
					"外には出られないけれど・・・。）",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]（ここから先には・・・っ！？\n"+
					"まさか奴は時の間を知っている！？\n"+
					"とうことは、最初から場所じゃなく\n"+
					"時間を移動するために・・・？\n"+
					"でも、奴にそんな能力があるのか？\n"+
					"いや、迷っている時間は無いね。）",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]少女ちゃん！\n"+
					"奴は恐らく時の間に行こうとしてる！\n"+
					"絶対に奴をあそこに近づけないで！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]おっけい！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 朝焼けの未来廃墟
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ハァッ・・、\n"+
					"ハァッ・・・、\n"+
					"これで最後ね！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]クックックッ、\n"+
					"スキありだよぉ・・・！",
				"[999999]【　魔獣　】\n"+
					"[FFFFFF]グウォォォォォォ！！！！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]キャーーーッ！！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]アヒャヒャヒャヒャ！！\n"+
					"惜しかったねぇ、\n"+
					"だけどキミの負けだぁっ♪",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]ヒャッハーーーッ！！！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]少女ちゃんっ！！！！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミっ！！！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]アヒャ・・・♪",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]畜生風情が自ら死を選ぶとはねぇ、\n"+
					"邪魔するから\n"+
					"手元が狂っちゃったじゃないかぁ・・。\n"+
					"でもその傷じゃもう助からないよねぇ♪",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]え・・・？ミミっ！？\n"+
					"何してるの！？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]・・・少女ちゃん、\n"+
					"無事だった・・・かい・・・？\n"+
					"まさかボクが・・・、\n"+
					"こんな選択をするなんてね・・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]それ・・・に、\n"+
					"こんな怪我・・・まで・・。\n"+
					"全く・・・・、\n"+
					"想定外すぎるよ・・・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミっ！！何で・・こんな・・・、\n"+
					"血もこんないっぱい・・・、え？\n"+
					"（これ、血じゃない？\n"+
					"真っ黒な・・煙？勢いが強くなってる。）",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミっ！！これは何！？\n"+
					"何であなたの体からこんなのが出てるのよ！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]・・・ごめん。\n"+
					"これだけは・・・、\n"+
					"外に出しちゃいけなかったのに・・・。\n"+
					"もう・・、ボクの力じゃどうにもならないよ・・・。\n"+
					"急いで遠くへ逃げて・・！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]こ・・・これは、\n"+
					"この懐かしい感じ・・・、\n"+
					"お・・・・、\n"+
					"おおおおおおオオオォォォォォ！！！！！！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]ハハッ！ハハハハハハハッ！！\n"+
					"ハーッハッハッハッハッ！！！\n"+
					"ついに！ついにっ！！\n"+
					"ついにこの時が来た！！！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]まさか畜生が封印していたとはねぇ！\n"+
					"取り戻すまでにはまだしばらくは\n"+
					"かかると踏んでいたんだけど、\n"+
					"まさか向こうから来るとは\n"+
					"思わなかったよぉ♪",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]復活の時だ！俺の力よ！！\n"+
					"今こそ在るべき場所に戻れ！！！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]少女ちゃん！！ダメだ・・・、\n"+
					"早く逃げ・・・っ！\n"+
					"奴が・・・、復活する！！！！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]うああああああぁぁぁぁぁぁっっっっ！！！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]グオオオオオオオオオオォォォォォォ！！！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミーーーーーっ！！！！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]・・・・ツイニ・・・、\n"+
					"ツイニ復活ヲ果タシタ！！\n"+
					"永劫トモ思エル果テシナキ時ヲ彷徨イ、\n"+
					"軟弱ナ体デ無様ニ生キ恥ヲ晒シテキタガ、\n"+
					"ソレモココマデダ！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]貴様等ニハ感謝セネバナ！\n"+
					"褒美トシテ、\n"+
					"我ガ直々ニ相手ヲシテヤロウ！！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 川の上流
			{
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]ヤハリ、コノ程度カ・・・、\n"+
					"最早貴様等デハ\n"+
					"遊ビニモナラヌトイウコトヨ！\n"+
					"ツマラヌ・・・、\n"+
					"コレヨリ我ハ魔界ニ戻リ、\n"+
					"再ビ天界ヲ攻メル準備ヲ行ウトシヨウ。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]モウ貴様等ニ用ハ無イ・・・、\n"+
					"此処デ果テルガイイ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・っ！！！",
				"[E87CFF]【　？？？　】\n"+
					"[FFFFFF]そうはさせません！",
				"[FFB637]【　？？？　】\n"+
					"[FFFFFF]そうはさせんよ！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]・・・っ！！\n"+
					"貴様等ァ！ナゼ此処ニ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・ん！？\n"+
					"あなた達は・・・！？",
				"[E87CFF]【　？？？　】\n"+
					"[FFFFFF]あ・・・あの方の気配が\n"+
					"急に小さくなったので、\n"+
					"急いで飛んで来ました・・・・。",
				"[FFB637]【　？？？　】\n"+
					"[FFFFFF]そしたら結界は張られとるし、\n"+
					"壊して入ってみたら\n"+
					"ルッシーがおるとは思わんかったよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]なに？？\n"+
					"・・・・天使？？\n"+
					"それも２人。",
				"[FFB637]【　？？？　】\n"+
					"[FFFFFF]そこの子ぉには悪いけど、\n"+
					"説明は後や！\n"+
					"まだ体が馴染んでない今が\n"+
					"チャンスやからね。\n"+
					"今のうちに封印するよ！",
				"[E87CFF]【　？？？　】\n"+
					"[FFFFFF]わ・・・わかりました！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]サセルカァァァ！！！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]私の管轄下で\n"+
					"これ以上の勝手は見過ごせないね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]X！！　",
				"[FFB637]【　？？？　】\n"+
					"[FFFFFF]せっかくの再会やけど、\n"+
					"ルッシーに居られたらみんな困るんよ。\n"+
					"大人しゅうしといてね！",
				"[E87CFF]【　？？？　】\n"+
					"[FFFFFF]封印術式発動します！！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]ウゴォォォォ！！！！\n"+
					"キ・・・、貴様等ゴトキ・・、\n"+
					"ガァァァァッ！！！",
				"[FFB637]【　？？？　】\n"+
					"[FFFFFF]っ！！！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]貴様等ゴトキガ\n"+
					"我を止メルナド笑止！！\n"+
					"ダガ・・、確カニ今ノ我ハ\n"+
					"不安定ナヨウダ・・。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]今宵ハ退クトシヨウ。\n"+
					"次ニ会ウ時コソ、\n"+
					"貴様等ノ最後トナロウゾ。",
				"[E87CFF]【　？？？　】\n"+
					"[FFFFFF]どうやら逃げられてしまったみたいです。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミっ！しっかりして！\n"+
					"目を覚ましてよ！！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]これはいけない、\n"+
					"早く治療しなければ！",
				"[FFFFFF]EXPERTモードへ移行しました。",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 崩壊した天界
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミっ！ミミーっ！！",
				"[E87CFF]【　？？？　】\n"+
					"[FFFFFF]あ・・あの・・・、\n"+
					"お体に障りますので、\n"+
					"もう少しお静かにして\n"+
					"いただけないでしょうか・・・。\n"+
					"うるさくて敵いません・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ハッ！ごめんなさい・・・、\n"+
					"あのっ・・、ミミは大丈夫なの？？",
				"[E87CFF]【　？？？　】\n"+
					"[FFFFFF]こんな大怪我をされた方が\n"+
					"大丈夫なはずがありません。\n"+
					"ですが、私が必ず治します。\n"+
					"あなたは少し・・・、\n"+
					"己の弱さを反省したほうが\n"+
					"良いと思います・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]なっ！！何であなたに\n"+
					"そこまで言われなきゃいけないのよっ！\n"+
					"大体あなた達いきなり来て何なの！？",
				"[FFB637]【　？？？　】\n"+
					"[FFFFFF]ゴメンなぁ。\n"+
					"この子、そのネコ様の事となると、\n"+
					"人が変わってまうからねぇ。",
				"[FFB637]【　ガブリエル　】\n"+
					"[FFFFFF]自己紹介がまだやったね、\n"+
					"ウチの名前はガブリエル。\n"+
					"それであっちが・・・。",
				"[E87CFF]【　ラフェエル　】\n"+
					"[FFFFFF]・・・ラファエル、\n"+
					"・・と申します。",
				"[FFB637]【　ガブリエル　】\n"+
					"[FFFFFF]ウチらはそこのネコ様を\n"+
					"助けるために来たんよ。\n"+
					"ちょっと間に合わんかったけどね・・。",
				"[E87CFF]【　ラフェエル　】\n"+
					"[FFFFFF]この方はミミという名ではありません。\n"+
					"この方はミカエル様・・・、\n"+
					"私達天使の頂点に立たれるお方です。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミカエル？天使の頂点って・・・。\n"+
					"そうよ！さっきミミの傷口から\n"+
					"黒い煙が・・・！\n"+
					"あれは一体何なの！？",
				"[FFB637]【　ガブリエル　】\n"+
					"[FFFFFF]ルッシーの力を\n"+
					"封印してたんは聞いたやろ？\n"+
					"あれなぁ、ミカくんがやったんよ。\n"+
					"それも自分の体に・・・。",
				"[FFB637]【　ガブリエル　】\n"+
					"[FFFFFF]ミカくんはルッシーの力を押さえるために\n"+
					"大半の力を使てしもぉてな。\n"+
					"無駄な力を使わんようにって、\n"+
					"あんな姿になってもぉたんよ。",
				"[E87CFF]【　ラフェエル　】\n"+
					"[FFFFFF]・・・ネコの、\n"+
					"ミカエル様も素敵です。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]じゃあ、やっぱりさっきのは・・・。",
				"[E87CFF]【　ラフェエル　】\n"+
					"[FFFFFF]大きな傷を負ったせいで封印が\n"+
					"破られてしまったのです。\n"+
					"傷さえ治せればミカエル様なら\n"+
					"直ぐにお目覚めになるはずなのですが・・。",
				"[E87CFF]【　ラフェエル　】\n"+
					"[FFFFFF]あなたに頼むのは不本意ですが、\n"+
					"薬を作るための材料を\n"+
					"採ってきてほしいのです。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]任せて！私だってミミが心配なんだからっ！",
				"[E87CFF]【　ラフェエル　】\n"+
					"[FFFFFF]っ！！\n"+
					"（やはりあなたもなのですね。\n"+
					"これが三角関係と\n"+
					"言うやつなのでしょうか・・。）",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]私も手伝おう！ミミちゃんが心配だ。\n"+
					"それに君一人に行かせるわけにはいかない。",
				"[E87CFF]【　ラフェエル　】\n"+
					"[FFFFFF]っ！！！\n"+
					"（四角関係！？いえ・・・、\n"+
					"まさかあの殿方も・・・・？？）",
				"[FFB637]【　ガブリエル　】\n"+
					"[FFFFFF]（この子ぉは・・・、ほんまに・・、\n"+
					"まぁた頭の中お花畑になってるなぁ。\n"+
					"まぁ、えっかぁ。）",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 崩壊した天界
			{
				"[00FF00]【　X　】\n"+
					"[FFFFFF]しかし、まさかミミちゃんが\n"+
					"天界のお偉いさんだったとはね。\n"+
					"つくづく人は見た目にはよらないと思うよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ホントの姿とは\n"+
					"違ってたみたいだけどね。\n"+
					"私に隠し事するなんて！\n"+
					"起きたらお説教してやるんだから！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]それにしてもエクちゃ・・・、\n"+
					"ルシファーは何処に行ったんだろ。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]今はこの世界にいないみたいだ、\n"+
					"けどそう遠くない内に\n"+
					"また戻って来るだろう。\n"+
					"何にしても急いだほうが良さそうだ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・・・。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]どうしたんだい？\n"+
					"何か心配事でもあるのかい？\n"+
					"私でよければ相談にのるよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]うーん、最近ね、\n"+
					"これ以上強くなれない気がしてるんだ。\n"+
					"このまま一緒に戦うと\n"+
					"ミミの時みたいに\n"+
					"足を引っ張っちゃいそうで・・・。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]なるほどね・・・。\n"+
					"君はもっと自分を誇るべきだ。\n"+
					"君はよくやってるよ、\n"+
					"普通の女の子が出来ないことを\n"+
					"幾つもやってきた。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]だからここでやめてしまっても\n"+
					"誰も君を責めたりなんかしない。\n"+
					"後は私達にまかせてしまって・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]それじゃダメなの！！\n"+
					"私は途中で投げ出したくない！\n"+
					"絶対強くなって\n"+
					"みんなと一緒に戦うんだから！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]X！強くなる方法を\n"+
					"教えてくれない？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]強いね・・。\n"+
					"わかった、君が更に強くなれるよう\n"+
					"能力の限界値を引き伸ばしてあげよう。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]能力の限界値？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]要するに君が\n"+
					"これ以上強くなれないと思っていた所から\n"+
					"更に数段強くなれるってことだ！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]ただし、私はあくまでも\n"+
					"限界値を伸ばしただけで\n"+
					"強くなるには自分で努力するしか無い。\n"+
					"決して楽な道ではないが・・・、",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]それでも頑張れるかい？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]当然でしょ！\n"+
					"X、ありがとーっ！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty,
			},

			// 崩壊した天界
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]こうやってXと２人きりだと、\n"+
					"あの頃を思い出すよ。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]あの頃？\n"+
					"ああ、私が死んだ後の未来の話か。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]そうそう、\n"+
					"私が初めてこの世界に来た時なんか、\n"+
					"Xがいきなり銃を渡してきてね。\n"+
					"訳がわからないまま戦わされたんだよ。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]君には迷惑をかけてしまったみたいだ・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]確かに、最初は何で\n"+
					"私がこんなことをって思ってたし、\n"+
					"その後も元の世界へ帰るために\n"+
					"仕方なくあなたに協力してた。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]だけど、あなたは急に消えちゃって・・・、\n"+
					"幽体でいる時間が長すぎたせいだって\n"+
					"言ってたけど・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]私がもっと早くモンスターを倒して、\n"+
					"あなたの力を全部\n"+
					"取り戻してあげてたら・・、\n"+
					"Xは消えなくて済んだんだよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]すごく後悔してた・・・、\n"+
					"だからもう一度あなたに会えた時は\n"+
					"すごく嬉しかったし、\n"+
					"偶然でもあなたの死を止めることができて\n"+
					"良かったと思ってる。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]私の身勝手に巻き込んでしまったのに、\n"+
					"それでも協力してくれた君には感謝するよ、\n"+
					"未来の私もきっと同じだ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]X・・・。あれ・・・？\n"+
					"楽しい思い出話のはずだったんだけど！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 崩壊した天界
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ガブりーん！",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]少女ちゃーん！",
				"[FF0000]【　少女・[FFB637]ガブりん　】\n"+
					"[FFFFFF]イエーッ！",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]お待たせしちゃったみたいやね！\n"+
					"ミカくんはラファ子に任せて、\n"+
					"ウチも来てもぉたよ。\n"+
					"X！！少女ちゃんに変なこと\n"+
					"してへんやろね？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]・・・２人はいつの間に\n"+
					"そんなに仲良くなったんだ？\n"+
					"この子は私のものだからね、\n"+
					"残念だけどガブリエルくんの\n"+
					"出る幕は無いよ。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]なんやて？\n"+
					"少女ちゃんを独り占めなんて\n"+
					"ええ度胸やないの！\n"+
					"あんたなんかに\n"+
					"少女ちゃんの可愛さがわかるん！？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]前話だってこの子と私の思い出話に\n"+
					"花を咲かせてたとこだよ。\n"+
					"この子がどれだけ私のことを\n"+
					"思ってくれていたか・・・。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]私は感動で泣きそうだったんだ。\n"+
					"まぁ、会ったばかりのガブリエルくんには\n"+
					"わからないだろうけどね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ちょっ！X！！",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]前話ってなんやの！\n"+
					"ウチだけ仲間はずれなんてずるいやんか！\n"+
					"それにっ、会ってからの時間なんて\n"+
					"関係あらへんもん！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]何で２人で張り合ってるのよっ！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]いいかい？ガブリエルくん、\n"+
					"この子を見たまえ。\n"+
					"全体的に可愛いのはもちろんだが、\n"+
					"何と言っても一番はあのアホ毛だよ。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]へぇ・・・、\n"+
					"ウチもあのアホ毛には一目置いてたんや。\n"+
					"あのアホ毛の魅力に気づくとは\n"+
					"流石やないの。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]あのアホ毛なくして\n"+
					"少女ちゃんは語られへんもんなぁ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]アホ毛アホ毛言わないでよっ！！",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]Xとはなかなか気ぃ合いそうやねぇ。\n"+
					"でも、少女ちゃんにオイタしたらあかんよ？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]ガブリエルくん・・・、\n"+
					"今夜はこの子についてじっくり\n"+
					"語り明かそうじゃないか。",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty,
			},

			// 崩壊した天界
			{
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]そいえば少女ちゃんって、\n"+
					"この時代の人間やないよね？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]え！？なんで分かるの？",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]未来人独特の匂いがするんよ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]におい？？",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]美味しそうな匂いが・・・。\n"+
					"ってのは冗談や、\n"+
					"この時代のミカくんは\n" +
					"ちゃんと天界にいてるもん。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]そんならさっき倒れてたミカくんは\n"+
					"未来から来たんやろうし、\n"+
					"一緒にいる少女ちゃんも\n"+
					"そーなんかなって思ったんよ。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]なるほど、確かに２人は\n"+
					"未来から来ている。\n"+
					"ルシファーを倒すために。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]何でルッシー？\n"+
					"この時代で復活してたやん。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]完全ではなかったみたいだが、\n"+
					"未来でも似たようなことに\n"+
					"なったらしくてね。\n"+
					"そこで奴が弱いうちに倒そうと\n"+
					"この時代に来たらしいんだよ。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]そんでもっと強くしてたら\n"+
					"世話ないやんか。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ごめんなさい・・・。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]ちゃうよ？\n"+
					"少女ちゃんに言ったんとちゃうからね！\n"+
					"どーせミカくんが勝手に決めて\n"+
					"勝手に動いたんやろ？",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]すごい人なんやけどね・・・、\n"+
					"ルッシー封印するんも勝手に決めてるし、\n"+
					"もう少し周りの私達を\n"+
					"頼って欲しいもんやね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]フフフ、ガブりんは\n"+
					"ミミが心配なんだね。\n"+
					"起きたら一緒にお説教しよ！",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]そぉやね！どーせなら、\n"+
					"みんなでお説教タイムやね！\n"+
					"少女ちゃんはミカくんを\n"+
					"信用してくれてるんやね\n"+
					"ウチも嬉しいわぁ。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]さて、そうと決まれば\n"+
					"急いで材料を探そうじゃないか。",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 最果ての泣き土
			{
				"[00FF00]【　X　】\n"+
					"[FFFFFF]これで薬が作れるはずだ。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]ウチは薬の事はよぉわからんから、\n"+
					"はよラファ子のとこ持ってこ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]（ミミ・・・、待っててね。）",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]さっきから気になってたんだが、\n" +
					"ガブリエルくんとルシファーは\n"+
					"顔見知りなのか？",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]そういえば・・・、\n"+
					"助けに来てくれたときも\n"+
					"知ってる感じの反応してた気がする・・・。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]う・・・、\n"+
					"顔見知りと言うかなぁ・・・。\n"+
					"まぁ、その話はいつかするよ。\n"+
					"あんまり楽しい話やないしねぇ。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]これは少々首を突っ込みすぎだようだ。\n"+
					"申し訳ない。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]ええよ、ええよ！\n"+
					"乙女の秘密にズカズカと入り込んで来るんは\n"+
					"男の性やしね！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]うっ・・・、\n"+
					"本当に申し訳ない。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]アハハハハ、冗談やって！\n"+
					"ちゃっちゃとミカくん叩き起こしに戻ろっ！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 最果ての泣き土
			{
				"[E87CFF]【　ラフェエル　】\n"+
					"[FFFFFF]・・・で、出来ました！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]これでミミの傷が治るんだねっ！\n"+
					"ラファ子ちゃんありがとう！",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]わ・・・、私は別に・・・っ！\n"+
					"あなたのためにやっているわけでは\n"+
					"ありません！\n"+
					"それにミミではないと何度も・・・・。",

				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]あらぁ？ラファ子ちゃん？\n"+
					"もしかして照れてはりますの？ホレホレ",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]そ、そんな・・！\n"+
					"そんなわけ無いです！\n"+
					"良いからこれをミカエル様に\n"+
					"飲ませてください！",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]少女ちゃんっ！\n"+
					"ラファ子が少女ちゃんの口移しで\n"+
					"飲ませんと効果ないってぇ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]えっ！？",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]そんなこと言ってません！\n"+
					"もういいです！\n"+
					"私が飲ませてきますから\n"+
					"皆様はここで待っててくださいっ！",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]ラファ子が口移しするん？\n"+
					"やっぱ自分がしたかったんやんか。",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]し、しませんよ・・・・！\n"+
					"変なこと言わないでください！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 時の丘
			{
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]お目覚めになられました。\n"+
					"皆様どうぞこちらに・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミっ！\n"+
					"・・・ってどちら様？？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]少女ちゃん、心配かけたね。\n"+
					"ボクだよ。\n"+
					"奴の力を開放してしまったせいで、\n"+
					"あの姿でいる必要がなくなったからね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]みんなにも色々と\n"+
					"迷惑をかけてしまったみたいだね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミなの？\n"+
					"何であの時飛び出してきたのよっ！\n"+
					"ミミ死にかけたんだよ！？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]あそこでキミを失うわけには\n"+
					"いかなかったんだよ。\n"+
					"少女ちゃんは世界の希望だからね。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]ミカくん、ウチも\n"+
					"言いたいことは色々あるけど、\n"+
					"まずはこれからどうするかやない？\n"+
					"お説教はその後や。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そうだね。恐らく奴は今、\n"+
					"魔界で悪魔たちを招集しているはずだ。\n"+
					"あれだけ天界に拘っていたんだ、\n"+
					"近いうちに必ず攻めてくるよ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]だけどこの時代のボクは\n"+
					"未だ奴の力を抑えている。\n"+
					"もしその力まで開放してしまったら\n"+
					"今度こそ手の打ちようがなくなってしまう。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]それだけは絶対に\n"+
					"阻止しないといけないんだ。\n"+
					"だからラファエルには\n"+
					"天界の門を閉じてもらい、\n"+
					"結界で守りを固めて貰おうと思う。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]天界の門？",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]唯一天界へ出入りできる入り口です。\n"+
					"ですがあそこを閉じてしまうと\n"+
					"天界からもこちらに\n"+
					"来れなくなりますが・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]このまま奴を天界に通すよりは\n"+
					"マシだからね。\n"+
					"つまりここにいるメンバーだけで\n"+
					"奴を倒さないといけないってことだよ。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]ということは次の問題は\n"+
					"どうやって奴をここへ\n"+
					"連れてくるかだが・・・。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]それはウチの仕事やね！\n"+
					"ルッシーの頭に直接話しかけて\n"+
					"上手いことこっちに誘導するよ。\n"+
					"商談や交渉術はウチの得意分野や！",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]それを言うなら挑発でしょ・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]頭に？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]ガブリエルは神の言葉を\n"+
					"皆に伝える能力があるんだよ。\n"+
					"今回はその能力を利用する。\n"+
					"そして・・少女ちゃん、\n"+
					"この作戦の鍵はキミだよ！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty,
			},

			// 時の丘
			{
				"[999999]【　魔獣達　】\n"+
					"[FFFFFF]グルルルルル・・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]（やれるだけのことはやろう・・・。）",
				"[FFFFFF]【　２時間前　】",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そう、確かにこのままじゃ\n"+
					"勝てないだろうね。\n"+
					"だけど少女ちゃんならもしかしたら・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]少女ちゃんはこの世界に来てから\n"+
					"凄い早さで強くなっていった。\n"+
					"今じゃあ高位天使と\n"+
					"ほとんど変わらないほどにね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]ずっと思ってたんだ、\n"+
					"この子は何でこんなに強くなれるんだって。\n"+
					"だから今回は少女ちゃんの\n"+
					"潜在能力に賭けようと思う。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]そんな、私なんかにそんな力ないよ・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そこで少女ちゃんに\n"+
					"ボクの加護を授ける。",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]！！！？ミカエル様っ！！！\n"+
					"それはっ、ン！？ンンンンン～～～！！",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]あんたは黙っとき。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]今のボクにはこれくらいしか出来ないけど、\n"+
					"これで少女ちゃんは\n"+
					"モンスターを倒す度に更に強くなれるよ。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]掛ける・・・か。\n"+
					"面白いね、ミミちゃんの案に賛成だ。\n"+
					"バックアップは私達に任せて\n"+
					"少女ちゃんは思いっきり\n"+
					"暴れて来ると良い。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]・・・分かったわ。\n"+
					"やれるだけのことはやってみる！\n"+
					"みんなであいつを倒そう！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]ボクも力になりたいんだけど、\n"+
					"まだ本調子じゃなくてね。\n"+
					"決戦の時まで回復に専念させてほしい。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]必ずみんなの所に行くから\n"+
					"それまで少女ちゃんを頼んだよ！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 時の丘
			{
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]・・・ハァ、ルッシーのやつ、\n"+
					"結局天界の門をこじ開けるつもりやわ。\n"+
					"しつこい男は嫌われるよ？",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]私の結界はそう易々とは\n"+
					"破れないはずですが・・。\n"+
					"あの人もその事は知っているはず。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]仕方ないなぁ。\n"+
					"ふっふっふ、\n"+
					"ちょっと奥の手使てみよかな。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]・・・・、\n"+
					"・・・・。\n"+
					"あらら・・、\n"+
					"ちょっとあかんかったかなぁ。\n"+
					"めっちゃ怒ってる・・・！",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]えっ、何言ったんですか？",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]だってぇ、あんまりにも\n"+
					"ウチの話聞いてないんやもん！\n"+
					"腹立つやんかぁ、\n"+
					"せやからつい。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]でも一応は作戦成功や！\n"+
					"すごい勢いでこっちに来てるよ！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]みんな準備は大丈夫かい？\n"+
					"いよいよ本番だ。　",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]おっけい！\n"+
					"できるだけ倒すから、\n"+
					"みんなサポートお願いねっ！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty,
				"\t",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 魔界の前衛
			{
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]あら、ルッシー。\n"+
					"遅かったやんか。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]ヨウヤク見ツケタゾ、\n"+
					"ガブリエル！！！\n"+
					"貴様ダケハ絶対ニ許サンゾ！！！",
				"[FFB637]【　ガブリエル　】\n"+
					"[FFFFFF]まぁまぁ、\n"+
					"そないに怒らんでもええやないの。\n"+
					"ウチとルッシーの仲やんかぁ。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]フザケルナ！！貴様ッ！\n"+
					"貴様ハ何時モ何時モ・・・！\n"+
					"此処デ貴様等マトメテ潰シテクレルワ！！",
				"[999999]【　魔獣達　】\n"+
					"[FFFFFF]グルルルルル！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]すごい数・・・・。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]怯んじゃダメだ、\n"+
					"迎え撃つよ！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]魔獣共ヨ！！\n"+
					"小奴ラヲ血祭リニアゲヨ！！！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty,
			},

			// 魔界の前衛
			{
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]少女ちゃん、\n"+
					"・・・すごい。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]流石ミカくんに\n"+
					"見初められただけはあるね！",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]見初っ・・・！\n"+
					"そんなことは一言も言っていません！！\n"+
					"（やっぱりあの子をミカエル様に\n"+
					"近づけるのは危険です・・・！）",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]ドコマデモ腹立タシイ奴ダ！！！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]それにしても、なぜ奴は\n"+
					"あんなにも怒っているんだ？",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]う・・、せやなぁ。\n"+
					"こないだウチらとルッシーが\n"+
					"顔見知りなのかって話もあったよね？\n"+
					"その話にもついでに答えたげるよ。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]ルッシーがまだ天使やってた頃な、\n"+
					"ウチら仲よう天界で暮らしてたんよ。\n"+
					"その頃のルッシーは面倒見がよぉてなぁ。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]なんでもできる完璧超人って\n"+
					"感じやったんよ。\n"+
					"ラファ子なんかは「お兄ちゃん」\n" +
					"って言うてようくっついてたよ。",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]・・・昔の話です。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]まぁ、その頃からラファ子は\n"+
					"ミカくんラブやったけどなぁ。\n"+
					"お兄ちゃんドンマイや・・。\n"+
					"とにかくみんなルッシーのこと\n"+
					"尊敬しててんけど・・・。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]でもなぁ・・・、\n"+
					"そんなルッシーにも欠点があったんよ。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]それはなぁ・・・、\n"+
					"”プリン”や。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]へ？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]あの有名なプリン！\n"+
					"一度は食べてみたいものだが・・・、\n"+
					"プリンが嫌いだったのか？",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]その逆なのです・・・。\n"+
					"ルシフェル様はプリンが好きすぎるあまり、\n"+
					"プリンの事となると\n"+
					"我を忘れてしまうのです・・・。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]・・・それでなぁ。\n" +
					"ある日ウチが冷蔵庫開けたら、\n" +
					"１つのプリンがあったんよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]まさか・・・、\n"+
					"ガブりん・・・。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]なんか抑えられんくてなぁ、\n"+
					"つい食べてもぉたんよ。\n"+
					"それがめっさ美味しくてなぁ、\n"+
					"気付いたらなくなってるやんかぁ。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]でも、そこで気付いてしもたんよ。\n"+
					"空になった容器の側面に\n"+
					"「ルシフェル」って書いてあってん。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]流石にオワタと思ったけどなぁ、\n"+
					"たかがプリン食べたくらいで\n"+
					"死ぬわけにはいかんやんか？\n"+
					"だからって謝っても命があるか・・・。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]そんでウチは冷蔵庫に\n"+
					"その容器を戻して、\n"+
					"そこに１枚の書き置きを残したんよ。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]「親愛なるルシフェルへ\n\n"+
					"とても美味しかったです。\n"+
					"勝手に食べてごめんなさい\n\n"+
					" 神より」 ってな！",
				"[FF0000]【　少女[00FF00]・X　】\n"+
					"[FFFFFF]！！！？",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]・・・それを見たルシフェル様は\n" +
					"神様に直訴されたのですが、\n" +
					"神様は知らないの一点張りでした。",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]神様に裏切られたと思ったルシフェル様は\n"+
					"プリンを失ったダブルショックで\n"+
					"堕天してしまわれました。\n"+
					"というのが事の発端なんです。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]さっきそれをルッシーに言ったんよ。\n"+
					"まさかここまで怒るとは\n"+
					"思わんかったけどなぁ。",
				"[FF0000]【　少女[00FF00]・X　】\n"+
					"[FFFFFF]（そんなことで何百年も戦争を・・・。）",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]サゾ美味カッタデアロウナ！\n"+
					"アレハ甘味堂トイウ店ノ\n"+
					"１日５０個限定プリンダッタノダ！\n"+
					"我デサエ食ベタコトガ無カッタモノヲ・・！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]ソレヲ・・・、 \n"+
					"ソレヲ！！！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]まずいね・・・、\n"+
					"また魔獣の群れが来る。",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 魔界の前衛
			{
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ハァッ・・、\n"+
					"ハァッ・・・。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]フハハハハ！\n"+
					"マサカココマデヤルトハナ！\n"+
					"少々侮ッテイタヨウダ。\n"+
					"ココカラハ我ガ自ラ\n"+
					"相手ニナッテヤロウ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ちょっと、ガブりん！\n"+
					"プリンなら今度買ってきてあげるから、\n"+
					"今のうちに謝ってきてよ！\n"+
					"神様のことも誤解なんでしょ！",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]それがなぁ・・・。\n"+
					"謝ったんやけど全然駄目やったんよ。\n"+
					"同じプリン6つも買うて行ったんよ？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]案外心が狭いね。\n"+
					"それくらい笑って許すのが\n"+
					"大人の男というものだ。",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]・・・そうじゃないんです。\n"+
					"堕天使と言うのは例えるなら、\n"+
					"心が壊れてしまった天使なのです。",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]長年心に負荷を与え続けたり、\n"+
					"一瞬で処理しきれない量の\n"+
					"ショックを与えられた天使は、\n"+
					"心が耐えきれなくなって\n"+
					"堕天使となることがあります。",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]そして堕天使となってしまうと\n"+
					"その瞬間に本来の人格は\n"+
					"心の奥底に追いやられ、\n"+
					"恨みや怨念などの感情が\n"+
					"新しい人格として表にでてくるのです。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]そんな・・・、\n"+
					"それじゃあ・・・。",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]ガブリエルもそれを聞いて\n"+
					"長い間塞ぎ込みました。\n"+
					"ですがこうなったのは彼女だけのせいでは\n"+
					"無いと思うのです。",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]あの方に頼りきりだった私達、\n"+
					"本当のことを知っておきながら\n"+
					"ガブリエルを庇った神様、\n"+
					"そして自らを制御できなかった\n"+
					"ルシフェル様自身。",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]全てが重なり、\n"+
					"このような悲劇を招いたのだと思います。\n"+
					"決して誰か一人が悪い\n"+
					"というのではありません。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]ウチのせいでみんなに迷惑かけとるんは\n"+
					"重々承知してる。\n"+
					"せやけど簡単に諦められんよ！\n"+
					"ルッシーを、助けたい・・・！",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]お願いします！\n"+
					"あいつの目ぇ覚まさせるん、\n"+
					"手伝ってくださいっ！",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]ガブリエル・・。\n"+
					"私からもおねがいします！\n"+
					"どうかルシフェル様をお救いください！！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ガブりんとラファ子ちゃんのためだもん！\n"+
					"当然おっけいだよ！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]私だって色々失敗してきたよ。\n"+
					"未来の私はそれはそれは\n"+
					"悲惨だったようだしね。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]だけど後悔して諦めるより、\n"+
					"あの子に助けを求めた未来の自分は\n"+
					"正しかったと思っているんだ。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]大切な時に仲間を頼るのは\n"+
					"決して間違ったことじゃない、\n"+
					"私も喜んで協力しよう。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]それじゃみんなで\n"+
					"ルシファーの目を覚まさせてあげよう！",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]別レノ挨拶ハ済ンダカ、\n"+
					"ナラバ行クゾ！！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},

			// 魔界の前衛
			{
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]くっ・・、つよい！",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]ルッシー、容赦ないなぁ。\n"+
					"はぁ・・・っ、はぁ、\n"+
					"ちょっとしんどなってきたかなぁ・・・。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]調律者の私がここまで苦戦するとは・・・、\n"+
					"なかなかやるね・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ハァっ・・・・、\n"+
					"ハァっ・・・。",
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]フハハハ！\n"+
					"ヨソ見トハナメラレタモノダッ！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]危ない！",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]あかん！！間に合わんッ！！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]っ！！！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]待たせちゃったね！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ミミっ！！",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]ミカエル様っ！\n"+
					"・・・あのっ、\n"+
					"お身体の方はもう大丈夫なのですか？",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]心配をかけたね、\n"+
					"もう大丈夫だよ！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]間一髪ってやつだね。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]みんなまだやれるね？\n"+
					"ボクが奴を抑えている間に、\n"+
					"四方から一斉に攻撃するんだ！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]了解だ。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]ミカくん！\n"+
					"こんなタイミングで来るとかずるいよ！\n"+
					"ラファ子がメロメロやんか！",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]なっ・・・！！\n"+
					"これはそのっ・・・、\n"+
					"戦いで暑くてっ！！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]フフ、これでみんな揃ったね！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]これが最後だよ！\n"+
					"あのバカを助け出そう！",
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty,
			},

			// 魔界の前衛
			{
				"[33A1FF]【　ルシファー　】\n"+
					"[FFFFFF]グウオオオオオォォォォ・・・、\n"+
					"ォォ・・・・、オ・・・オ・・・。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ハァッ・・・、\n"+
					"ハァッ・・・。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]よし。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]あっ！ルシファーの意識が！！",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]ルッシー！！",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]ルシフェル様！！",
				"[33A1FF]【　意識が戻ったルシフェル　】\n"+
					"[FFFFFF]・・・っ！ \n"+
					"・・・ん、 \n"+
					"こ・・こは・・・？",
				"[33A1FF]【　意識が戻ったルシフェル　】\n"+
					"[FFFFFF]ガブリエル・・・・？\n"+
					"ラファエル・・・・？",
				"[33A1FF]【　意識が戻ったルシフェル　】\n"+
					"[FFFFFF]ああ、そうか・・・。\n"+
					"済まなかったね・・・。\n"+
					"私のせいでみんなに随分と\n"+
					"迷惑をかけてしまったようだ。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]そんなことない！\n"+
					"ウチこそルッシーに\n"+
					"謝らんとあかん事があるんよっ！",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]・・・そうです。\n"+
					"私達が不甲斐ないばかりに\n"+
					"ルシフェル様に負担をかけてしまって・・。",
				"[33A1FF]【　意識が戻ったルシフェル　】\n"+
					"[FFFFFF]フフフ・・・、\n"+
					"すべて知っているよ。\n" +
					"２人が頑張ってくれていたのを\n"+
					"見ていたからね。",
				"[33A1FF]【　意識が戻ったルシフェル　】\n"+
					"[FFFFFF]ありがとう。",
				"[FFB637]【　ガブりん[E87CFF]・ラファ子　】\n"+
					"[FFFFFF]えっ？",
				"[33A1FF]【　意識が戻ったルシフェル　】\n"+
					"[FFFFFF]そろそろ限界のようだ、\n"+
					"最後にお前たちの顔が見れて\n"+
					"よかった・・・。",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]そんなんいややぁ！！\n"+
					"ウチまだ話したいこと\n"+
					"いっぱいあるんやもんっ！\n"+
					"勝手に暴れて勝手に消えるなんか\n"+
					"絶対許さへんからなぁっ！！",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]お別れなんて言わないでくださいっ！\n"+
					"せっかく戻って来られたのですから\n"+
					"これからまたみんなで暮らしましょうっ！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]ルシフェルは役目を果たしたんだ。\n"+
					"今度はボク達が\n"+
					"ルシフェルの意思を継ぐ番じゃないのか？\n"+
					"お前たち２人がそんなことでどうする！",
				"[33A1FF]【　意識が戻ったルシフェル　】\n"+
					"[FFFFFF]ミカも相変わらずだね。\n"+
					"真面目で不器用、\n"+
					"私そっくりだ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]キミと一緒にしないでほしいんだけど、\n"+
					"・・このプリンバカ。",
				"[33A1FF]【　意識が戻ったルシフェル　】\n"+
					"[FFFFFF]フフ・・・、\n"+
					"後のことは頼んだよ。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]・・・・・っ！",
				"[33A1FF]【　意識が戻ったルシフェル　】\n"+
					"[FFFFFF]それから調律者さん・・・。\n"+
					"キミにも色々と迷惑を掛けてしまったね。\n"+
					"それと、この子たちを助けてくれて\n"+
					"ありがとう。",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]気にしないでほしい、\n"+
					"私は自分の正しいと思ったことを\n"+
					"しただけだよ。",
				"[33A1FF]【　意識が戻ったルシフェル　】\n"+
					"[FFFFFF]少女ちゃん・・・、\n"+
					"キミのおかげで私は\n"+
					"もう一度この子達と出会うことが出来た。\n"+
					"ほんとうにありがとう。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]お礼なんていらないよ！\n"+
					"ガブりんや、ラファ子ちゃんと\n"+
					"仲良くなれたし、\n"+
					"Xともう一度会うことが\n"+
					"出来たんだから・・・。",
				"[33A1FF]【　意識が戻ったルシフェル　】\n"+
					"[FFFFFF]フフ・・・、\n"+
					"これからもあの子達と\n"+
					"仲良くしてあげてくれると嬉しい。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ルシフェル・・・・。",
				"[33A1FF]【　意識が戻ったルシフェル　】\n"+
					"[FFFFFF]キミたちがいれば安心だ。",
				"[33A1FF]【　意識が戻ったルシフェル　】\n"+
					"[FFFFFF]これからの世界を頼んだよ。",
				"[FFFFFF]・・・・・・。",
				"[FFFFFF]・・・・・・。",
				"[FFFFFF]【　それから数日後　】",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]少女ちゃんホンマに\n"+
					"行ってしまうん？\n"+
					"少女ちゃんさえ良かったら\n"+
					"ずっとここに居ってええのに・・・。",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]そうです、遠慮なさらず\n"+
					"いつまでも一緒に暮らしましょう。\n"+
					"ミカエル様は渡しませんが！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]アハハハ・・・。\n"+
					"流石にいつまでも\n"+
					"帰らないわけにはいかないよ、\n"+
					"二人ともありがとね！\n"+
					"今度はウチに遊びにおいでよ！",
				"[FFB637]【　ガブりん　】\n"+
					"[FFFFFF]ホンマに？そんなん絶対行くよぉ！\n"+
					"お泊りセット持って遊びに行くから、\n"+
					"ちゃんと覚えといてよ！",
				"[E87CFF]【　ラファ子　】\n"+
					"[FFFFFF]今から楽しみです。\n"+
					"ルシフェル様がおっしゃっていた\n"+
					"プリンというのも気になりますし。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]忘れるわけないじゃん！\n"+
					"美味しいプリンのお店に\n"+
					"連れてってあげるよ！\n"+
					"それじゃ二人ともまたねっ！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]・・・行ってしまうんだね。\n"+
					"君と会えてほんとに良かったよ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]私も、もう一度\n"+
					"Xに会えて良かったよ！\n"+
					"これからも調律者\n"+
					"続けるんでしょ？",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]そのつもりだ。\n"+
					"だから君が未来へ帰っても\n"+
					"その時代の私が\n"+
					"調律者をやってるだろうさ。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]そっかぁ・・・。\n"+
					"じゃあ、たまにはモンスターと\n"+
					"戦いに来ようかなっ！\n"+
					"ついでにXにも会えるし！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]ははは・・・、ついでかぁ、\n"+
					"じゃあその時は君に\n"+
					"仕事を押し付けて\n"+
					"私は昼寝でもしようかな。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]そんな・・・、\n"+
					"それじゃあなたと話せないじゃない！",
				"[00FF00]【　X　】\n"+
					"[FFFFFF]はは、いつでも遊びにおいで、\n"+
					"心のなかで私に会いたい！！\n"+
					"と、強く願えば転移させてあげるから。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]うーん・・・、\n"+
					"便利なようで不便ね。\n"+
					"まぁいいや！\n"+
					"X！またねっ！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]これでお別れだね。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]ちょっとミミ！\n"+
					"今までの話聞いてなかったの！？\n"+
					"また来るから！\n"+
					"それに、あなたもちゃんと\n"+
					"遊びに来なさいよっ！",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]ボクも誘ってくれるんだね、\n"+
					"ありがとう。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]フフフッ、大変だったけど、\n"+
					"楽しかったね。\n"+
					"人魚になったり、\n"+
					"天使になったり・・・。",
				"[4AFFE8]【　ミミ　】\n"+
					"[FFFFFF]そうだね、\n"+
					"色々あったけど楽しかったよ、\n"+
					"ありがとう。",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]そろそろいくね、\n"+
					"ミミ！またねっ！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]それじゃあ、みんな！",
				"[FF0000]【　少女　】\n"+
					"[FFFFFF]またね！",
				"[FFFFFF]【　END　】",
				"[FFFFFF]END LESSモードへ移行しました。",
				string.Empty, string.Empty, string.Empty,
			},

			{
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			},
		};
	}
}
