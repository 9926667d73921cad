/*
 * Shows a stage-start story as typed text pages, then optional end images, advancing one step per
 * tap. SetStoryData picks the table row (ViewClearNo) and keeps the object that holds
 * RunGameManager; Start then shows page 0 of that row. Taps go through OnTap to TachFunc: the
 * first tap finishes the typewriter, and the next tap moves to the following page. After the last
 * page, each tap steps through the StageStartEndImageName entries. When no image remains, it calls
 * StartStoryEnd and destroys itself after half a second.
 */
using UnityEngine;
using MoreMountains.InfiniteRunnerEngine;

public class StageStartStoryScript : MonoBehaviour {
	public	UILabel			TextLabel;
	public	GameObject		TouchLabelObj;
	public	UISprite		ImageSprite;
	
	/// <summary>
	/// True when the current page or image is fully shown and a tap may advance it; TachFunc and
	/// TypeEffectEnd set it.
	/// </summary>
	private	bool			TouchOnFlg;
	/// <summary>
	/// Set once the text pages are over, so a late TypeEffectEnd cannot show the touch prompt
	/// again.
	/// </summary>
	private	bool			EndFlg;
	private	bool			ImageFlg;
	/// <summary>
	/// Column of StageStartText for the current page; ViewClearNo is the row.
	/// </summary>
	private	int				SetumeiNo;
	private	int				ViewClearNo;
	
	private	GameObject		RunGameManagerObj;
	private	GTextDataScript	GTextDataSc;
	
	private	TypewriterEffect	TypeEffect;
	private	bool				TypeEffectFlg;
	/// <summary>
	/// Column of StageStartEndImageName to show on the next end tap.
	/// </summary>
	private	int					ImageNo;
	
	public UIAtlas		SubAtlas;	// サブアトラス
	
	//----------------------------------------------------------
	//	初期化 Awakeは全てのオブジェクトが初期化される前に実行
	//----------------------------------------------------------
	void	Awake()
	{
		GTextDataSc		=	SingletonMonoBehaviour<GTextDataScript>.Instance;
	}
	
	// Use this for initialization
	void Start () {
		SetumeiNo	=	0;
		ImageNo		=	0;
		EndFlg		=	false;
		ImageFlg	=	false;
		ImageSprite.gameObject.SetActive(false);
		
		TypeEffect		=		TextLabel.gameObject.GetComponent<TypewriterEffect>();
		TypeEffect.Finish();
		
		TouchOnFlg		=		false;
		TypeEffectFlg	=		false;
		
		// Reads ViewClearNo set by SetStoryData; if that has not run yet, row 0 is shown.
		SetTutorialData();
	}
	
	//----------------------------------------------------------
	//	ゲットするストーリー
	//----------------------------------------------------------
	public	bool	SetStoryData(int stage_no,GameObject oya_obj)
	{
		ViewClearNo		=		0;
		RunGameManagerObj	=		null;
		// ★チュートリアル勇オーラ説明だったら
		if(SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.GameData.SkinTutoUketaYoSt == 1)
		{
			RunGameManagerObj	=		oya_obj;
			ViewClearNo		=		GTextDataSc.StageStartTextStageNo.Length - 1;
			SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.GameData.SkinTutoUketaYoSt = 2;
			// プレイヤーデータを保存
			SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.SaveData();
			return	true;
		}
		
		// Otherwise the first row whose stage number equals stage_no is used; with no match it
		// returns false and RunGameManagerObj stays null.
		for(int ix = 0; ix < GTextDataSc.StageStartTextStageNo.Length; ix++)
		{
			if(GTextDataSc.StageStartTextStageNo[ix] == stage_no)
			{
				RunGameManagerObj	=		oya_obj;
				ViewClearNo		=		ix;
				return	true;
			}
		}
		return	false;
	}
	
	//----------------------------------------------------------
	//	説明データのセット
	//----------------------------------------------------------
	void	SetTutorialData()
	{
		TextLabel.text	=		GTextDataSc.StageStartText[ViewClearNo, SetumeiNo];
		TouchLabelObj.SetActive(false);
		TypeEffectFlg	=		true;
		TypeEffect.ResetToBeginning();
	}
	
	//----------------------------------------------------------
	//	画面タップで説明処理の先をすすめる
	//----------------------------------------------------------
	public	void	OnTap()
	{
		TachFunc();
	}
	
	void	TachFunc()
	{
		// 説明終了
		if(TouchOnFlg)
		{
			// SEを鳴らす
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
			
			bool	end_setumei_flg = false;
			// Text ends when the next column is empty or SetumeiNo has reached 10; e.g. with
			// columns 0–2 filled and column 3 empty, the tap on page 2 ends it.
			if(SetumeiNo < 10)
			{
				if(string.IsNullOrEmpty(GTextDataSc.StageStartText[ViewClearNo, SetumeiNo + 1]))
				{
					end_setumei_flg	=	true;
				}
			}
			else
			{
				end_setumei_flg	=	true;
			}
			
			// 説明が終わった
			if(end_setumei_flg)
			{
				TouchOnFlg		=		false;
				
				TextLabel.enabled	=		false;
				
				EndFlg			=		true;
				
				// ★最後に内容を指定とか
				if(!string.IsNullOrEmpty(GTextDataSc.StageStartEndImageName[ViewClearNo, ImageNo]))
				{
					// ★サブアトラスの
					if(ViewClearNo == 2 || ViewClearNo == 4)
					{
						ImageSprite.atlas		=	SubAtlas;
					}
					
					ImageSprite.spriteName	=	GTextDataSc.StageStartEndImageName[ViewClearNo, ImageNo];
					ImageSprite.gameObject.SetActive(true);
					ImageFlg				=	true;
					
					TouchOnFlg				=		true;
					TouchLabelObj.SetActive(true);
					
					// 次の画像に行く
					ImageNo++;
				}
				else
				{
					// 画像があったら
					if(ImageFlg)
					{
						RunGameManagerObj.GetComponent<RunGameManager>().StartStoryEnd();
						TouchOnFlg				=		false;
						
						TweenAlpha tweenalpha = ImageSprite.gameObject.GetComponent<TweenAlpha>();
						tweenalpha.PlayReverse();
						Destroy(gameObject,0.5f);
					}
					else
					{
						RunGameManagerObj.GetComponent<RunGameManager>().StartStoryEnd();
						Destroy(gameObject,0.5f);
					}
				}
			}
			else
			{
				TouchOnFlg			=		false;
				SetumeiNo++;
				SetTutorialData();
			}
		}
		else
		{
			// タイプライター中だったら終了
			if(TypeEffectFlg == true)
			{
				// SEを鳴らす
				SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
				TouchOnFlg		=			true;
				TypeEffect.Finish();
				TypeEffectFlg	=			false;
			}
		}
	}
	
	//----------------------------------------------------------
	//	タイプライター動作が終了したのを告げる
	//----------------------------------------------------------
	
	public	void	TypeEffectEnd()
	{
		if(EndFlg)return;
		TouchOnFlg		=		true;
		TouchLabelObj.SetActive(true);
		TypeEffectFlg	=		false;
	}
}
