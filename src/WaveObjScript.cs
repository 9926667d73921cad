/*
 * Watches one wave of enemies while the game is in a run state, polling their states every tenth
 * of a second. Awake caches each enemy's script and the parent stage controller, so the enemy
 * array must be filled and the object must have a parent. On the last wave, once every enemy has
 * reached DIE or beyond, the game moves to RUN_END once. When the scan finds every enemy at
 * DESTROY, the stage controller is told and polling stops until WaveTekiInit resets the wave.
 * WaveOnOff shows or hides the whole wave.
 */
using UnityEngine;

using MoreMountains.InfiniteRunnerEngine;
using UnityEngine.Analytics;

public class WaveObjScript : MonoBehaviour {

    public GameObject[] TekiObj;
    TekiScript[]        TekiSc;
    int  TekiCt;

    float MsTimeCt; //1/10秒のカウント

    //親のステージスクリプト
    StageControllerScript StageCtlSc;
    //全滅フラグ
    bool ZenmetuFlg;
    //ステージクリアフラグ
    bool StageClearFlg;

    private void Awake()
    {
        MsTimeCt = 0;
        TekiCt = TekiObj.Length;
        TekiSc = new TekiScript[TekiCt];
        for (int ii = 0; ii < TekiCt; ii++) {     
            TekiSc[ii] = TekiObj[ii].GetComponent<TekiScript>();    //敵のスクリプトを取得
        }

        //親のステージスクリプト取得
        StageCtlSc = this.gameObject.transform.parent.gameObject.GetComponent<StageControllerScript>();
        ZenmetuFlg = false;
        StageClearFlg = false;
    }


    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        //プレイ中以外なら抜ける
        if ((RunGameManager.Instance.Status != EN_GAME_STATUS.RUN) && (RunGameManager.Instance.Status != EN_GAME_STATUS.RUN_START) && (RunGameManager.Instance.Status != EN_GAME_STATUS.RUN_END))
        {
            return;
        }

        //全滅フラグONなら抜ける
        if(ZenmetuFlg) { return; }

        //敵全滅チェック
        MsTimeCt = MsTimeCt + Time.deltaTime;
        // Time is checked in 0.1 second steps, so a slow frame still triggers at most one scan.
        if (MsTimeCt >= 0.1f)
        {                        
            //敵が０かどうかチェック
            bool zero = true;
            //敵が３以上かどうかチェック
            bool big  = true;
            for (int ii = 0; ii < TekiCt; ii++)
            {
                //敵がいるかチェック
                if(TekiSc[ii].Teki_Status != EN_TEKI_STATUS.DESTROY) {
                    zero = false;
                }
                //敵が３以上かどうかチェック
                if(TekiSc[ii].Teki_Status < EN_TEKI_STATUS.DIE) {
                    big = false;
                    // The first enemy below DIE makes big false, so the scan stops there, and
                    // enemies after it are not checked for zero.
                    break;
                }

            }

            //ステージクリアフラグが無いとき、ステージクリアチェックする
            if (StageClearFlg == false)
            {
                //全ての敵が３以上の場合、ステージクリア
                if (big == true) {
                    // Setting the flag first means RUN_END is requested only once for the wave.
                    StageClearFlg = true;           //フラグON
                    RunGameManager.Instance.SetStatus(EN_GAME_STATUS.RUN_END);  //クリアに移動
                }
            }

            //敵全滅していたら
            if(zero == true)
            {
                //次のウェーブへ
                StageCtlSc.NowWaveTekiZenmetu();
                // This stops further polling, so the controller is notified only once until
                // WaveTekiInit clears the flag.
                ZenmetuFlg = true;
            }

            // Subtracting instead of zeroing keeps the leftover time; for example, 0.13 leaves
            // 0.03 for the next step.
            MsTimeCt = MsTimeCt - 0.1f;
        }


    }


    //ウェーブの敵初期化
    public void WaveTekiInit(int shukai, bool lastwave, int stageno) {

        // Clearing the timer and the wipe-out flag lets Update poll again.
        MsTimeCt    = 0;
        ZenmetuFlg  = false;
        // Only the last wave checks for the stage clear.
        StageClearFlg = !lastwave;
        //オブジェを有効にする
        WaveOnOff(true);
        for (int ii = 0; ii < TekiCt; ii++)
        {
            TekiSc[ii].InitTeki(shukai, stageno, true);
        }

    }

    //オブジェクトをＯＦＦにする(画面外に出す)
    public void WaveOnOff(bool tb)
    {
        if(tb == true)
        {
            this.gameObject.transform.localPosition = new Vector3(0, 0, 0);
        }
        else
        {
            // A hidden wave is also parked 30 units along local x.
            this.gameObject.transform.localPosition = new Vector3(30.0f, 0, 0);
        }

        this.gameObject.SetActive(tb);

    }
}
