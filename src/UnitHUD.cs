/*
 * Keeps an enemy's HP gauge over target by mapping the target's position through the game camera's
 * viewport into the UI camera each LateUpdate. It destroys itself once target is gone. target must
 * be set before Start, which picks both cameras by layer.
 */
using UnityEngine;

/// <summary>
/// 敵の頭上の体力ゲージ。target を追いかける（プレイヤー側は PlayerWaitGageScript）
/// </summary>
public class UnitHUD : MonoBehaviour
{
	[HideInInspector]
	public Transform target;

	public UISprite HpBar;
	public GameObject HpBarBack;

	private Camera mGameCam;
	private Camera mUICam;

	void Start ()
	{
		mGameCam = NGUITools.FindCameraForLayer(target.gameObject.layer);
		mUICam = NGUITools.FindCameraForLayer(gameObject.layer);
	}

	void LateUpdate ()
	{
		if(target == null)
		{
			Destroy(gameObject);
			return;
		}
		Vector3 pos = mUICam.ViewportToWorldPoint(mGameCam.WorldToViewportPoint(target.position));
		pos.z = 0;
		transform.position = pos;
	}

	/// <summary>
	/// ゲージ位置の調整（今の位置に足す）
	/// </summary>
	public void SetHpBarPosition(float y)
	{
		Vector3 pos = HpBar.gameObject.transform.localPosition;
		// Adds to the current offset, so two calls with 0.5 raise the bar by 1.0.
		pos.y += y;
		HpBar.gameObject.transform.localPosition = pos;
		HpBarBack.transform.localPosition = pos;
	}

	// 1 で満タン、0 で空
	public void SetHpBar(float value)
	{
		HpBar.fillAmount = value;
	}

	public void HpBarOnOff(bool tb)
	{
		HpBar.gameObject.SetActive(tb);
		HpBarBack.SetActive(tb);
	}
}
