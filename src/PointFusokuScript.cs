/*
 * Shows a point-shortage notice that rises and fades. DrawPointFusokuObj resets the object to the
 * local origin with the label and sprite transparent, then starts one move tween and two alpha
 * tweens. iTween calls ValueChange and ValueChangeEnd on each update to set both alphas together,
 * and PosEnd hides the object once the move ends.
 */
using UnityEngine;

//ポイント不足時のスクリプト
public class PointFusokuScript : MonoBehaviour {

    public UILabel LabelSc;
    public UISprite SpriteSc;

    //最初のやつ
    public void DrawPointFusokuObj()
    {
        // Stopping running tweens first makes a repeated call restart from the origin instead of
        // stacking a second animation.
        iTween.Stop(this.gameObject);
        gameObject.SetActive(true);

        this.gameObject.transform.localPosition = Vector3.zero;

        var tc = LabelSc.color;
        tc.a = 0f;
        LabelSc.color = tc;
        var tc2 = SpriteSc.color;
        tc2.a = 0f;
        SpriteSc.color = tc2;

        iTween.MoveTo(this.gameObject, iTween.Hash("y", 60f, "time", 0.5f, "oncomplete", "PosEnd", "easeType", iTween.EaseType.linear, "islocal", true));
        iTween.ValueTo(this.gameObject, iTween.Hash("from", 0f, "to", 1f, "time", 0.1f, "onupdate", "ValueChange"));
        // The fade-out waits 0.4 s and lasts 0.1 s, so it finishes together with the 0.5 s rise to
        // local y 60.
        iTween.ValueTo(this.gameObject, iTween.Hash("from", 1f, "to", 0f, "time", 0.1f, "onupdate", "ValueChangeEnd", "delay", 0.4f));
    }

    //透明用。引数は値０～1のfloat
    private void ValueChange(float val)
    {
        var tc = LabelSc.color;
        tc.a = val;
        LabelSc.color = tc;

        var tc2 = SpriteSc.color;
        tc2.a = val;
        SpriteSc.color = tc2;

    }

    private void ValueChangeEnd(float val)
    {
        var tc = LabelSc.color;
        tc.a = val;
        LabelSc.color = tc;

        var tc2 = SpriteSc.color;
        tc2.a = val;
        SpriteSc.color = tc2;
    }

    private void PosEnd()
    {
        iTween.Stop(this.gameObject);
        gameObject.SetActive(false);
    }
}
