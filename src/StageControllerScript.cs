/*
 * Holds per-stage data and switches the scene between stages and waves. At start it hides child
 * grounds and waits for the pooler and the BEFORE_RUN status. It then collects tagged ground
 * objects and sets GROUND_OK. Stage numbers wrap over StageDatas. A stage change reskins ground
 * and background and resets the wave. The last wave of a stage brings a warning, boss music and a
 * tweened camera zoom-out, and clearing every wave advances the stage.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using MoreMountains.InfiniteRunnerEngine;

[System.Serializable]
public class StageDataClass {
	public ulong RunScore;
	public ulong BossScore;
	public TekiScript BossSc;
	public Material BackMaterial;
	public Material DecoMaterial;
	public Sprite[] Ground_Sprite;
	public GameObject[] WaveObj;
	public GameObject[] GroundBase;
	public int Ground1ShuuCt;
	public int Ground2ShuuCt;
	public Material BackColorMaterial;
	public GameObject BackParticle;
	public EN_STAGE_KIND StageKind;
	public List<GameObject> GroundObj;
}

public class StageControllerScript : MonoBehaviour {
	private int StageNo;
	private int LoopStageNo;
	[HideInInspector]
	public int WaveNo;
	public Camera MainCamera;
	public Camera[] ViewCamera;
	private GameObject[] GroundTagObj;
	[HideInInspector]
	public GroundObjScript[] GroundObjSc;
	public StageDataClass[] StageDatas;
	//ズームアウト
	[HideInInspector]
	public bool ZoomOutFlg;
	//-------------
	void Awake(){
		//初期化
		for(int i=0;i<StageDatas.Length;i++){
			// The lists are created in Awake so SetStageGround can add to them before Start runs.
			StageDatas[i].GroundObj = new List<GameObject> ();
		}
	}
	// Use this for initialization
	void Start () {
		StageNo = 0;
		LoopStageNo = 0;
		ZoomOutFlg = false;
		//ステージには地面が子要素として決められた個数あるので、初期状態でオフにしておく
		for(int i=0;i<this.gameObject.transform.childCount;i++){
			this.gameObject.transform.GetChild(i).gameObject.SetActive(false);
		}
		StartCoroutine(StartFuncCo());
	}
	IEnumerator StartFuncCo(){
		//地面プールオブジェクトを拾うのに、おかしな挙動をするのでその場でコルーチンにして対応
		while(!RunGameManager.Instance.MultiPooler.GroundDataOKFlg){
			yield return null;
		}
		while(RunGameManager.Instance.Status != EN_GAME_STATUS.BEFORE_RUN){
			yield return null;
		}
		// FindGameObjectsWithTag finds only active objects, so every pooled object is switched on
		// for one frame while the search runs, then switched off.
		RunGameManager.Instance.MultiPooler.SetAllPoolObjectActive(true);
		yield return null;
		//その上でタグをしてして地面情報を取得
		this.GroundTagObj = GameObject.FindGameObjectsWithTag("GroundSpriteTag");
		this.GroundObjSc = new GroundObjScript[this.GroundTagObj.Length];
		for(int i=0;i<this.GroundTagObj.Length;i++){
			this.GroundObjSc[i] = this.GroundTagObj[i].GetComponent<GroundObjScript>();
		}
		RunGameManager.Instance.MultiPooler.SetAllPoolObjectActive(false);
		RunGameManager.Instance.SetStatus(EN_GAME_STATUS.GROUND_OK);
	}

	public void SetStageGround(GameObject go,string grond_name){
		//地面をステージに登録
		for(int i=0;i<this.StageDatas.Length;i++){
			for(int j=0;j<this.StageDatas[i].GroundBase.Length;j++){
				// Adds the object to every stage that has a GroundBase with the same name, so it
				// can end up in several lists.
				if(grond_name.Equals(StageDatas[i].GroundBase[j].name)){
					StageDatas[i].GroundObj.Add(go);
				}
			}
		}
	}

	public void SetStageNo(int sno,bool fflg = false){
		// A new stage number does a full reset. The same number with fflg re-applies images but
		// keeps the wave. The same number without fflg only runs the sky/water check below.
		if(StageNo != sno){
			//現在のステージとステージが違ったのでステージを再設定
			StageNo = sno;
			// Example: sno 5 with 3 stages gives LoopStageNo 2.
			LoopStageNo = sno%StageDatas.Length;
			SetStageImage();
			SetBackGroundImage();
			//ウェーブもリセット
			SetWaveNo(0);
			RunGameManager.Instance.NowStageKind = StageDatas[this.LoopStageNo].StageKind;
			RunGameManager.Instance.CurrentPlayableCharacters[0].PlayerAnimeRun();
		}else if(fflg){
			//強制リセット
			SetStageImage();
			SetBackGroundImage();
			RunGameManager.Instance.NowStageKind = StageDatas[this.LoopStageNo].StageKind;

			//ウェーブはリセットしない
		}
		// Runs on every call, including repeat calls for the same stage.
		if((StageDatas[LoopStageNo].StageKind == EN_STAGE_KIND.SKY) ||
		   (StageDatas[LoopStageNo].StageKind == EN_STAGE_KIND.WATER)){
			if(LevelManager.Instance != null)LevelManager.Instance.InitTokuSpeed();
		}
	}
	private void SetBackGroundImage(){
		RunGameManager.Instance.BGImageMSc.SetBackGround(0,this.StageDatas[this.LoopStageNo].BackMaterial);
		RunGameManager.Instance.BGImageMSc.SetBackGround(1,this.StageDatas[this.LoopStageNo].DecoMaterial);
		RunGameManager.Instance.BGImageMSc.SetBackColor(this.StageDatas[this.LoopStageNo].BackColorMaterial);
		RunGameManager.Instance.BGImageMSc.SetBackParticle(this.StageDatas[this.LoopStageNo].BackParticle);
	}
	public void SetWaveNo(int wno){
		WaveNo = wno;
	}
	public void StartWave(float wait_time,int shuukai,int stageno){
		StartCoroutine(StartNextWaveCoroutine(wait_time,shuukai,stageno));
	}
	IEnumerator StartNextWaveCoroutine(float tct,int shuukai,int stageno){
		yield return new WaitForSeconds(tct);
		//ひとつ前のWave(敵とか背景？)は消す
		NotActiveOldWaveObj();
		//現在のステージデータから、現在のWaveFabを生成し、ウェーブの中身を初期化（引数は周回回数：周回した場合敵の耐久値に影響）
		WaveObjScript wsc = StageDatas[LoopStageNo].WaveObj[WaveNo].GetComponent<WaveObjScript>();
		//終了まで待つ
		while(wsc.gameObject.activeSelf){
			yield return null;
		}
		// Last wave of the stage: the boss flag is passed as true.
		if(WaveNo >= (StageDatas[LoopStageNo].WaveObj.Length - 1)){
			wsc.WaveTekiInit(shuukai,true,stageno);
			// The warning and boss music play only while StageClearNo <= StageNo or ModeStage is
			// not -1. The zoom-out happens on every last wave.
			if((SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.GameData.StageClearNo <= StageNo) || (SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.ModeStage != -1)){
				RunGameManager.Instance.WarrningStart();
				if(!SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.UrawazaFlg){
					//BGM再生
					SingletonMonoBehaviour<SoundManager>.Instance.PlayBGM(EN_BGM_KIND.BGM_BOSS);
				}
			}
			//ズームアウトを行う
			ZoomOutFunc();
		}else{
			wsc.WaveTekiInit(shuukai,false,stageno);
		}
		// Status returns to RUN 1.1 seconds after the wave is set up.
		yield return new WaitForSeconds(1.1f);
		//ステータスを戻し、処理再開
		RunGameManager.Instance.SetStatus(EN_GAME_STATUS.RUN);
	}
	private void ZoomOutFunc(){
		ZoomOutFlg = true;

		// Tweens from 0 to 1 over 3 seconds, calling ValueChange by name on this object each
		// update.
		iTween.ValueTo(
			this.gameObject,iTween.Hash(
			"from",0f,"to",1f,"time",3f,
			"onupdate","ValueChange"));
	}
	public void ZoomModosuFunc(){
		//iTween.Stopしておかないともどすのたいみんぐでとまらなくなる
		iTween.Stop(gameObject);
		
		ZoomOutFlg = false;
		// Restores exactly the values that ValueChange sets at 0.
		Vector3 bc = LevelManager.Instance.DeathBounds.extents;
		bc.x = 3.3f;
		LevelManager.Instance.DeathBounds.extents = bc;
		for(int i=0;i<ViewCamera.Length;i++){
			ViewCamera[i].orthographicSize = 5.0f;
			ViewCamera[i].gameObject.transform.position = new Vector3(2,-1,0);
		}
		MainCamera.orthographicSize = 5.0f;
		MainCamera.gameObject.transform.position = new Vector3(2,-1,0);

		//上下ocu変更
		RunGameManager.Instance.SkyClipUpY = 0.74f;
		RunGameManager.Instance.SkyClipDownY = -6.0f;
		RunGameManager.Instance.ZoomModosuClipObj();
	}
	private void ValueChange(float val){
		// Example: at val 1 the size is 7.5, the position x is 3.26, the death bounds extent is
		// 2.8, and the clips are 2.1 and -8.56.
		float size_val = 5.0f + 2.50f * val;
		Vector3 pos = new Vector3(2.0f + 1.26f * val,-1,0);
		for(int i=0;i<ViewCamera.Length;i++){
			ViewCamera[i].orthographicSize = size_val;
			ViewCamera[i].gameObject.transform.position = pos;
		}
		MainCamera.orthographicSize = size_val;
		MainCamera.gameObject.transform.position = pos;
		Vector3 bc = LevelManager.Instance.DeathBounds.extents;
		bc.x = 3.30f - 0.50f * val;
		LevelManager.Instance.DeathBounds.extents = bc;
		RunGameManager.Instance.SkyClipUpY = 0.74f + 1.36f * val;
		RunGameManager.Instance.SkyClipDownY = -6.0f - 2.56f * val;
		RunGameManager.Instance.ZoomOutClipObj(val);
	}
	public void NotActiveOldWaveObj(){
		// Wave 0 has no earlier wave to switch off.
		if(WaveNo != 0){
			StageDatas[LoopStageNo].WaveObj[WaveNo-1].GetComponent<WaveObjScript>().WaveOnOff(false);
		}
	}
	public void NowWaveTekiZenmetu(){
		// Incremented before the check, so clearing the last index moves on to the next stage.
		// Otherwise the next wave starts after 0.5 seconds.
		WaveNo++;
		if(WaveNo >= StageDatas[LoopStageNo].WaveObj.Length){
			//星取った後次のステージへ
			RunGameManager.Instance.NextStage();
		}else{
			StartWave(0.5f,RunGameManager.Instance.ShuukaiNum,RunGameManager.Instance.LoopStageNo);
		}
	}
	public void SetStageImage(){
		//地面を置き換え
		EN_GROUND_KIND ground_kind;
		for(int i=0;i<this.GroundObjSc.Length;i++){
			ground_kind = this.GroundObjSc[i].GroundKind;
			// Each ground piece takes the current stage's sprite at the index of its GroundKind.
			this.GroundObjSc[i].SetSprite(this.StageDatas[LoopStageNo].Ground_Sprite[(int)ground_kind]);
		}
	}

	/// <summary>
	/// Reorders each stage's GroundObj list to follow GroundBase order. Each object is matched by
	/// its name's text before the first '-', so "rock-2" matches a base named "rock". Objects with
	/// the same prefix keep their relative order.
	/// </summary>
	public void MakeGoundObj(){
		//生成した地面情報をもとにステージ上の順番へ整列
		string[] go_arr;
		// 行数分参照
		for(int i = 0;i < StageDatas.Length;i++){
			List<GameObject> gobj_l = new List<GameObject>();
			//名前配列をコピー
			go_arr = new string[StageDatas[i].GroundObj.Count]; 
			for(int j=0;j < this.StageDatas[i].GroundObj.Count;j++){
				var subStr = this.StageDatas[i].GroundObj[j].name.Split('-');
				if(!string.IsNullOrEmpty(subStr[0])){
					go_arr[j] = subStr[0];
				}else{
					go_arr[j] = string.Empty;
				}
			}
			//そのうえで、
			for(int j=0;j < this.StageDatas[i].GroundBase.Length;j++){
				for(int k=0;k < this.StageDatas[i].GroundObj.Count;k++){
					if(go_arr[k].Equals(this.StageDatas[i].GroundBase[j].name)){
						gobj_l.Add(this.StageDatas[i].GroundObj[k]);
					}
				}
			}
			for(int j=0;j < this.StageDatas[i].GroundObj.Count;j++){
				this.StageDatas[i].GroundObj[j] = gobj_l[j];
			}
		}
	}
}
