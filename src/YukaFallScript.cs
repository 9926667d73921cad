/*
 * Makes a floor piece drop once a Player-tagged object touches it from at or above its position.
 * ResetYuka restores the position saved in Start and freezes the piece again.
 */
using UnityEngine;

public class YukaFallScript : MonoBehaviour {

    Vector3 InitPos;
    bool FallFlg;

    // Use this for initialization
    void Start () {
        InitPos = this.gameObject.transform.localPosition;
        FallFlg = false;
    }
    //毎回のはじめに入る
    public void ResetYuka()
    {
        this.gameObject.transform.localPosition = InitPos;
        // Kinematic mode stops gravity, and zeroing the velocity removes any leftover fall speed.
        this.gameObject.GetComponent<Rigidbody2D>().isKinematic = true;
        this.gameObject.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
        FallFlg = false;
    }

    void OnCollisionStay2D(Collision2D collision)
    {        
        if ((FallFlg == false) && (collision.gameObject.tag == "Player")) {
            Vector3 vec = collision.transform.position;

            if (vec.y >= this.gameObject.transform.position.y) {
            this.gameObject.GetComponent<Rigidbody2D>().isKinematic = false;
                // This flag stops the check from repeating while contact continues.
                FallFlg = true;
            }
        }
    }

}
