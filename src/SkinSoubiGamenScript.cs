/*
 * Builds a scrolling list of skin choices, grouped under a title row for each part, and tracks the
 * created rows so that one part's rows can be redrawn after its equipped skin changes. Start
 * collects the rows into SkinList and lays them out top to bottom by lowering NowHeight for each
 * row it adds. RedrawParts reads the saved equipped skin and item data to refresh selection marks.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SkinSoubiGamenScript : MonoBehaviour
{
	public UILabel TicketNumLabel;
	
	private PlayerDataManagerScript PDataMSc;
	public GameObject PreTitleObj;
	public GameObject PreSkinObj;
	public GameObject AddScrollObj;
	
	/// <summary>
	/// Parallel to PartsKindes: each title labels the part at the same index.
	/// </summary>
	private String[] TitleNames = new string[]{"HEAD","HAT","HAIR","REAR","TAIL","HAND GUN","ASSAULT RIFLE","ROCKET LAUNCHER"};
	EN_PARTS_KIND[] PartsKindes = new EN_PARTS_KIND[]{EN_PARTS_KIND.EN_EAR,EN_PARTS_KIND.EN_HAT,EN_PARTS_KIND.EN_HAIR,EN_PARTS_KIND.EN_SHOULDER,EN_PARTS_KIND.EN_TAIL,EN_PARTS_KIND.EN_GUN,EN_PARTS_KIND.EN_MGUN,EN_PARTS_KIND.EN_RGUN};

	Vector3 TempVec3;

	float NowHeight;
	List<SkinSoubiScript> SkinList;
	
	
	// Use this for initialization
	void Start ()
	{
		PDataMSc = SingletonMonoBehaviour<PlayerDataManagerScript>.Instance;
		TempVec3 = new Vector3(0.0f,0.0f,0.0f);
		SkinList = new List<SkinSoubiScript>();
		
		AllSkinView();
	}
	
	/// <summary>
	/// Shows the ticket count with thousands separators; 12345 is shown as "12,345".
	/// </summary>
	public void SetPointNumLabel()
	{
		TicketNumLabel.text = string.Format("{0:#,##0}", PDataMSc.GameData.SkinTicket);
	}

	/// <summary>
	/// Starts at y 700 and lowers each title row by 100; a part is listed only when StageClearNo
	/// reaches its need: 1 for EN_MGUN, 4 for EN_RGUN and 0 for the rest.
	/// </summary>
	void AllSkinView()
	{
		GameObject wk_sbj;
		SkinTitleScript wk_sc;
		int pare_num;
		int need_clear_no;
		
		NowHeight = 700.0f;
		
		pare_num = TitleNames.Length;

		for (int title_kind = 0; title_kind < pare_num; title_kind++)
		{
			if(!string.IsNullOrEmpty(TitleNames[title_kind]))
			{
				need_clear_no = 0;
				
				if(PartsKindes[title_kind] == EN_PARTS_KIND.EN_MGUN)
				{
					need_clear_no = 1;
				}
				else if(PartsKindes[title_kind] == EN_PARTS_KIND.EN_RGUN)
				{
					need_clear_no = 4;
				}
				
				if(PDataMSc.GameData.StageClearNo >= need_clear_no)
				{
					wk_sbj = NGUITools.AddChild(AddScrollObj,PreTitleObj);
					
					NowHeight -= 100.0f;
					TempVec3.y = NowHeight;
					wk_sbj.transform.localPosition = TempVec3;
					wk_sc = wk_sbj.GetComponent<SkinTitleScript>();
					wk_sc.SetTitle(TitleNames[title_kind]);
					
					AddPartsSkin(PartsKindes[title_kind]);
				}
			}
		}
		
		AddScrollObj.GetComponent<UIScrollView>().ResetPosition();
		
		SetPointNumLabel();
	}

	/// <summary>
	/// Adds one row per skin of the part below the current NowHeight. The first row is 100 below
	/// its title and each later row is 135 lower; example: a title at 600 puts the rows at 500, 365
	/// and 230.
	/// </summary>
	void AddPartsSkin(EN_PARTS_KIND parts_kind)
	{
		GameObject wk_sbj;
		SkinSoubiScript wk_sbj_sc;
		int i;
		float top_space = 100.0f;

		EN_SKIN_KIND soubiskin = PDataMSc.GameData.SoubiSkin[(int)parts_kind];

		// Wearable parts get an extra "no skin" row first, shown as selected when nothing is
		// equipped.
		if(parts_kind == EN_PARTS_KIND.EN_HAT
		|| parts_kind == EN_PARTS_KIND.EN_EAR
		|| parts_kind == EN_PARTS_KIND.EN_SHOULDER
		|| parts_kind == EN_PARTS_KIND.EN_TAIL)
		{

			wk_sbj = NGUITools.AddChild(AddScrollObj,PreSkinObj);
			
			NowHeight -= top_space;
			TempVec3.y = NowHeight;
			wk_sbj.transform.localPosition = TempVec3;
			
			wk_sbj_sc = wk_sbj.GetComponent<SkinSoubiScript>();
			if(soubiskin == EN_SKIN_KIND.EN_NON_SKIN)
			{
				wk_sbj_sc.SetSkinKind(parts_kind,EN_SKIN_KIND.EN_NON_SKIN,this.gameObject,true);
			}
			else
			{
				wk_sbj_sc.SetSkinKind(parts_kind,EN_SKIN_KIND.EN_NON_SKIN,this.gameObject,false);
			}
			
			SkinList.Add(wk_sbj_sc);
			top_space = 135.0f;
		}
		
		int pare_num = PDataMSc.ExSkinData.param.Count;

		for (i = 0; i < pare_num; i++)
		{
			if(PDataMSc.ExSkinData.param[i].PartsKind == parts_kind)
			{
				wk_sbj = NGUITools.AddChild(AddScrollObj,PreSkinObj);
				
				NowHeight -= top_space;
				TempVec3.y = NowHeight;
				wk_sbj.transform.localPosition = TempVec3;
				
				wk_sbj_sc = wk_sbj.GetComponent<SkinSoubiScript>();
				
				// The param index doubles as the skin enum value, so the row whose index equals
				// the equipped skin is marked as selected.
				if((int)soubiskin == i)
				{
					wk_sbj_sc.SetSkinKind(parts_kind,(EN_SKIN_KIND)i,this.gameObject,true);
				}
				else
				{
					wk_sbj_sc.SetSkinKind(parts_kind,(EN_SKIN_KIND)i,this.gameObject,false);
				}
				
				SkinList.Add(wk_sbj_sc);
				top_space = 135.0f;
			}
		}
	}
	
	/// <summary>
	/// Redraws every listed row of the given part, marking the equipped one and passing that skin's
	/// SkinItems entry.
	/// </summary>
	public void RedrawParts(EN_PARTS_KIND pkind)
	{
		int list_num = SkinList.Count;
		EN_SKIN_KIND skind = PDataMSc.GameData.SoubiSkin[(int)pkind];
		
		for (var i = 0; i < list_num; i++)
		{
			if(SkinList[i].PartsKind == pkind)
			{
				if(SkinList[i].SkinKind == skind)
				{
					SkinList[i].DrawSkin(true,PDataMSc.GameData.SkinItems[(int)SkinList[i].SkinKind]);
				}
				else
				{
					SkinList[i].DrawSkin(false,PDataMSc.GameData.SkinItems[(int)SkinList[i].SkinKind]);
				}
			}
		}
	}
}
