/*
 * A player's counters and gun stats; as a value type, every assignment copies all fields.
 */
using UnityEngine;
public struct ST_PlayerData
{
	public int HpCt;
	public int JumpCt;
	public EN_GUN_KIND GunKind;
	public decimal GunDamage;
	public long GunTamaNum;

	public float GunKankaku;
	public decimal MGunDamage;
	public decimal RGunDamage;
	public long MGunTamaUp;
	public long RGunTamaUp;
	public float GunNextCt;
	
	public bool RL_TamaSetFlg;

	public int LuckLv;
}
