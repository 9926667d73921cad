/*
 * Handles the unpause dialog: a tap plays the OK sound, calls RunGameManager.Pause(true) and
 * destroys the dialog.
 */
using UnityEngine;
using MoreMountains.InfiniteRunnerEngine;

public class PauseDialogScript : MonoBehaviour
{
	// NGUIから参照強い
	// ポーズ解除
	public void TapEvent()
	{
		SingletonMonoBehaviour<SoundManager>.Instance.PlaySE(EN_SE_SYSTEM.SE_PIKO_OK);
		RunGameManager.Instance.Pause(true);

		Destroy(gameObject);
	}
}
