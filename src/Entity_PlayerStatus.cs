/*
 * ScriptableObject asset holding a list of per-level stat rows, one Param each. Param is
 * Serializable so Unity can store every row inside the asset, each with a Level string plus gun,
 * HP, jump and luck values.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Entity_PlayerStatus : ScriptableObject 
{
	[Serializable]
	public class Param 
	{
		public string Level;

		public ulong GunDamage = 0;
		public ulong GunDamageKeisuu = 0;
		public long GunDamagePoint = 0;
		public float GunKankaku = 0;
		public long GunKankakuPoint = 0;
		public double MGunDamage = 0;
		public long MGunDamagePoint = 0;
		public long MGunTamaUp = 0;
		public long MGunTamaPoint = 0;
		public double RGunDamage = 0;
		public long RGunDamagePoint = 0;
		public long RGunTamaUp = 0;
		public long RGunTamaPoint = 0;

		public int HpNum = 0;
		public long HpNumPoint = 0;

		public int JumpNum = 0;
		public long JumpNumPoint = 0;

		public long LuckPoint = 0;
	}

	public List<Param> param = new List<Param>();
}
