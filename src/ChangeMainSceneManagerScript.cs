/*
 * Shows a text screen while MainScene loads in the background with activation held back, then
 * fades out and lets the loaded scene activate. When the tutorial state is Start, story lines from
 * GTextDataSc are typed out and advanced by taps through GamenOnClick and TypeWriteEnd; otherwise
 * a start label fades in and TweenAlphaEnd starts the timed exit. Both paths end in
 * ChangeGameGamen, which waits until ChangeGameGamenJyunbi reports the load ready before playing
 * the fade whose callback FadeOutEnd activates the scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class ChangeMainSceneManagerScript : MonoBehaviour {

	private AsyncOperation AsyncOp;
	/// <summary>
	/// Set by ChangeGameGamenJyunbi once loading reaches its held point; ChangeGameGamen polls it
	/// before fading out.
	/// </summary>
	private bool MainSceneJyunbiOK_Flg;

	private int TutorialCt;
	public UILabel TextLabel;
	/// <summary>
	/// True when a tutorial line is fully shown and the next tap should advance; TypeDousaFlg
	/// covers the earlier typing phase.
	/// </summary>
	private bool TouchOnFlg;
	public GameObject TouchLabelObj;

	GTextDataScript GTextDataSc;

	public GameObject FadeObj;
	public GameObject LoadingObj;

	TweenAlpha TwAlpha;
	TypewriterEffect TypeEffect;
	bool TypeDousaFlg;	//文字送り途中かどうか

	// Use this for initialization
	void Awake () {
		
		GTextDataSc = SingletonMonoBehaviour< GTextDataScript >.Instance;
	}

	void Start () {

		MainSceneJyunbiOK_Flg = false;
		TouchOnFlg = false;
		TypeDousaFlg = false;
		FadeObj.SetActive(true);
		StartCoroutine( ChangeGameGamenJyunbi() );

		TwAlpha = TextLabel.gameObject.GetComponent<TweenAlpha>();
		TypeEffect = TextLabel.gameObject.GetComponent<TypewriterEffect>();

		if ( SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.GameData.TutorialSt == (int)enTutorialSt.Start)
		{
			TutorialCt = 0;
			TutorialTextStart();
			TypeEffect.enabled = true;
			TouchLabelObj.SetActive(true);
			TypeDousaFlg = true;
		}
		else
		{
			TwAlpha.enabled = true;

			GameStartLabel();
			TouchLabelObj.SetActive(false);

		}
	}

	//ゲームスタートのラベルをセット
	void GameStartLabel()
	{
		// A ModeStage of -1 labels the screen by play count shown one-based, so PlayCt 4 shows 5;
		// otherwise the zero-based stage index is shown one-based.
		if ( SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.ModeStage == -1 )
		{
			TextLabel.text = "" + (SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.GameData.PlayCt + 1 ) + " 日目の シルエット世界";

		}
		else
		{

			TextLabel.text = "ステージ " + (SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.ModeStage + 1 ) + "\nチャレンジ スタート";
		}
	}

	//チュートリアルのテキスト開始
	void TutorialTextStart()
	{
		TextLabel.text = GTextDataSc.Arasuji_Text[TutorialCt];
	}

	//タップラベルの点滅終了時
	public void TweenAlphaEnd()
	{
		StartCoroutine( GameStartCoroutine() );
	}

	//テキスト送り終了時
	public void TypeWriteEnd()
	{
		if ( SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.GameData.TutorialSt == (int)enTutorialSt.Start )
		{
			TypeDousaFlg = false;
			TouchOnFlg = true;
		}

	}

	IEnumerator GameStartCoroutine()
	{
		yield return new WaitForSeconds(1.7f);
		TextLabel.gameObject.GetComponent<TweenAlpha>().PlayReverse();


		yield return new WaitForSeconds(0.2f);
		StartCoroutine( ChangeGameGamen() );
	}

	//タップした時
	public void GamenOnClick()
	{
		// 画面クリック音
		if ( TouchOnFlg == true )
		{
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
			// With three lines, taps move TutorialCt from 0 to 1 to 2, and the tap at 2 leaves the
			// scene instead of advancing.
			if ( TutorialCt >= GTextDataSc.Arasuji_Text.Length-1 )	//テキスト送り終了
			{
				TouchOnFlg = false;
				StartCoroutine( ChangeGameGamen() );
			}
			else
			{
				TouchOnFlg = false;
				
				TutorialCt ++;
				TutorialTextStart();
				TypeDousaFlg = true;
				// Restarts the typewriter so the new line types from its first character.
				TypeEffect.ResetToBeginning();
			}
		}
		else if ( TypeDousaFlg == true )
		{
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
			// A tap during typing shows the whole line at once and waits for another tap.
			TypeEffect.Finish();
			TypeDousaFlg = false;
			TouchOnFlg = true;

		}
	}

	//ゲーム画面遷移
	IEnumerator ChangeGameGamen()
	{
		//フェードアウト再生後に遷移
		while ( !MainSceneJyunbiOK_Flg )
		{
			yield return null;
		}

		LoadingObj.SetActive(true);

		TweenAlpha ta = FadeObj.GetComponent<TweenAlpha>();

		// コールバック登録
		EventDelegate.Set( ta.onFinished, FadeOutEnd );

		//Tween再生
		ta.enabled = true;
		FadeObj.SetActive(true);
		ta.PlayReverse();

	}

	//読み込みが90％終えたら
	IEnumerator ChangeGameGamenJyunbi()
	{
		AsyncOp = SceneManager.LoadSceneAsync("MainScene");
		// With activation off, loading progress stops at 0.9 until it is turned on, so the loop
		// waits for just below that value rather than for completion.
		AsyncOp.allowSceneActivation = false;


		while ( AsyncOp.progress < 0.899f ) {
			yield return new WaitForSeconds(0f);
		}

		MainSceneJyunbiOK_Flg = true;
	}
	//フェードイン終了
	public void FadeInEnd()
	{
		FadeObj.SetActive(false);

	}
	//フェードアウト終了
	void FadeOutEnd()
	{
		// Only now does the loaded MainScene replace this one.
		AsyncOp.allowSceneActivation = true;

	}

}
