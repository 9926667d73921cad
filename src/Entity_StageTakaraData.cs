/*
 * ScriptableObject listing rows by StageNo, each with four tiers, L1 to L4; every tier declares an
 * EN_SKIN_KIND item array beside a float DropKaku array.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Entity_StageTakaraData : ScriptableObject {
	[Serializable]
	public class Param {
		public string StageNo;
		public EN_SKIN_KIND[] L1_Items;
		public float[] L1_DropKaku;
		public EN_SKIN_KIND[] L2_Items;
		public float[] L2_DropKaku;
		public EN_SKIN_KIND[] L3_Items;
		public float[] L3_DropKaku;
		public EN_SKIN_KIND[] L4_Items;
		public float[] L4_DropKaku;
	}
	
	public List<Param> param = new List<Param>();
}
