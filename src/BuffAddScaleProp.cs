/*
 * Adds its six values onto the BuffData on each round within its lifetime, so they pile up: as_atk
 * 0.1 over three rounds adds 0.3.
 */
using UnityEngine;

public class BuffAddScaleProp : BattleBuff
{
	public float as_atk;

	public float as_damage;

	public float as_direct_damage;

	public float as_rec;

	public float as_hp;

	public float as_max_hp;

	public BuffAddScaleProp(int maxRoundNums) : base(maxRoundNums)
	{
	}

	public override void DoRoundEffect(BuffData bd)
	{
		bd.as_atk += this.as_atk;
		bd.as_damage += this.as_damage;
		bd.as_direct_damage += this.as_direct_damage;
		bd.as_rec += this.as_rec;
		bd.as_hp += this.as_hp;
		bd.as_max_hp += this.as_max_hp;
	}
}
