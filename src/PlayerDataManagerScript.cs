/*
 * Keeps the player's save data as a persistent singleton: Awake loads a GameDataClass into
 * GameData, and SaveData writes it back. The data is packed with MsgPack's ObjectPacker, encrypted
 * with AesCryptography and stored as PDATA.bin under Application.persistentDataPath; loading
 * reverses those steps. A missing or unreadable file resets everything to starting values and
 * saves at once. Start then loads the table assets from Resources and sums the skin passive
 * bonuses from the owned-skin counts, which depends on Awake having set GameData. Points and skin
 * tickets change through clamping helpers.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using MsgPack;
using System;

//このクラスに保存していく
public class GameDataClass
{
    public bool SoundMute;
    public int ZenmenKoukokuCt;
    public int MovieKoukokuCt;

    public int MovieMitaCt;             //次動画視聴でクリアの経過
    public int TutorialSt;              //操作説明を終わったか

    //初回レビューのフォーム表示
    public int ReviewCt;              //表示する回数

    //クリアステージ
    public int StageClearNo;
    public ulong MaxPoint;
    /// <summary>
    /// AddPoint caps this at 999999999999999999999999999, which is below decimal's maximum, and
    /// floors it at 0.
    /// </summary>
    public decimal Point;
    public ulong PlayCt;

    //武器Lv
    public int GunDamageLv;
    public int MGunDamageLv;
    public int MGunTamaLv;
    public int RGunDamageLv;
    public int RGunTamaLv;
    public int GunKankakuLv;

    //ジャンプLV
    public int JumpLv;

    //体力Lv
    public int HpLv;

    //幸運Lv
    public int LuckLv;

    //持ってるスキン
    public List<int> SkinItems;

    //動画　初回はこの設定でOK
    public bool HatuDougaStoryFlg;

    //問答　初回はこの設定でOK
    public bool LobiHatuOn;
    public bool LobiNameInputOn;
    public string LobiName;

    public bool ChallengeFlg;
    /// <summary>
    /// Eight slots, as set by InitSoubiSkin: slot 0 starts at EN_PONY_TAIL, slots 1 to 4 are
    /// EN_NON_SKIN, and slots 5 to 7 hold EN_HG, EN_AS and EN_RL.
    /// </summary>
    public EN_SKIN_KIND[] SoubiSkin;                  //装備スキン
    /// <summary>
    /// ChangeSkinTicket and SetSkinTicket keep this between 0 and 100000000.
    /// </summary>
    public ulong SkinTicket;
    public int SkinTutoUketaYoSt;
    public int NowStageDieCt;

    //ランキング
    public string RankingName;
    public int Ranking;
    public string RankingID;
}

public class PlayerDataManagerScript : SingletonMonoBehaviour<PlayerDataManagerScript> {

    [HideInInspector]
    public GameDataClass GameData = null;

    [HideInInspector]
    public ulong KonkaiPoint;       //タイトルで表示されるポイント

    [HideInInspector]
    public int KonkaiClearStageNo;
    
    [HideInInspector]
    public bool DougaOK;
    [HideInInspector]
    public bool DougaClose;

    [HideInInspector]
    public bool ZenmenKoukouFlg;

    [HideInInspector]
    public EN_SKIN_KIND[] DropSkinData;     //今回ドロップしたスキン
    [HideInInspector]
    public bool[] NewSkinFlg;           //今回、リザルトで新しくいらっしゃった

    //CSVからのデータデーブル
    [HideInInspector]
    public Entity_PlayerStatus ExPlayerStatusData;
    [HideInInspector]
    public Entity_StageShuukai ExShuukaiStatusData;
    [HideInInspector]
    public Entity_SkinData ExSkinData;
    [HideInInspector]
    public Entity_StageTakaraData ExStageTakaraData;
    
    [HideInInspector]
    public long SkinPassive_BossScoreUp;
    [HideInInspector]
    public long SkinPassive_RunScoreUp;
    [HideInInspector]
    public double SkinPassive_DougaScoreUp;

    [HideInInspector]
    public decimal SkinPassive_GunDamageUp;
    [HideInInspector]
    public double SkinPassive_MGunDamageUp;
    [HideInInspector]
    public double SkinPassive_RGunDamageUp;

    [HideInInspector]
    public bool RankingKousin;
    [HideInInspector]
    public int ModeStage;
    //挑戦モード

    [HideInInspector]
    public bool StageClearFlg;

    [HideInInspector]
    public double ChallengeHpBai;       //ヤバい

    [HideInInspector]
    public bool UrawazaFlg;             //裏技モードかどうか

    /// <summary>
    /// The same instance serves SaveData for encryption and DeployPlayerData for decryption.
    /// </summary>
    private AesCryptography AesClass = new AesCryptography();

    /// <summary>
    /// Awake runs before Start, so GameData is loaded before SetSkinPassiveData reads SkinItems. A
    /// second instance destroys its GameObject and returns before it sets any state or loads
    /// anything.
    /// </summary>
    void Awake()
    {
        if(this != Instance) {
            //シングルトンインスタンスが自分自身ではない場合
            Destroy(this.gameObject);
            return;
        }
        // Keeps the surviving instance alive across scene loads.
        DontDestroyOnLoad(this);

        ZenmenKoukouFlg = false;
        KonkaiPoint = 0;
        RankingKousin = false;
        ModeStage = -1;
        ChallengeHpBai = 1.00;
        StageClearFlg = false;
        UrawazaFlg = false;

        DataLoad();
    }

	// Use this for initialization
	void Start () {
        // Resources.Load returns null when an asset name is not found. ExSkinData in particular
        // must load, because SetSkinPassiveData reads it below.
        ExPlayerStatusData = Resources.Load<Entity_PlayerStatus>("PlayerStatus");
        ExShuukaiStatusData = Resources.Load<Entity_StageShuukai>("StageShuukai");
        ExSkinData = Resources.Load<Entity_SkinData>("SkinData");
        ExStageTakaraData = Resources.Load<Entity_StageTakaraData>("StageTakaraData");

        // Creates five drop slots, all set to EN_NON_SKIN, with NewSkinFlg as a parallel array of
        // the same length.
        DropSkinData = new EN_SKIN_KIND[5];
        NewSkinFlg = new bool[5];
        for(int i = 0; i < 5;i++)
        {
            DropSkinData[i] = EN_SKIN_KIND.EN_NON_SKIN;
            NewSkinFlg[i] = false;
        }

        // Must come after the ExSkinData load above, because each owned skin's passive value is
        // read from ExSkinData.param.
        SetSkinPassiveData();
	}

    //セーブファイル名の初期化
    private string getDataFileName()
    {
        //File名取得
        string documentPath = Application.persistentDataPath;       //保存先はココ

        //セーブファイル名の取得
        string saveFilePath = string.Empty;
        // The same path is used for reading in DataLoad and for writing in SaveData.
        saveFilePath = string.Format("{0}/{1}", documentPath, "PDATA.bin");

        return saveFilePath;
    }

    /// <summary>
    /// Replaces GameData with a new-game state and writes it straight away, so a missing or
    /// unreadable file is overwritten by a valid one.
    /// </summary>
    public void DataInit()
    {
        GameData = new GameDataClass();
        GameData.TutorialSt = 0;
        GameData.SoundMute = false;
        GameData.ReviewCt = 21;
        GameData.ZenmenKoukokuCt = 4;
        GameData.MovieKoukokuCt = 4;
        GameData.StageClearNo = 0;      //クリア１つもしてない

        GameData.MaxPoint = 0;
        GameData.Point = 0;
        GameData.MovieMitaCt = 1;
        
        GameData.GunDamageLv = 0;
        GameData.GunKankakuLv = 0;
        GameData.JumpLv = 0;
        GameData.HpLv = 0;
        GameData.LuckLv = 0;

        GameData.PlayCt = 0;

        GameData.HatuDougaStoryFlg = false;

        GameData.LobiHatuOn = false;
        GameData.LobiNameInputOn = false;
        GameData.LobiName = string.Empty;

        GameData.ChallengeFlg = false;

        GameData.SkinTicket = 0;
        GameData.SkinTutoUketaYoSt = 0;
        GameData.NowStageDieCt = 0;

        InitSkinItemData();
        InitSoubiSkin();

        GameData.Ranking = 0;

        SaveData();
    }

    /// <summary>
    /// Builds one count per skin kind, EN_SKIN_MAXNUM entries indexed by enum value. All counts are
    /// 0 except the four starting skins, which are set to 1.
    /// </summary>
    private void InitSkinItemData()
    {
        GameData.SkinItems = new List<int>();
        for(int i = 0; i < (int)EN_SKIN_KIND.EN_SKIN_MAXNUM;i++)
        {
            GameData.SkinItems.Add(0);
        }

        GameData.SkinItems[(int)EN_SKIN_KIND.EN_PONY_TAIL] = 1;      //ポニテ初期
        GameData.SkinItems[(int)EN_SKIN_KIND.EN_HG] = 1;     //聖剣
        GameData.SkinItems[(int)EN_SKIN_KIND.EN_AS] = 1;     //ハンド
        GameData.SkinItems[(int)EN_SKIN_KIND.EN_RL] = 1;     //魔剣
    }

    private void InitSoubiSkin()
    {
        GameData.SoubiSkin = new EN_SKIN_KIND[]{EN_SKIN_KIND.EN_PONY_TAIL,
            EN_SKIN_KIND.EN_NON_SKIN,EN_SKIN_KIND.EN_NON_SKIN,EN_SKIN_KIND.EN_NON_SKIN,EN_SKIN_KIND.EN_NON_SKIN,
            EN_SKIN_KIND.EN_HG, EN_SKIN_KIND.EN_AS,EN_SKIN_KIND.EN_RL};
    }

    /// <summary>
    /// Returns false after resetting to a new game when the file is missing or fails to load, and
    /// true when a saved state was taken over. A loaded state is then repaired: a null SkinItems is
    /// rebuilt, a short one is padded with zeros up to EN_SKIN_MAXNUM and saved, and a null
    /// SoubiSkin is reset.
    /// </summary>
    public bool DataLoad()
    {
        string szFile = getDataFileName();
        bool bAns = System.IO.File.Exists(szFile);      //ファイルがあるかどうか
        if (!bAns)
        {
            Debug.LogWarning("ファイルなし : " + szFile);
            Debug.LogWarning("初期化する");
            DataInit();
            return false;
        }

        GameDataClass gdata = null;
        // DeployPlayerData returns true on failure, so a set bFlg means the load did not succeed.
        bool bFlg = this.DeployPlayerData(szFile, ref gdata);
        if (bFlg)
        {
            Debug.Log("PlayerData 初期化する");
            DataInit();
            return false;
        }
        GameData = gdata;

        if(GameData.SkinItems == null)
        {
            InitSkinItemData();
        }
        else if(GameData.SkinItems.Count < (int)EN_SKIN_KIND.EN_SKIN_MAXNUM)
        {
            // For example, a saved list of 10 counts with EN_SKIN_MAXNUM at 12 gets two zero
            // entries, so the indexes of the added kinds are valid and those skins count as not
            // owned.
            for(int i = GameData.SkinItems.Count; i < (int)EN_SKIN_KIND.EN_SKIN_MAXNUM; i++)
            {
                GameData.SkinItems.Add(0);
            }
            SaveData();
        }
        if(GameData.SoubiSkin == null)
        {
            InitSoubiSkin();
        }

        /////////////////////////////
        //担当個人の設定
        if (GameManagerScript.Instance.Deb_AllSkinFlg)
        {
            Debug.LogError("スキンの数を設定するフラグが立ってるよ。絶対このまま出荷しないよ");
            // The loop starts at index 1, so the count at index 0 stays as loaded. When the count
            // is 0, the four starting skins are put back to 1 so they stay owned.
            for (int i = 1; i < (int)EN_SKIN_KIND.EN_SKIN_MAXNUM; i++)
            {
                GameData.SkinItems[i] = GameManagerScript.Instance.Deb_AllSkinNum;
            }
            if(GameManagerScript.Instance.Deb_AllSkinNum == 0)
            {
                GameData.SkinItems[(int)EN_SKIN_KIND.EN_PONY_TAIL] = 1;      //ポニテ初期
                GameData.SkinItems[(int)EN_SKIN_KIND.EN_HG] = 1;     //聖剣
                GameData.SkinItems[(int)EN_SKIN_KIND.EN_AS] = 1;     //ハンド
                GameData.SkinItems[(int)EN_SKIN_KIND.EN_RL] = 1;     //魔剣
            }
        }
        if (GameManagerScript.Instance.Deb_SkinFlg)
        {
            Debug.LogError("１つのスキン設定するフラグが立ってるよ。絶対このまま出荷しないよ");
            GameData.SkinItems[(int)GameManagerScript.Instance.Deb_SkinKind] = GameManagerScript.Instance.Deb_SkinNum;
        }
        if (GameManagerScript.Instance.Deb_ClearStageFlg)
        {
            Debug.LogError("クリアステージを設定するフラグが立ってるよ。絶対このまま出荷しないよ");
            GameData.StageClearNo = GameManagerScript.Instance.Deb_ClearStage;
        }
        if (GameManagerScript.Instance.Deb_SkinTicketFlg)
        {
            Debug.LogError("チケット設定するフラグが立ってるよ。絶対このまま出荷しないよ");
            // SetSkinTicket clamps the value to the range 0 to 100000000.
            SetSkinTicket((long)GameManagerScript.Instance.Deb_SkinTicketNum);
        }
        if (GameManagerScript.Instance.Deb_PointFlg)
        {
            Debug.LogError("ポイント設定するフラグが立ってるよ。絶対このまま出荷しないよ");
            GameData.Point = (decimal)GameManagerScript.Instance.Deb_Point;
        }
        if (GameManagerScript.Instance.Deb_LvSetFlg)
        {
            Debug.LogError("Lv設定。絶対このまま出荷しないよ");
            GameData.HpLv = GameManagerScript.Instance.Deb_HpLv;
            GameData.JumpLv = GameManagerScript.Instance.Deb_JumpLv;
            GameData.LuckLv = GameManagerScript.Instance.Deb_LuckLv2;
            GameData.GunDamageLv = GameManagerScript.Instance.Deb_GunLv;
            GameData.GunKankakuLv = GameManagerScript.Instance.Deb_GunKankakuLv;
            GameData.MGunDamageLv = GameManagerScript.Instance.Deb_MGunLv;
            GameData.RGunDamageLv = GameManagerScript.Instance.Deb_RGunLv;
            GameData.MGunTamaLv = GameManagerScript.Instance.Deb_MGunTamaLv;
            GameData.RGunTamaLv = GameManagerScript.Instance.Deb_RGunTamaLv;
        }
        if (GameManagerScript.Instance.Deb_AllSkinFlg ||
            GameManagerScript.Instance.Deb_ClearStageFlg ||
            GameManagerScript.Instance.Deb_SkinTicketFlg ||
            GameManagerScript.Instance.Deb_SkinFlg ||
            GameManagerScript.Instance.Deb_PointFlg ||
            GameManagerScript.Instance.Deb_LvSetFlg)
        {
            SaveData();
        }
        //////////////////////////////

        return true;
    }

    //バイナリファイルを読み込んでＯＫかＮＧか返す
    private bool DeployPlayerData(string szFile,ref GameDataClass gdata)
    {
        // bnAns stays false only if reading, decrypting and unpacking all succeed. gdata is set to
        // null first, so on an early failure the caller receives null.
        bool bnAns = false;
        Debug.LogWarning("DeplayPlayerData(" + szFile + ")");

        gdata = null;
        try
        {
            byte[] bin = File.ReadAllBytes(szFile);
            byte[] dec_byte = AesClass.Decrypt(bin);
            ObjectPacker op = new ObjectPacker();
            gdata = op.Unpack<GameDataClass>(dec_byte);
        }
        catch (IOException e)
        {
            // An IO or format error, or any other error from decrypting or unpacking, leads to a
            // fresh game.
            Debug.LogError("Err = " + e.Message);
            bnAns = true;
        }
        catch (FormatException ex)
        {
            Debug.LogError("PlayerData FormatError: " + ex.Message);
            bnAns = true;
        }
        catch (Exception ex)
        {
            Debug.LogError("PlayerData Error: " + ex.Message);
            bnAns = true;
        }
        return bnAns;
    }

    /// <summary>
    /// Writes the whole GameData in the reverse order of DeployPlayerData: pack, encrypt, then
    /// overwrite PDATA.bin. No exception is caught here, so a failed write reaches the caller, and
    /// GameData must not be null.
    /// </summary>
    public void SaveData()
    {
        ObjectPacker op = new ObjectPacker();
        byte[] bin = op.Pack(GameData);
        byte[] enc_byte = AesClass.Encrypt(bin);

        string szFile = getDataFileName();
        File.WriteAllBytes(szFile, enc_byte);               //書き出し
    }

    /// <summary>
    /// Adds sp and clamps only in the direction sp moves: a gain is capped at the maximum and a
    /// loss is floored at 0. For example, Point 10 with sp -15 gives -5, which is reset to 0.
    /// Nothing is saved here.
    /// </summary>
    public void AddPoint(decimal sp)
    {
        GameData.Point += sp;
        //マイナスはいらないので考慮しない。
        if(sp >= 0)
        {
            if(GameData.Point > 999999999999999999999999999M)
            {
                Debug.LogError("ポイントの最大を超えたよ");
                GameData.Point = 999999999999999999999999999M;
            }
        }
        else if(GameData.Point < 0)
        {
            Debug.LogError("ポイントの最小を超えたよ");
            GameData.Point = 0;
        }
    }

    private void readCSVData(string filename)
    {
    }
    
    /// <summary>
    /// Recomputes all six passive totals from zero, so calling it again after skins change does not
    /// double-count. Skin i with a count above 0 reads ExSkinData.param[i], so the table rows must
    /// follow the SkinItems order, with at least as many rows.
    /// </summary>
    public void SetSkinPassiveData()
    {
        int iNum = GameData.SkinItems.Count;
        SkinPassive_BossScoreUp = 0;
        SkinPassive_RunScoreUp = 0;
        SkinPassive_DougaScoreUp = 0;
        SkinPassive_GunDamageUp = 0;
        SkinPassive_MGunDamageUp = 0;
        SkinPassive_RGunDamageUp = 0;
        for (int i = 0; i < iNum; i++)
        {
            if (GameData.SkinItems[i] > 0)     //持ってたら
            {
                SetSkinPassiveNum(ExSkinData.param[i], GameData.SkinItems[i]);
            }
        }
    }

    /// <summary>
    /// A skin held num times contributes DefaultNum + UpNum * (num - 1). The boss, run and gun
    /// kinds add this value as is, while the video, MGun and RGun kinds divide it by 10000. For
    /// example, DefaultNum 500, UpNum 100 and num 3 give 700, or 0.07 for the divided kinds. Kinds
    /// not listed add nothing.
    /// </summary>
    private void SetSkinPassiveNum(Entity_SkinData.Param para,int num)
    {
        if (para.PassiveKind == EN_PASSIVE_KIND.EN_BOSS_UP)
        {
            SkinPassive_BossScoreUp += para.DefaultNum + para.UpNum * (num - 1);
        }
        else if (para.PassiveKind == EN_PASSIVE_KIND.EN_RUN_UP)
        {
            SkinPassive_RunScoreUp += para.DefaultNum + para.UpNum * (num - 1);
        }
        else if (para.PassiveKind == EN_PASSIVE_KIND.EN_DOUGA_UP)
        {
            SkinPassive_DougaScoreUp += (double)((double)para.DefaultNum + (double)para.UpNum * (num - 1))/10000.0;            ////基本と、（強化２回分を持ってるとしたら２－１倍）
        }
        else if (para.PassiveKind == EN_PASSIVE_KIND.EN_GUN_UP)
        {
            SkinPassive_GunDamageUp += (decimal)para.DefaultNum + (decimal)(para.UpNum * (num - 1));            ////基本と、（強化２回分を持ってるとしたら２－１倍）
        }
        else if (para.PassiveKind == EN_PASSIVE_KIND.EN_MGUN_UP)
        {
            SkinPassive_MGunDamageUp += (double)((double)para.DefaultNum +(double)para.UpNum * (num - 1))/10000.0;           ////基本と、（強化２回分を持ってるとしたら２－１倍）
        }
        else if (para.PassiveKind == EN_PASSIVE_KIND.EN_RGUN_UP)
        {
            SkinPassive_RGunDamageUp += (double)((double)para.DefaultNum + (double)para.UpNum * (num - 1))/10000.0;            ////基本と、（強化２回分を持ってるとしたら２－１倍）
        }
    }

    /// <summary>
    /// Applies a signed change to the ticket count through a long and clamps the result to 0 to
    /// 100000000. For example, 5 tickets with ad_ct -10 end at 0 instead of wrapping the unsigned
    /// field.
    /// </summary>
    public void ChangeSkinTicket(long ad_ct)
    {
        long iPoint = (long)GameData.SkinTicket;
        iPoint += ad_ct;
        if (iPoint < 0)
        {
            iPoint = 0;
        }
        else if (iPoint > 100000000)        //1億を最大値
        {
            iPoint = 100000000;
        }
        GameData.SkinTicket = (ulong)iPoint;
    }

    /// <summary>
    /// Sets the count directly, with the same 0 to 100000000 clamp.
    /// </summary>
    public void SetSkinTicket(long set_ct)
    {
        if (set_ct < 0)
        {
            set_ct = 0;
        }
        else if (set_ct > 100000000)        //1億を最大値
        {
            set_ct = 100000000;
        }
        GameData.SkinTicket = (ulong)set_ct;
    }
}
