/*
 * Runs the result screen shown after a play. Start fills the score labels, settles the emotion
 * icon and whether a video-reward present is offered, then opens at most one guide dialog in a
 * fixed order: tutorial, stage clear, review request or skin drop. It saves once and refreshes the
 * store, new and high-score badges. Update polls flags that other components set on the shared
 * player data: video closed, video completed and ranking updated. It also runs the button-lock
 * timer that every button handler checks. Scene changes load in the background and activate only
 * after a fade finishes.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using System.Collections.Generic;

public class ResultManagerScript : MonoBehaviour
{



    //UILabel保持
    public UILabel TotalScoreLabel = null;
    public UILabel HiScoreLabel = null;
    public UILabel NowScoreLabel = null;
    public UILabel RankingLabel = null;
    public UILabel LankingTextLabel = null;
    public GameObject UIFrontCameraObj = null;
    public GameObject PresentObj = null;
    //-----------------------------------------
    //  プライベート
    //-----------------------------------------
    private PlayerDataManagerScript PDataMSc;
    private AdManager AdMSc;
    /// <summary>
    /// Locks every button handler while true. A non-negative ButtonLockCt counts down in Update and
    /// then unlocks. A value of -1 keeps the lock until some callback clears it, which is how open
    /// dialogs block the screen.
    /// </summary>
    private bool ButtonLock;
    private float ButtonLockCt;
    public GameObject PreStoreDialogObj = null;
    public GameObject PreReviewDialogObj = null;
    public GameObject PreDougaDialogObj = null;
    public GameObject PreDougaNGDialogObj = null;
    /// <summary>
    /// Set when a rewarded video is started, so that Update restores the saved mute setting once
    /// the video closes.
    /// </summary>
    private bool DougaOn_Flg;
    public GameObject PrePointUpParticle = null;
    public GameObject PreResultTutorialObj = null;
    [HideInInspector]
    public KyoukaGamenScript KyoukaSc = null;
    [HideInInspector]
    public int StageClearStartNo;
    [HideInInspector]
    public int StageClearEndNo;
    public GameObject PreResultStageClerObj = null;
    public UISprite ModeBadgeSprite = null;
    public UISprite KanjyouSprite = null;
    public GameObject StoreBadgeObj = null;
    public GameObject NewBadgeObj = null;
    public GameObject HighScoreObj = null;
    public GameObject HighScoreAnimeObj = null;
    //----------------------
    //スキンドロップ
    //----------------------
    private bool SkinDialogOnFlg;
    public GameObject PreSkinDialog;
    public GameObject FadeObj;
    /// <summary>
    /// Pending scene load, held between ChangeGameGamen and FadeOutEnd.
    /// </summary>
    AsyncOperation Async = null;
    public GameObject PreHowToDialog = null;

    void Start()
    {
        bool savedata_flg = false;
        Application.targetFrameRate = 30;
        PDataMSc = PlayerDataManagerScript.Instance;
        AdMSc = AdManager.Instance;
        // Buttons start locked for 0.5 s, which is about 15 frames at the 30 fps set above, so a
        // tap carried over from the play screen is ignored.
        ButtonLock = true;
        ButtonLockCt = 0.5f;
        DougaOn_Flg = false;
        StageClearStartNo = 0;
        StageClearEndNo = 0;

        SkinDialogOnFlg = false;
        //BGMをpropertyから変更
        if (!PlayerDataManagerScript.Instance.UrawazaFlg)
        {
            SoundManager.Instance.PlayBGM(EN_BGM_KIND.BGM_RESULT);
        }

        FadeObj.SetActive(true);
        //-- シルエットポイント ----
        NowScoreLabel.text = String.Format("{0:#,##0}", PDataMSc.KonkaiPoint);
        //--------------
        //-- TotalPoint ------------
        TotalScoreLabel.text = String.Format("{0:#,##0}", PDataMSc.GameData.Point);
        //-- HiScorePoint ------------
        HiScoreLabel.text = String.Format("{0:#,##0}", PDataMSc.GameData.MaxPoint);
        //---------------------------
        //ランキング表示
        RankingView();

        //-------------------------------------
        //　最初のインタースティシャル広告呼び出し
        //-------------------------------------
        if (!AdMSc.InitAdmobZenmenFlg)
        {
            AdMSc.RequestInterstitial();
            AdMSc.InitAdmobZenmenFlg = true;
        }
        //--------------------------------------
        //　プレゼントボタン（動画広告呼び出し）
        //-------------------------------------
        bool present_ads_flg = false;    //プレゼント広告表示フラグ
        // A count of zero or below means a present is due. It is offered only if a video is ready
        // and the network is up, and the count then resets to 4. Otherwise the count is pinned at
        // 0, so the next result screen tries again.
        if (PDataMSc.GameData.MovieKoukokuCt <= 0)
        {
            if (AdMSc.MoviewJyunbi() && GameManagerScript.Instance.CheckNetwork())
            {
                PDataMSc.GameData.MovieKoukokuCt = 4;
                PresentObj.SetActive(true);
                savedata_flg = true;    //セーブデータフラグON
                present_ads_flg = true; //プレゼント広告が呼ばれたフラグON
            }
            else
            {
                PresentObj.SetActive(false);
                PDataMSc.GameData.MovieKoukokuCt = 0;
            }
            SetKanjyouIcon(EN_KANJYOU_ICON.PRESENT);    //感情アイコンはプレゼント
        }
        else
        {
            //----------------------
            // 感情アイコン設定場所
            //----------------------
            if (PDataMSc.ModeStage != -1)
            {//ストーリーモードだったら
                //クリアしてればハイスコア
                if (PDataMSc.StageClearFlg)
                {
                    SetKanjyouIcon(EN_KANJYOU_ICON.HISCORE);
                }
                else
                {
                    //クリアしてなければ微ダメ
                    SetKanjyouIcon(EN_KANJYOU_ICON.BADSCORE);
                }
            }
            else
            {
                //途中のスコアだったら
                if (PDataMSc.KonkaiPoint == PDataMSc.GameData.MaxPoint)
                {
                    //ハイスコアの時はハート
                    SetKanjyouIcon(EN_KANJYOU_ICON.HISCORE);
                }
                else if (PDataMSc.KonkaiPoint < (PDataMSc.GameData.MaxPoint / 5ul))
                {
                    //ハイスコアの5分の1以下だったら微ダメ
                    SetKanjyouIcon(EN_KANJYOU_ICON.BADSCORE);
                }
                //それ以外はそのまま
            }
            //--------------------------
            PresentObj.SetActive(false);
        }
        //------------------------------------
        //　ZENMENインタースティシャル広告呼び出し
        //------------------------------------
        if (PDataMSc.GameData.ZenmenKoukokuCt <= 0 && present_ads_flg == true)
        {
            AdMSc.ShowCustomBanner();

            AdMSc.ShowInterstitial();
            PDataMSc.GameData.ZenmenKoukokuCt = 4;
            savedata_flg = true;    //セーブデータフラグON
        }
        else
        {
            AdMSc.ShowCustomBanner();
        }
        //----------------------------
        //ガイド表示ダイアログ
        //----------------------------
        bool stageclear_dialog_flg = false;   //ステージクリアダイアログ
        //----チュートリアルだったら-------
        if (PDataMSc.GameData.TutorialSt == 1)
        {
            NGUITools.AddChild(UIFrontCameraObj, PreResultTutorialObj);
            AdMSc.HideCustomBanner();
            //フラグをセットしない（スキンドロップがある時は、ない時と同じ）
            savedata_flg = false;
        }
        else
        {
            //-------------
            //ストーリー更新表示
            stageclear_dialog_flg = StageClearTextView();
            //途中の保存は後でやるように変更
            savedata_flg = true;
            SetAnalitics(stageclear_dialog_flg);
            //-- 表示順番-------------
            //　　チュートリアル
            //　　ステージクリア
            //　　スキンドロップ⇒（ドロップなかったら）レビュー依頼
            //　　スキンドロップ⇒（ドロップしたダイアログが閉じたら）レビュー依頼
            //　　レビュー依頼ダイアログ
            //----------------------
            if ((PDataMSc.GameData.ReviewCt == 0) && stageclear_dialog_flg == false)
            {//レビュー依頼ダイアログ(まだ依頼したことがない/ステージクリアダイアログが出ていない)
                //-------------
                //レビュー表示
                AdMSc.HideCustomBanner();
                Debug.Log("レビュー依頼");
                //---- レビューダイアログ------
                GameObject dialogobj = NGUITools.AddChild(UIFrontCameraObj, PreReviewDialogObj);
                PopupScript pop = dialogobj.GetComponent<PopupScript>();
                pop.SetButtonCallBack(ReviewCallBack);
                ButtonLock = true;
                ButtonLockCt = -1.0f;
                SkinDialogOnFlg = true;
                //--------------------------
            }
            else if (stageclear_dialog_flg == true)
            {
                SkinDialogOnFlg=true;
            }
            else
            {//ステージクリアダイアログが出ているか、レビュー依頼回数を使い果たしていたら

                {//スキンドロップ表示
                    // The result is not needed here. DropSkinView itself returns early when
                    // nothing dropped.
                    bool drop_flg = DropSkinView();
                }
            }
        }

        // In the non-tutorial branch the flag is always true by this point, so the stage progress
        // and the ad counters set above are written in one save.
        if (savedata_flg == true)
        {
            PDataMSc.SaveData();
        }
        // Checked after the save so the store badge reflects the current point total.
        CheckStoreNew();
        // Equal points mean this run is the best score, which plays the animated high-score object
        // instead of the static one.
        if (PDataMSc.KonkaiPoint == PDataMSc.GameData.MaxPoint)
        {
            HighScoreAnimeObj.SetActive(true);
        }
        else
        {
            HighScoreObj.SetActive(true);
        }
        //-- sessionmでの1day ----
        SessionM.GetInstance().LogAction("day one");
        CheckNewBadge();
        GameManagerScript.Instance.SetModeBadgeSprite(ModeBadgeSprite,PDataMSc.KonkaiClearStageNo);
        // The run's points are sent as long. When the rank comes back, RankingKousin is expected
        // to trigger RankingView from Update.
        GameManagerScript.Instance.SendRank((long)PDataMSc.KonkaiPoint);
    }
    void Update()
    {
        //-----------------------------------------------------
        //  ボタンロックタイマー
        //-----------------------------------------------------
        if (ButtonLock == true)
        {
            // A negative count means an indefinite lock, so nothing counts down and only a
            // callback can unlock.
            if (ButtonLockCt >= 0.0f)
            {
                ButtonLockCt -= Time.deltaTime;
                if (ButtonLockCt <= 0)
                {
                    ButtonLockCt = -1.0f;
                    ButtonLock = false;
                }
            }
        }
        //-----------------------------------------------------
        //  動画広告が閉じたかflgチェック
        //-----------------------------------------------------
        if (PDataMSc.DougaClose == true)
        {
            //音を元に戻す
            if (DougaOn_Flg == true)
            {
                DougaOn_Flg = false;
                // The mute state is restored from saved settings rather than simply unmuted, so a
                // player who muted the game stays muted.
                SoundManager.Instance.SoundMute(SingletonMonoBehaviour<PlayerDataManagerScript>.Instance.GameData.SoundMute);
            }
            //動画を最後まで観たかどうかのflgチェック
            if (PDataMSc.DougaOK == true)
            {

                ulong plus_point = 0;
                int skin_ticket = 0;
                // The reward is computed before MovieMitaCt is incremented. With a count of 5 the
                // bonus rate applies, then the count becomes 6.
                GetMovieKoukokuPoint(ref plus_point, ref skin_ticket);
                //ポイント表示と保存
                if (plus_point != 0)
                {
                    PDataMSc.AddPoint(plus_point);
                }
                PDataMSc.ChangeSkinTicket(skin_ticket);
                PDataMSc.GameData.MovieMitaCt++;
                TotalScoreLabel.text = "" + String.Format("{0:#,##0}", PDataMSc.GameData.Point);
                PDataMSc.SaveData();
                //エフェクト
                NGUITools.AddChild(UIFrontCameraObj, PrePointUpParticle);
                SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_COIN);
                AdMSc.ShowCustomBanner();
                CheckStoreNew();
                PDataMSc.DougaOK = false;
                PDataMSc.DougaClose = false;
                // The count of 0 stops the timer, and ButtonLock is set false directly, so buttons
                // unlock immediately.
                ButtonLock = false;
                ButtonLockCt = 0.0f;
            }
            else
            {
                Debug.LogError("なんか動画広告が変だよ");
                PDataMSc.DougaOK = false;
                PDataMSc.DougaClose = false;
                // The failure path leaves ButtonLock as it is. The failure dialog's callback
                // unlocks it and brings the present back.
                DougaNGDialog();
            }
        }
        //--------------------------------------------------
        //  ランキング更新があったかどうかのフラグチェック
        //--------------------------------------------------
        if (PDataMSc.RankingKousin == true)
        {
            Debug.Log("ランキングに更新があったよ");
            //ランキング更新
            RankingView();
            PDataMSc.RankingKousin = false;
        }
    }

    //---------------------------------------------
    //スキンドロップ獲得ポイント取得
    //-------------------------------------------
    void GetMovieKoukokuPoint(ref ulong get_point, ref int skin_ticket)
    {
        //全部クリアしてない時
        if (PDataMSc.GameData.StageClearNo < 46)
        {
            //5の倍数回見たら
            if (((PDataMSc.GameData.MovieMitaCt % 5) == 0) &&
                PDataMSc.GameData.MovieMitaCt != 0)
            {
                // Points are MaxPoint times (rate + skin bonus), truncated to an integer. For
                // MaxPoint 1000 and a skin bonus of 0.5 this gives 2500 normally and 4500 on a
                // bonus watch.
                get_point = (ulong)(PDataMSc.GameData.MaxPoint * (4d + PDataMSc.SkinPassive_DougaScoreUp));
                skin_ticket = 2;
            }
            else
            {
                get_point = (ulong)(PDataMSc.GameData.MaxPoint * (2d + PDataMSc.SkinPassive_DougaScoreUp));
                skin_ticket = 1;
            }
        }
        else
        {
            //５回毎。全部クリアしたらポイント加算ではなくてチケットを増やす
            get_point = 0;
            if (((PDataMSc.GameData.MovieMitaCt % 5) == 0) &&
                PDataMSc.GameData.MovieMitaCt != 0)
            {
                skin_ticket = 6;
            }
            else
            {
                skin_ticket = 3;
            }
        }
    }
    //-------------------------------------------------
    // スキンドロップ表示
    //-------------------------------------------------
    private bool DropSkinView()
    {
        SkinDialogOnFlg = false;
        // The first entry being EN_NON_SKIN is treated as meaning no skin dropped at all.
        if (PDataMSc.DropSkinData[0] == EN_SKIN_KIND.EN_NON_SKIN)
        {
            return false;
        }
        // The lock stays on until SkinDialogCallBack.
        ButtonLock = true;
        ButtonLockCt = -1.0f;
        SkinDropDialogScript dialog;
        //----------------------------------------------
        //NGUIを経由してプレハブインスタンス生成
        //----------------------------------------------
        GameObject instance = NGUITools.AddChild(UIFrontCameraObj, PreSkinDialog);
        //----------------------
        dialog = instance.GetComponent<SkinDropDialogScript>();
        dialog.SetSkinDialog(PDataMSc.DropSkinData, PDataMSc.NewSkinFlg);
        dialog.SetButtonCallBack(SkinDialogCallBack);
        //広告消す   
        AdMSc.HideCustomBanner();
        return true;
    }
    /// <summary>
    /// Closes the skin-drop flow by unlocking buttons and bringing the banner back.
    /// </summary>
    private void SkinDialogCallBack(int kind)
    {
        SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
        ButtonLock = false;
        ButtonLockCt = -1.0f;
        AdMSc.ShowCustomBanner();
    }
    //------------------------------------------------------
    //ストーリーモード表示リザルト
    //-----------------------------------------------------
    private bool StageClearTextView()
    {
        bool stage_clear_flg = false;
        //--前回クリアした数の取得---
        StageClearStartNo = PDataMSc.GameData.StageClearNo;
        //---------
        //--今回クリアした数の取得---
        StageClearEndNo = PDataMSc.KonkaiClearStageNo;
        // Both ends are clamped to 45 only when progress was made. For example, 44 to 47 becomes
        // 44 to 45 and shows the dialog, while 46 to 47 becomes 45 to 45 and shows nothing.
        if ((StageClearEndNo - StageClearStartNo) > 0)
        {
            if (StageClearEndNo >= 46)
            {
                StageClearEndNo = 45;
            }
            if (StageClearStartNo >= 46)
            {
                StageClearStartNo = 45;
            }
        }
        //---------
        //-----------------------------
        //ステージクリアテキストを表示
        if (StageClearEndNo > StageClearStartNo)
        {
            //結果報告
            NGUITools.AddChild(UIFrontCameraObj, PreResultStageClerObj);
            //プレゼントと広告を消す
            AdMSc.HideCustomBanner();
            //ステージクリアの更新があったflg
            stage_clear_flg = true;
        }
        //-----------------------------
        //--最大ステージの取得---
        if (PDataMSc.GameData.StageClearNo < PDataMSc.KonkaiClearStageNo)
        {
            PDataMSc.GameData.StageClearNo = PDataMSc.KonkaiClearStageNo;

            //スキンチケットドロップ用のフラグチェック
            if (PDataMSc.GameData.SkinTutoUketaYoSt == 0 &&
                PDataMSc.KonkaiClearStageNo >= 2)
            {
                PDataMSc.GameData.SkinTutoUketaYoSt = 1;
            }
        }
        //---------
        return stage_clear_flg;
    }
    //------------------------------------------------------
    //ステージクリアテキスト終了時に呼ばれる関数
    //------------------------------------------------------
    public void StageClearTextEnd()
    {
        if (SkinDialogOnFlg == true)
        {
            if (DropSkinView() == false)
            {
                WaitShowCustomBanner();
            }
        }
        else
        {
            WaitShowCustomBanner();
        }
    }
    //------------
    //-------------------------------------------------------
    //チュートリアル終了時に呼ばれる関数
    //--------------------------------------------------------
    public void TutorialEnd()
    {
        WaitShowCustomBanner();
        PDataMSc.SaveData();
    }
    //----------
    //---------------------------------------------------
    //情報
    //----------------
    public void HowToButtonOn()
    {
        if (CheckButton() == true)
        {
            //ボタンロック中だったらリターン
            return;
        }
        SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
        AdMSc.HideCustomBanner();
        SetumeiDialogScript dialog;
        //----------------------------------------------
        //NGUIを経由してプレハブインスタンス生成
        //----------------------------------------------
        GameObject instance = NGUITools.AddChild(UIFrontCameraObj, PreHowToDialog);
        //----------------------
        dialog = instance.GetComponent<SetumeiDialogScript>();
        dialog.SetButtonCallBack(HowToCallBack);
    }
    private void HowToCallBack(int kind)
    {
        AdMSc.ShowCustomBanner();
    }
    //------------
    //---------------------------------------------------
    //レビュー依頼ダイアログ確認画面からのレビューコールバック
    //---------------------------------------------------
    private void ReviewCallBack(int kind)
    {
        SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
        ButtonLock = false;
        ButtonLockCt = -1.0f;

        if (kind == 0)
        {//うん
            // Platforms other than iPhone and Android open nothing but still record the answer.
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {//Iphone
		        string str;
                if (GameManagerScript.Instance.Deb_KoukokuFlg)
                {//広告が出る方だったら
	                str = "itms-apps://itunes.apple.com/jp/app/shiruetto-shao-nu/idYOUR_IOS_APP_ID?mt=8";
                }
                else
                {
	                str = "itms-apps://itunes.apple.com/WebObjects/MZStore.woa/wa/viewContentsUserReviews?type=Purple+Software&id=YOUR_IOS_APP_ID_NO_ADS&pageNumber=0&sortOrdering=2&mt=8";
                   
                }
		        Application.OpenURL(str);
            }
            else if (Application.platform == RuntimePlatform.Android)
            {//Android
                if (GameManagerScript.Instance.Deb_KoukokuFlg)
                {//広告が出る方だったら
                    Application.OpenURL("market://details?id=YOUR_ANDROID_PACKAGE_ID");
                }
                else
                {//広告を出ない方だったら
                    Application.OpenURL("market://details?id=YOUR_ANDROID_PACKAGE_ID_NO_ADS");


                }
		

            }
            PDataMSc.GameData.ReviewCt = -1;
        }
        else if (kind == 1)
        {//後で
            PDataMSc.GameData.ReviewCt = -1;
        }
        else
        {//もう良い
            PDataMSc.GameData.ReviewCt = 10;
        }
        PDataMSc.SaveData();
        //--------------------------------------------
        //レビュー依頼ダイアログを開いた後に
        //スキンドロップがあったらスキンドロップダイアログ
        //-------------------------------------------
        if (SkinDialogOnFlg == true)
        {
            if (DropSkinView() == false)
            {
                AdMSc.ShowCustomBanner();
            }
        }
        else
        {
            AdMSc.ShowCustomBanner();
        }
    }
    //------------
    //---------------------------------------------------
    //ボタンが押せるかどうか判定
    //--------------------------
    private bool CheckButton()
    {
        return ButtonLock;
    }
    //-----------------
    //----------------------------------------------
    //  ホーム相当へ戻る
    //-----------------
    public void HomeBackButton()
    {
        if (CheckButton() == true)
        {
            //ボタンロック中だったらリターン
            return;
        }
        ButtonLock = true;
        ButtonLockCt = -1.0f;
        PDataMSc.ZenmenKoukouFlg = true;
        SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
        StartCoroutine(ChangeGameGamen("TitleScene"));
    }
    //--------------------
    //----------------------------------------------
    //  ストアボタン
    //-----------------
    public void StoreButton()
    {
        if (CheckButton() == true)
        {
            //ボタンロック中だったらリターン
            return;
        }
        SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
        AdMSc.HideCustomBanner();
        KyoukaSc = NGUITools.AddChild(UIFrontCameraObj, PreStoreDialogObj).GetComponent<KyoukaGamenScript>();
    }
    /// <summary>
    /// powerup_flg switches the emotion icon to the upgrade face. The point label is re-read
    /// because purchases spend points.
    /// </summary>
    public void StoreClose(bool powerup_flg)
    {
        TotalScoreLabel.text = "" + String.Format("{0:#,##0}", PDataMSc.GameData.Point);
        if (powerup_flg)
        {
            SetKanjyouIcon(EN_KANJYOU_ICON.KYOUKA); 
        }
        CheckStoreNew();
        CheckNewBadge();
        ButtonLockCt = -1.0f;
        ButtonLock = false;
    }
    //--------------------
    //----------------------------------------------
    //  共有ボタン
    //-----------------
    public void ShareButton()
    {
        if (CheckButton() == true)
        {
            //ボタンロック中だったらリターン
            return;
        }
        SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
        ShareManagerScript.Instance.ShareStageClear(PDataMSc.KonkaiPoint, PDataMSc.GameData.PlayCt);
    }
    //--------------------
    //----------------------------------------------
    //  チャットボタン
    //-----------------
    public void ChatButton()
    {
        if (CheckButton() == true)
        {
            //ボタンロック中だったらリターン
            return;
        }
        SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
        Application.OpenURL("https://web.lobi.co/game/silhouette_girl2");
    }
    //--------------------
    //-------------------------------------
    //操作説明画面のCallBack
    //-------------------------------------
    private void SetumeiEndCallBack(int kind)
    {
        SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
        AdMSc.ShowCustomBanner();
        ButtonLockCt = -1.0f;
        ButtonLock = false;
    }
    //----------
    //--------------------------------------------
    //動画広告を見るダイアログ
    //-------------------------------------------
    private void SetMovieDialog()
    {
        AdMSc.HideCustomBanner();
        PopupScript dialog;
        dialog = NGUITools.AddChild(UIFrontCameraObj, PreDougaDialogObj).GetComponent<PopupScript>();
        dialog.SetButtonCallBack(DougaKaisiCallBack);
        string sz_temp;
        string sz_temp2;
        string sz_temp3;
        // Same count as the reward uses, so "5 - mod" is how many more watches until the bonus,
        // between 1 and 5 here.
        int mod = PDataMSc.GameData.MovieMitaCt % 5;
        ulong movie_plus_point = 0;
        int movie_plus_defaultticket = 0;
        GetMovieKoukokuPoint(ref movie_plus_point, ref movie_plus_defaultticket);
        if (PDataMSc.GameData.StageClearNo >= 46)
        {
            // The bonus text is a single block, so the label is moved up and made taller before
            // the text is set.
            if (mod == 0 && PDataMSc.GameData.MovieMitaCt != 0)
            {
                sz_temp3 = "" + movie_plus_defaultticket + " シルエットポイント";
                //-- おまけ発動---
                //1行にしたので、上寄せにする
                Vector3 temp_os = dialog.SetumeiLabel.gameObject.transform.localPosition;
                temp_os.y = 68;
                dialog.SetumeiLabel.gameObject.transform.localPosition = temp_os;
                dialog.SetumeiLabel.height = 500;
                sz_temp = "もプレゼントが届いてる！！\nすっごい！\n\nこれならたくさん強化\nできるわね。\n\n早速動画見ましょ！";
                sz_temp2 = "";
            }
            else
            {
                sz_temp3 = "" + movie_plus_defaultticket + " シルエットポイント";
                sz_temp = "のプレゼントが届いてるわよ！\nぱぱっと動画を観てプレゼントを受け取って強化しましょ！";
                sz_temp2 = "ちなみに あと " + (5 - mod) +
                         " 回\n" +
                         "動画を観ると、いつもより\n" +
                         "たくさんシルエットポイントが\n" +
                         "貰えるみたいね！";
            }
        }
        else
        {
            // Below 46 cleared stages, the main label shows points and the ticket count goes into
            // the body text.
            sz_temp3 = String.Format("{0:#,##0}", movie_plus_point) + " ポイント";
            if (PDataMSc.GameData.MovieMitaCt == 0)
            {//初回の動画広告
                sz_temp = "と、" + movie_plus_defaultticket + " シルエットポイントの\nプレゼントが届いてるわよ！\nぱぱっと動画を観てプレゼントを受け取って強化しましょ！";
                sz_temp2 = "ちなみに あと " + (5 - mod) +
                         " 回\n" +
                         "動画を観ると、いつもより\n" +
                         "たくさんポイントが\n" +
                         "貰えるみたいね！";
            }
            else
            {
                // The mod of 0 here is always a nonzero count, because a count of 0 was handled
                // above.
                if (mod == 0)
                {
                    //-- おまけ発動---
                    //1行にしたので、上寄せにする
                    Vector3 temp_os = dialog.SetumeiLabel.gameObject.transform.localPosition;
                    temp_os.y = 68;
                    dialog.SetumeiLabel.gameObject.transform.localPosition = temp_os;
                    dialog.SetumeiLabel.height = 500;
                    sz_temp = "と、" + movie_plus_defaultticket + " シルエットポイントも\nプレゼントが届いてる！！\nすっごい！\n\nこれならたくさん強化\nできるわね。\n\n早速動画見ましょ！";
                    sz_temp2 = "";

                }
                else
                {
                    sz_temp = "と、" + movie_plus_defaultticket + " シルエットポイントの\nプレゼントが届いてるわよ！\nぱぱっと動画を観てプレゼントを受け取って強化しましょ！";
                    sz_temp2 = "ちなみに あと " + (5 - mod) +
                             " 回\n" +
                             "動画を観ると、いつもより\n" +
                             "たくさんポイントが\n" +
                             "貰えるみたいね！";
                }
            }
        }
        dialog.SetPointLabel(sz_temp3);
        dialog.SetSetumei(sz_temp);
        dialog.SetSetumei2(sz_temp2);

    }
    //--------------------
    //----------------------------------------------
    //  プレゼントボタン
    //-----------------
    public void PresentButton()
    {
        if (CheckButton() == true)
        {
            //ボタンロック中だったらリターン
            return;
        }
        SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
        PresentObj.SetActive(false);
        //ダイアログ表示
        SetMovieDialog();
    }

    /// <summary>
    /// Shown when a video cannot be played or did not finish.
    /// </summary>
    private void DougaNGDialog()
    {
        AdMSc.HideCustomBanner();
        PopupScript dialog;
        dialog = NGUITools.AddChild(UIFrontCameraObj, PreDougaNGDialogObj).GetComponent<PopupScript>();
        dialog.SetButtonCallBack(DougaNGDialogCallBack);
    }
    //----------
    //----------------------------------------------
    //  動画広告を見るダイアログのCallBack
    //-----------------
    private void DougaNGDialogCallBack(int kind)
    {
        SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
        PresentObj.SetActive(true);
        AdMSc.ShowCustomBanner();
        ButtonLock = false;
        ButtonLockCt = 0.0f;
    }
    //-----------
    //----------------------------------------------
    //  動画広告を見るダイアログのCallBack
    //-----------------
    private void DougaKaisiCallBack(int kind)
    {
        SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
        //見る
        if (kind == 0)
        {
            //動画が記述時かデバッグだったら
            DougaOn_Flg = true;         //音消す

            // With DebugDougaFlg set, both flags are raised at once, so Update pays the reward on
            // the next frame without any video.
            if (GameManagerScript.Instance.DebugDougaFlg)
            {
                PDataMSc.DougaClose = true;
                PDataMSc.DougaOK = true;
            }
            else
            {
                //動画退避
                //ボリュームを全部落としておく
                if (AdMSc.MoviewJyunbi() && GameManagerScript.Instance.CheckNetwork())
                {
                    SoundManager.Instance.SoundMute(true);
                    AdManager.Instance.MovieRewardPlay();
                }
                else
                {
                    DougaNGDialog();
                }

            }
        }
        else
        {
            PresentObj.SetActive(true);
            AdMSc.ShowCustomBanner();
            ButtonLock = false;
            ButtonLockCt = -1.0f;
        }
    }
    //-----------
    //----------------------------------------------
    //リトライボタン
    public void RestartButton()
    {
        if (CheckButton() == true)
        {
            //ボタンロック中だったらリターン
            return;
        }
        ButtonLock = true;
        ButtonLockCt = -1.0f;
        SoundManager.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
        // MainSceneへ移行
        StartCoroutine(ChangeGameGamen("ChangeMainScene"));
    }
    //----------
    //------------------
    //-------------
    //MainSceneへ移行
    //------------------
    private IEnumerator ChangeGameGamen(string scene_name)
    {
        Async = SceneManager.LoadSceneAsync(scene_name);
        // With activation held, Unity stops load progress at 0.9. The loop therefore waits for
        // just below 0.9 rather than for 1.
        Async.allowSceneActivation = false;
        while (Async.progress < (0.9f - 0.001f))
        {
            // A zero-second wait resumes the coroutine on a later frame, so the check runs again
            // without blocking.
            yield return new WaitForSeconds(0.0f);
        }
        //広告消す
        AdMSc.HideCustomBanner();
        TweenAlpha ta = FadeObj.GetComponent<TweenAlpha>();
        EventDelegate.Set(ta.onFinished, FadeOutEnd);
        ta.enabled = true;
        FadeObj.SetActive(true);
        // The fade plays in reverse, and its onFinished callback was set to FadeOutEnd just above.
        ta.PlayReverse();
    }
    //---------------

    //---------------
    //バナー広告出すまでの時間を稼ぐ
    //---------------
    public void WaitShowCustomBanner()
    {

        StartCoroutine(WaitShowCustomBannerCoroutine());
    }
    /// <summary>
    /// Waits half a second before showing the banner.
    /// </summary>
    private IEnumerator WaitShowCustomBannerCoroutine()
    {
        yield return new WaitForSeconds(0.5f);
        AdMSc.ShowCustomBanner();
    }
    //---------------
    //---------------
    //感情アイコンを設置
    //---------------
    private void SetKanjyouIcon(EN_KANJYOU_ICON kan)
    {
        if (kan == EN_KANJYOU_ICON.HISCORE)
        {
            KanjyouSprite.spriteName = "feelings_high";
        }
        else if (kan == EN_KANJYOU_ICON.BADSCORE)
        {
            KanjyouSprite.spriteName = "feelings_bad";
        }
        else if (kan == EN_KANJYOU_ICON.KYOUKA)
        {
            KanjyouSprite.spriteName = "feelings_upgrade";
        }
        else
        {
            KanjyouSprite.spriteName = "feelings_gift";
        }
    }
    //---------------
    //----------------
    //NEWクリア
    //----------------
    public bool CheckNewFlg()
    {
        // Only the first five new-skin flags are checked.
        for (int i = 0; i < 5; i++)
        {
            if (PDataMSc.NewSkinFlg[i] == true)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Clears the same five flags and hides the new badge.
    /// </summary>
    public void ClearNewBade()
    {
        for (int i = 0; i < 5; i++)
        {
            PDataMSc.NewSkinFlg[i] = false;
        }
        //クリアしたり、UIを操作したら
        NewBadgeObj.SetActive(false);
    }
    /// <summary>
    /// The new badge shows only once at least 2 stages are cleared and at least one new-skin flag
    /// is set.
    /// </summary>
    private void CheckNewBadge()
    {
        //2ステージクリア以降
        if (PlayerDataManagerScript.Instance.GameData.StageClearNo < 2)
        {
            NewBadgeObj.SetActive(false);
            return;
        }
            
        //新規フラグがあったら表示
        if (CheckNewFlg()==false)
        {
            NewBadgeObj.SetActive(false);
            return;
        }
        
        NewBadgeObj.SetActive(true);
    }
    //----------------
    //------------
    //ストア更新があるかどうか
    //------------
    public void CheckStoreNew()
    {
        long temp=0;
        temp = PDataMSc.ExPlayerStatusData.param[PDataMSc.GameData.GunDamageLv].GunDamagePoint;
   
        // A cost of -1 is skipped, so that entry never lights the badge. For example, with 300
        // points a cost of 250 lights the badge and later checks are skipped.
        if (temp <= PDataMSc.GameData.Point && temp != -1)
        {
            StoreBadgeObj.SetActive(true);
            return;
        }
        temp = PDataMSc.ExPlayerStatusData.param[PDataMSc.GameData.HpLv].HpNumPoint;
        if (temp <= PDataMSc.GameData.Point && temp != -1)
        {
            StoreBadgeObj.SetActive(true);
            return;
        }
        temp = PDataMSc.ExPlayerStatusData.param[PDataMSc.GameData.JumpLv].JumpNumPoint;
        if (temp <= PDataMSc.GameData.Point && temp != -1)
        {
            StoreBadgeObj.SetActive(true);
            return;
        }
        temp = PDataMSc.ExPlayerStatusData.param[PDataMSc.GameData.LuckLv].LuckPoint;
        if (temp <= PDataMSc.GameData.Point && temp != -1)
        {
            StoreBadgeObj.SetActive(true);
            return;
        }
        StoreBadgeObj.SetActive(false);
    }
    //------------
    //-------------
    //ランキング表示
    //-------------
    private void RankingView()
    {
        //順位が0だったら表示しない
        if (PDataMSc.GameData.Ranking == 0)
        {
            RankingLabel.gameObject.SetActive(false);
            LankingTextLabel.gameObject.SetActive(false);
        }
        else
        {
            RankingLabel.gameObject.SetActive(true);
            RankingLabel.text = PDataMSc.GameData.Ranking.ToString();
            LankingTextLabel.gameObject.SetActive(true);
        }
    }
    //-------------

    //----------------
    //フェードイン終わり
    //-----------------
    public void FadeInEnd()
    {
        FadeObj.SetActive(false);
    }
    //------------
    //-------------
    //フェードアウト終わり
    //-------------------
    private void FadeOutEnd()
    {
        Async.allowSceneActivation = true;
    }
    //-------------
    //-------------
    //アナリティクス送信(クリアしたらクリアしたステージ、失敗していたら少し前に死んだステージ)
    //-------------
    private void SetAnalitics(bool chflg)
    {
        if (chflg==true)
        {
            // StageClearNo was already updated by StageClearTextView, so the event name uses the
            // newly reached count, for example RUNSTAGECLEAR5 after reaching 5.
            string kekka = "RUNSTAGECLEAR" + PDataMSc.GameData.StageClearNo;
            Analytics.CustomEvent(kekka, new Dictionary<string, object>
            {
                //今回クリアしたステージでの死亡回数
                    {"DEAD",PDataMSc.GameData.NowStageDieCt}, 
                //プレイした回数
                    {"TOTAL",(int)PDataMSc.GameData.PlayCt}, 
                //ハンド
                    {"HGLV",PDataMSc.GameData.GunDamageLv}, 
                //オート
                    {"ARLV",PDataMSc.GameData.MGunDamageLv}, 
                //レーザー
                    {"RLLV",PDataMSc.GameData.RGunDamageLv}, 
                //ジャンプ力
                    {"JUMP",PDataMSc.GameData.JumpLv}, 
                //LIFE
                    {"LIFE",PDataMSc.GameData.HpLv} 
            });
            //今回クリアしたステージでの死亡回数を0に戻す
            PDataMSc.GameData.NowStageDieCt = 0;
        }
    }
}
