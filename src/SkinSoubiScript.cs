/*
 * One skin card on the skin equip screen. SetSkinKind binds a part slot, a skin kind and the
 * parent screen, then draws the card; it must run first because it fills PDataMSc and
 * SkinSoubiObj, which the other methods use. DrawSkin shows one of three looks: the empty no-skin
 * card, a locked card at level 0, or the full card with name, effect, level and upgrade cost. It
 * also marks the card new if the skin is among the flagged drops. The up and equip buttons change
 * GameData, save, and ask the parent SkinSoubiGamenScript to refresh.
 */
using UnityEngine;

public class SkinSoubiScript : MonoBehaviour {
	public UISprite EquipIconSprite;
	public UISprite SkinSprite;
	public UILabel SkinNameLabel;
	public UILabel SkinKoukaLabel;
	public UILabel SkinSetumeiLabel;
	public UILabel SkinLvLabel;
	public UILabel SkinLvNumLabel;
	public UISprite UpIconSprite;
	public UILabel SkinTicketNumLabel;
	public UISprite SkinTicketIconSprite;
	public UISprite BackImageSprite;

	public LevelupScript LevelupSc;

	public GameObject HatenaObj;
	public GameObject ViewObj;

	[HideInInspector] public EN_SKIN_KIND SkinKind;
	private GameObject SkinSoubiObj;
	[HideInInspector] public EN_PARTS_KIND PartsKind;

	private PlayerDataManagerScript PDataMSc;

	public GameObject NewSpriteObj;

	public GameObject LvMaxSpriteObj;

	public void UpButtonOn()
	{
		Entity_SkinData.Param eskin = PDataMSc.ExSkinData.param[(int)SkinKind];

		// Upgrading needs at least UseItemNum tickets. For example, with 12 tickets and a cost of
		// 10, it calls ChangeSkinTicket(-10) and raises the level by one; with too few tickets
		// nothing happens, not even a sound.
		if ((long)PDataMSc.GameData.SkinTicket >= eskin.UseItemNum) {
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE (EN_SE_SYSTEM.SE_POWERUP, false);
			PDataMSc.ChangeSkinTicket (-(eskin.UseItemNum));
			PDataMSc.GameData.SkinItems [(int)SkinKind] = PDataMSc.GameData.SkinItems [(int)SkinKind] + 1;
			PDataMSc.SaveData ();
			LevelupSc.DrawPowerUpObj ();
			// Compares against the equipped skin for this part so the equipped icon stays correct
			// after the redraw.
			EN_SKIN_KIND soubi_skin_kind = PDataMSc.GameData.SoubiSkin [(int)PartsKind];

			if (SkinKind == soubi_skin_kind) {
				DrawSkin (true, PDataMSc.GameData.SkinItems [(int)SkinKind]);
			} else {
				DrawSkin (false, PDataMSc.GameData.SkinItems [(int)SkinKind]);
			}

			SkinSoubiObj.GetComponent<SkinSoubiGamenScript> ().SetPointNumLabel ();
			PDataMSc.SetSkinPassiveData ();
		}
	}

	public void SoubiButtonOn()
	{
		// Equipping works only while the card is shown, which excludes locked skins at level 0.
		if (ViewObj.activeSelf) {
			SingletonMonoBehaviour<SoundManager>.Instance.PlaySE (EN_SE_SYSTEM.SE_CHIRIN, false);
			PDataMSc.GameData.SoubiSkin [(int)PartsKind] = SkinKind;
			PDataMSc.SaveData ();
			SkinSoubiObj.GetComponent<SkinSoubiGamenScript> ().RedrawParts (PartsKind);
		}
	}

	public void SetSkinKind(EN_PARTS_KIND p_kind, EN_SKIN_KIND s_kind, GameObject sobj, bool soubi)
	{
		PDataMSc = SingletonMonoBehaviour<PlayerDataManagerScript>.Instance;
		PartsKind = p_kind;
		SkinKind = s_kind;
		SkinSoubiObj = sobj;

		DrawSkin (soubi, PDataMSc.GameData.SkinItems[(int)SkinKind]);
	}

	private void CheckNewFlg()
	{
		// Only the first five drop entries are checked; a match with its new flag set shows the
		// badge.
		for (int i = 0; i < 5; i++) {
			if (PDataMSc.DropSkinData [i] == SkinKind) {
				if (PDataMSc.NewSkinFlg [i]) {
					NewSpriteObj.SetActive (true);
					return;
				}
			}
		}
		NewSpriteObj.SetActive (false);
	}

