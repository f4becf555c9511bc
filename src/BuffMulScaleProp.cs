/*
 * Multiplies six BuffData values by its own on each round within its lifetime; the fields default
 * to 0, so any field not set to 1 zeroes the matching value.
 */
using UnityEngine;

public class BuffMulScaleProp : BattleBuff
{
	public float ms_atk;

	public float ms_damage;

	public float ms_direct_damage;

	public float ms_rec;

	public float ms_hp;

	public float ms_max_hp;

	public BuffMulScaleProp(int maxRoundNums) : base(maxRoundNums)
	{
	}

	public override void DoRoundEffect(BuffData bd)
	{
		bd.ms_atk *= this.ms_atk;
		bd.ms_damage *= this.ms_damage;
		bd.ms_direct_damage *= this.ms_direct_damage;
		bd.ms_rec *= this.ms_rec;
		bd.ms_hp *= this.ms_hp;
		bd.ms_max_hp *= this.ms_max_hp;
	}
}
