/*
 * Makes a gauge follow a target on screen. Each LateUpdate projects the target through its layer's
 * camera into viewport coordinates, then back through the UI camera. When the target leaves the
 * visible range, child widgets are disabled and the gauge is parked at x 400. The gauge destroys
 * itself once the target is gone.
 */
using UnityEngine;
using MoreMountains.InfiniteRunnerEngine;
using MoreMountains.Tools;

/// <summary>
/// Attaching this script to an object will make it attach itself to the specified target.
/// For example, it's possible to position a health bar above a unit.
/// </summary>

[AddComponentMenu("NGUI/Examples/Unit HUD")]
public class PlayerWaitGageScript : MonoBehaviour
{
	[HideInInspector]
	public Transform target;

	private Transform mTrans;
	private Camera mGameCam;
	private Camera mUICam;
	private Vector3 mPos;
	private bool mVisible = true;

	public UISprite WaitGage;
	public GameObject WaitGageBack;


	void Start ()
	{
		if(target == null)
		{
			Destroy(gameObject);
			return;
		}

		mTrans	=	transform;
		// ターゲット情報に変更しないとNGUIアンカーカメラ切り替えが反映しない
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
		//	カメラ内に含まれているか
		mPos = mGameCam.WorldToViewportPoint(target.position);
		// Visible means in front of the camera, with x between -0.1 and 1.1 (a small horizontal
		// margin) and y strictly inside 0 to 1.
		bool visible	=	mPos.z >= 0 &&  mPos.x > -0.1f && mPos.x < 1.1f && mPos.y > 0f && mPos.y < 1f;

		// Widgets are toggled only when visibility changes, not every frame.
		if(mVisible != visible)
		{
			mVisible	=	visible;
			foreach(UIWidget w in gameObject.GetComponentsInChildren<UIWidget>())
			{
				w.enabled = mVisible;
			}
		}

		if(mVisible)
		{
			mPos = mUICam.ViewportToWorldPoint(mPos);
			mPos.z = 0;
			mTrans.position = mPos;
		}else{
			mTrans.position = new Vector3(400, 0, 0);
		}
	}
	
	/// <summary>
	/// ゲージ位置の調整
	/// </summary>
	public void SetWaitGagePosition(float y)
	{
		// The offset is added to the current position, so repeated calls accumulate; the back is
		// placed at the same position.
		Vector3 pos = WaitGage.gameObject.transform.localPosition;
		pos.y += y;
		WaitGage.gameObject.transform.localPosition = pos;
		WaitGageBack.transform.localPosition = pos;
	}

	public void WaitGageOnOff(bool tb)
	{
		gameObject.SetActive(tb);
	}

	public void SetWaitGage(float value)
	{
		// The fill is inverted: a value of 0.25 gives a fillAmount of 0.75, so the gauge empties
		// as the value grows.
		WaitGage.fillAmount = (1.0f - value);
	}
}