	public void DrawSkin(bool soubi, int lv)
	{
		CheckNewFlg ();

		if (SkinKind == EN_SKIN_KIND.EN_NON_SKIN) {
			HatenaObj.SetActive (false);
			ViewObj.SetActive (true);
			EquipIconSprite.gameObject.SetActive (soubi);
			SkinSprite.spriteName = "skin_none";
			BackImageSprite.spriteName = "frame_skin";
			SkinNameLabel.gameObject.SetActive (false);
			SkinKoukaLabel.gameObject.SetActive (false);
			SkinSetumeiLabel.gameObject.SetActive (false);
			SkinLvLabel.gameObject.SetActive (false);
			SkinLvNumLabel.gameObject.SetActive (false);
			SkinLvNumLabel.gameObject.SetActive (false);
			UpIconSprite.gameObject.SetActive (false);
			SkinTicketNumLabel.gameObject.SetActive (false);
			SkinTicketIconSprite.gameObject.SetActive (false);
			LvMaxSpriteObj.SetActive (false);
		} else if (lv == 0) {
			HatenaObj.SetActive (true);
			ViewObj.SetActive (false);
			BackImageSprite.spriteName = "frame_skin_none";
		} else {
			HatenaObj.SetActive (false);
			ViewObj.SetActive (true);
			BackImageSprite.spriteName = "frame_skin";
			EquipIconSprite.gameObject.SetActive (soubi);

			Entity_SkinData.Param eskin = PDataMSc.ExSkinData.param [(int)SkinKind];
			
			SkinSprite.spriteName = eskin.IconName;
			SkinNameLabel.text = eskin.Name;
			SkinKoukaLabel.text = eskin.SkillKouka;
			SkinSetumeiLabel.text = eskin.Setumei;

			// Skins without a passive show no level or upgrade controls, since there is nothing to
			// raise.
			if (eskin.PassiveKind == EN_PASSIVE_KIND.EN_NON_PASSIVE) {
				SkinLvLabel.gameObject.SetActive (false);
				SkinLvNumLabel.gameObject.SetActive (false);
				SkinLvNumLabel.gameObject.SetActive (false);
				UpIconSprite.gameObject.SetActive (false);
				SkinTicketNumLabel.gameObject.SetActive (false);
				SkinTicketIconSprite.gameObject.SetActive (false);
				LvMaxSpriteObj.SetActive (false);
			} else {
				// Level 50 and above counts as max: the max badge replaces the level and cost.
				if (lv >= 50) {
					LvMaxSpriteObj.SetActive (true);
					SkinLvLabel.gameObject.SetActive (false);
					SkinLvNumLabel.gameObject.SetActive (false);
					UpIconSprite.gameObject.SetActive (false);
					SkinTicketNumLabel.gameObject.SetActive (false);
					SkinTicketIconSprite.gameObject.SetActive (false);
				} else {
					LvMaxSpriteObj.SetActive (false);
					SkinLvLabel.text = "Lv.";
					SkinLvNumLabel.text = lv.ToString ();
					SkinLvNumLabel.gameObject.SetActive (true);
					UpIconSprite.gameObject.SetActive (true);
					SkinTicketNumLabel.gameObject.SetActive (true);
					SkinTicketIconSprite.gameObject.SetActive (true);
					SkinTicketNumLabel.text = eskin.UseItemNum.ToString ();	//必要枚数
					
					// With too few tickets, the up icon keeps its color at 0.3 alpha and the cost
					// turns red. The else branch resets both, so a redraw after gaining tickets
					// undoes the dimming.
					if ((long)PDataMSc.GameData.SkinTicket < eskin.UseItemNum) {
						Color orgc = new Color (1.0f, 1.0f, 1.0f);
						orgc = UpIconSprite.color;
						orgc.a = 0.3f;
						UpIconSprite.color = orgc;						//閾値を下回っている場合は薄く
						SkinTicketNumLabel.color = Color.red;			//文字を赤く
					} else {
						UpIconSprite.color = Color.white;				//白に戻しとく
						SkinTicketNumLabel.color = Color.black;			//文字を黒に
					}
				}
			}
		}
	}
}
