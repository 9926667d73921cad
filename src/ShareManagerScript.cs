/*
 * Persistent singleton that posts share text with a link through SocialConnector; a duplicate
 * instance destroys itself in Awake. ShareTitle and ShareStageClear build the message and start
 * the Share coroutine. Share waits for the end of the frame before calling SocialConnector.Share
 * and passes null as the image path when none is given.
 */
using UnityEngine;
using System.Collections;

// シェアを管理するクラス
public class ShareManagerScript : SingletonMonoBehaviour<ShareManagerScript>
{

	void Awake()
	{
		// 既に存在する場合は自身を破棄する
		if (this != ShareManagerScript.Instance) {
			Destroy (this.gameObject);
			return;
		} else {
			DontDestroyOnLoad (this);
		}
	}

	//--------
	//ここからシェア関連メソッド
	//--------

	//タイトル画面でのシェア
	public void ShareTitle()
	{
		StartCoroutine(Share("「シルエット少女2」が遂に登場！シルエット世界を救え！ ＃シルエット少女", "https://app.example/share", string.Empty));
	}

	///<summary>
	///ステージクリア時のパーティをシェア
	///</summary>
	public void ShareStageClear(ulong score, ulong dead_num)
	{
		string kaeri_moji = string.Empty;

		// Score and dead_num are embedded as plain decimal numbers between the fixed phrases.
		kaeri_moji = string.Empty + score
			+ " ポイントゲット！ "
				+ dead_num + " 日目のシルエット世界。 ＃シルエット少女";

		StartCoroutine(Share(kaeri_moji, "https://app.example/share", string.Empty));
	}


	///<summary>共有サービスへの登録メソッド</summary>
	///<param name="text">シェアする文章</param>
	///<param name="url">接続先のURL</param>
	///<param name="path">接続先(ローカル)のPath</param>
	private IEnumerator Share(string text, string url, string path)
	{
		yield return new WaitForEndOfFrame();
		if (string.IsNullOrEmpty(path))
		{
			SocialConnector.Share(text, url, null);
		}
		else
		{
			SocialConnector.Share(text, url, path);
		}
	}
}
