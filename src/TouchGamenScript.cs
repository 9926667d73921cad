/*
 * Passes each press or release this object receives, with its down flag, to the shared run game
 * manager.
 */
using UnityEngine;

using MoreMountains.InfiniteRunnerEngine;        


public class TouchGamenScript : MonoBehaviour {

    // Use this for initialization
	
	public TouchGamenScript() {

    }
    //ボタン入力処理
    void OnPress(bool isDown)
    {

        MoreMountains.InfiniteRunnerEngine.RunGameManager.Instance.OnPressGamen(isDown);

    }

}
