/*
 * A popup with up to three buttons that reports the pressed index, 0, 1 or 2, to the callback
 * given to SetButtonCallBack and then destroys itself. The Set methods fill the labels, and
 * ButtonTouchFlg lets only the first press act.
 */
using UnityEngine;
using System;

public class PopupScript : MonoBehaviour {

    public UILabel SetumeiLabel;            //説明文
    public UILabel SetumeiLabel2;            //説明文（追加）
    public UILabel PointLabel;              //コクテルデータから読む

    private System.Action<int> ParentCallBack;

    /// <summary>
    /// Destroy takes effect only at the end of the frame, so without this flag a second tap before
    /// then would run the callback again.
    /// </summary>
    private bool ButtonTouchFlg;        //連打すると、更に増えてく。

	// Use this for initialization
	void Start () {
        ButtonTouchFlg = false;
    }

    public void SetPointLabel(string ts)
    {
        PointLabel.text = ts;
    }

    public void SetSetumei(string ts)
    {
        SetumeiLabel.text = ts;
    }

    public void SetSetumei2(string ts)
    {
        SetumeiLabel2.text = ts;
    }

    /// <summary>
    /// Must be set before any button is pressed. With no callback, the popup still closes.
    /// </summary>
    public void SetButtonCallBack(System.Action<int> callBack)
    {
        ParentCallBack = callBack;
    }

    public void Button0()
    {
        if (ButtonTouchFlg)     //ボタンが押されてるなら
        {
            return;
        }
        ButtonTouchFlg = true;
        
        if (ParentCallBack != null)
        {
            ParentCallBack(0);
        }
        Destroy(this.gameObject);
    }

    public void Button1()
    {
        if (ButtonTouchFlg)     //ボタンが押されてるなら
        {
            return;
        }
        ButtonTouchFlg = true;

        if (ParentCallBack != null)
        {
            ParentCallBack(1);
        }
        Destroy(this.gameObject);
    }

    public void Button2()
    {
        if (ButtonTouchFlg)     //ボタンが押されてるなら
        {
            return;
        }
        ButtonTouchFlg = true;

        if (ParentCallBack != null)
        {
            ParentCallBack(2);
        }
        Destroy(this.gameObject);
    }
}
