// シェア機能のプラグイン（SocialConnector）の代わり（stand-in）: 頼まれたシェアを [share] と表示する
using UnityEngine;

public static class SocialConnector
{
	public static void Share(string text, string url, string textureUrl)
	{
		// Only logs, whereas the plug-in opens the platform's share sheet.
		Debug.Log("[share] " + text + " " + url + (textureUrl == null ? "" : " " + textureUrl));
	}
}
