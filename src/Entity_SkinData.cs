/*
 * Enums for skin IDs, part kinds and passive kinds, and a ScriptableObject whose serializable
 * Param rows tie each skin ID to a part kind, a passive kind with its numbers, and display
 * strings.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public enum EN_SKIN_KIND{
	EN_NON_SKIN = 0,
	EN_PONY_TAIL,
	EN_LONG_HAIR,
	EN_SHORT_HAIR,
	EN_TWIN_TAIL,
		
	EN_MUGIWARA_HAT,
	EN_HEADBAND_HAT,
	EN_RIBBON_HAT,
	EN_AX_HAT,
	EN_HEADPHONE_HAT,
		
	EN_CAT_EAR,
	EN_RABBIT_EAR,
	EN_SHEEP_EAR,
	EN_FOX_EAR,
	EN_DEVIL_EAR,
		
	EN_BAG_BACK,
	EN_DRAGON_BACK,
	EN_BEAR_BACK,
	EN_SWORD_BACK,
		
	EN_DRAGON_TAIL,
	EN_SMART_TAIL,
	EN_FOX_TAIL,
	EN_DEVIL_TAIL,
	EN_HUWA_TAIL,
		
	EN_HG,
	EN_KOUSEN_HG,
	EN_FLOWR_HG,
	
	EN_AS,
	EN_CAT_AS,
	EN_TRMPET_AS,
	
	EN_RL,
	EN_TUNA_RL,
	EN_KANOKE_RL,
	
	EN_SKIN_TICKET,
	
	/// <summary>
	/// Values run from zero with no gaps, so EN_SKIN_MAXNUM equals the count of kinds before it,
	/// EN_SKIN_TICKET included.
	/// </summary>
	EN_SKIN_MAXNUM,
	
	
}

public enum EN_PARTS_KIND{
	/// <summary>
	/// EN_NON_PARTS is -1 so that the real part kinds start at zero with EN_HAIR.
	/// </summary>
	EN_NON_PARTS = -1,
	EN_HAIR,
	EN_HAT,
	EN_EAR,
	EN_SHOULDER,
	EN_TAIL,
	EN_GUN,
	EN_MGUN,
	EN_RGUN,
}

public enum EN_PASSIVE_KIND{
	EN_NON_PASSIVE = 0,
	EN_DOUGA_UP,
	EN_RUN_UP,
	EN_BOSS_UP,
	EN_GUN_UP,
	EN_MGUN_UP,
	EN_RGUN_UP,
}

public class Entity_SkinData : ScriptableObject 
{
	[Serializable]
	public class Param 
	{
		public EN_SKIN_KIND ID;
		public string Name;
		public EN_PARTS_KIND PartsKind;
		
		public EN_PASSIVE_KIND PassiveKind;
		public long DefaultNum = 0;
		public long UpNum = 0;
		public long UseItemNum = 0;
		
		public string SkillKouka;
		public string Setumei;
		public string IconName;
		public EN_ANIME_CELL_KIND AnimeCellKind;

	}
	public List<Param> param = new List<Param>();
}
