/*
 * ScriptableObject holding a list of rows, each a ShuukaiNum string with three ulong arrays.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Entity_StageShuukai : ScriptableObject 
{
	[Serializable]
	public class Param 
	{
		public string ShuukaiNum;
		public ulong[] TekiHpBai;
		public ulong[] RunScoreBai;
		public ulong[] TekiScoreBai;
		
	}
	public List<Param> param = new List<Param>();
}
