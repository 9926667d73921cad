/*
 * Presents one upgrade row for PowerUpScript: level and cost labels, a recommendation marker, a
 * maxed state, and a dimmed look when the row cannot be bought.
 */
using UnityEngine;

public class PowerUpViewScript : MonoBehaviour {

	public UILabel LvLabel;//レベル
	public UILabel LvNumLabel;

	public UISprite PointSprite;
	public UILabel PointNumLabel;
	//右矢印
	public UISprite RightSprite;

	//必ず同じAtlas使うこと
	//パワーアップ項目Icon 攻撃力Up/間隔Up/近接攻撃力Up　

	public UISprite KindIconSprite;
	public UILabel SetumeiLabel;

	public GameObject OsusumeObj;


	public LevelupScript LevelupSc;

	public UILabel LvMaxLabel;

	public PointFusokuScript PointFusokuSc;

	public void SetOsusume(bool tb){
		// Rows without a recommendation object ignore the call.
		if (OsusumeObj != null) {
			OsusumeObj.SetActive(tb);
		}
	}

	public void SetLv(string ts){
		//MAx
		if (ts.Equals("Max")) {
			LvLabel.gameObject.SetActive(false);
			LvMaxLabel.gameObject.SetActive(true);
			LvNumLabel.gameObject.SetActive(false);
			PointSprite.gameObject.SetActive(false);
			RightSprite.gameObject.SetActive(false);
		} else {
			LvMaxLabel.gameObject.SetActive(false);
			LvNumLabel.text = ts;
		}
	}

	public void SetPoint(string ts){
		// A null or empty string hides the cost number.
		if(string.IsNullOrEmpty(ts)){
			PointNumLabel.gameObject.SetActive(false);
		}else{
			PointNumLabel.gameObject.SetActive(true);
			PointNumLabel.text = ts;
		}
	}

	//使用可能か
	public void SetEnable(bool tb){
		Color col,colPoint;
		if (tb) {
			col = Color.black;
			colPoint = Color.white;
		} else {
			// Disabled rows keep the same colours at 0.3 alpha. PointSprite is tinted white rather
			// than black.
			col = new Color(0f,0f,0f,0.3f);
			colPoint = new Color(1f,1f,1f,0.3f);
		}

		
		LvLabel.color = col;
		LvNumLabel.color = col;
		PointSprite.color = colPoint;
		PointNumLabel.color = col;
		RightSprite.color = col;
		KindIconSprite.color = col;
		SetumeiLabel.color = col;
		LvMaxLabel.color = col;

	}
}
