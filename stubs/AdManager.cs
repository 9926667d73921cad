// 広告プラグイン（AdMob の全面広告・バナー・動画リワード）の代わり（stand-in）: 頼まれたことを [ad] と表示し、動画はいつも用意できていて最後まで観たことになる
using UnityEngine;

public class AdManager : SingletonMonoBehaviour<AdManager>
{
	public bool InitAdmobZenmenFlg;

	void Awake()
	{
		if (this != Instance) { Destroy(gameObject); return; }
		DontDestroyOnLoad(this);
	}

	public void RequestInterstitial() { Debug.Log("[ad] interstitial requested"); }
	public void ShowInterstitial() { Debug.Log("[ad] interstitial shown"); }
	public void ShowCustomBanner() { Debug.Log("[ad] banner shown"); }
	public void HideCustomBanner() { Debug.Log("[ad] banner hidden"); }
	public bool MoviewJyunbi() { return true; }

	/// <summary>動画を流し、最後まで観て閉じたことを PlayerDataManagerScript に知らせる</summary>
	public void MovieRewardPlay()
	{
		Debug.Log("[ad] reward video played");
		PlayerDataManagerScript.Instance.DougaOK = true;
		PlayerDataManagerScript.Instance.DougaClose = true;
	}
}
