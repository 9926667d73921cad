/*
 * A dialog that tells its parent it is closing through an optional callback, always passing 0, and
 * then destroys itself.
 */
using UnityEngine;
using System;

/// <summary>
/// 操作説明のダイアログ（中身は ScrollBannerScript のページ送り）。閉じるボタンで親に知らせてから自分を消す
/// </summary>
public class SetumeiDialogScript : MonoBehaviour
{
	Action<int> ParentCallBack;

	public void SetButtonCallBack(Action<int> callBack)
	{
		ParentCallBack = callBack;
	}

	public void CloseButtonOn()
	{
		if (ParentCallBack != null)
		{
			ParentCallBack(0);
		}
		Destroy(this.gameObject);
	}
}
