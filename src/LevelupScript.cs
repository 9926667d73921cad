/*
 * Plays a short float-up-and-fade animation on a UILabel. DrawPowerUpObj activates the object and
 * starts the coroutine, which resets position and alpha, waits one frame and then starts three
 * iTween tweens. iTween calls ValueChange, ValueChangeEnd and PosEnd by name, and PosEnd hides the
 * object when the move finishes.
 */
using UnityEngine;
using System.Collections;

//強化で購入されたときの描画
public class LevelupScript : MonoBehaviour
{

    private UILabel LabelSc;                    //フェード用

    public float StartY;

    //最初のやつ
    public void DrawPowerUpObj()
    {
        // The object is activated first because Unity cannot start a coroutine on an inactive
        // GameObject.
        gameObject.SetActive(true);

        StartCoroutine(DrawPowerupStartCo());
        
    }
    
    //表示アニメーション
    private IEnumerator DrawPowerupStartCo()
    {
        LabelSc = GetComponent<UILabel>();

        // Stopping earlier tweens lets a repeated call restart the animation from StartY.
        iTween.Stop(this.gameObject);

        Vector3 tv = new Vector3(0f, StartY, 0f);
        this.gameObject.transform.localPosition = tv;

        var tc = LabelSc.color;
        tc.a = 0f;
        LabelSc.color = tc;

        yield return null;        //１フレーム待つ
        
        
        iTween.MoveTo(this.gameObject, iTween.Hash("y", 50f, "time", 0.5f, "oncomplete", "PosEnd", "easeType", iTween.EaseType.linear, "islocal", true));
        iTween.ValueTo(this.gameObject, iTween.Hash("from", 0f, "to", 1f, "time", 0.1f, "onupdate", "ValueChange"));
        // The fade-out starts after 0.4 s and lasts 0.1 s, so it ends at 0.5 s, together with the
        // move.
        iTween.ValueTo(this.gameObject, iTween.Hash("from", 1f, "to", 0f, "time", 0.1f, "onupdate", "ValueChangeEnd", "delay", 0.4f));
    }

    //透明用。引数は値０～1のfloat
    private void ValueChange(float val)
    {
        var tc = LabelSc.color;
        tc.a = val;
        LabelSc.color = tc;
    }

    private void ValueChangeEnd(float val)
    {
        var tc = LabelSc.color;
        tc.a = val;
        LabelSc.color = tc;
    }

    private void PosEnd()
    {
        iTween.Stop(this.gameObject);
        gameObject.SetActive(false);
    }
}
