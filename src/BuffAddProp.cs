/*
 * Round-start buff that hits its unit with element-scaled damage, direct damage and healing, each
 * only when its amount is positive; the constructor's flag makes it fire as soon as it is added.
 */
using UnityEngine;

public class BuffAddProp : BattleBuff
{
	public int damage;

	public int direct_damage;

	public int heal;

	public BuffAddProp(int maxRoundNums) : base(maxRoundNums)
	{
		this.mExcute_AtRoundStart = true;
	}

	public override void DoRoundEffect(BuffData bd)
	{
	}

	public override void DoRoundEffect_Start(BuffData bd, BattleUnit bu)
	{
		if (this.damage > 0)
		{
			bu.OnDamageAfterElementScale(this.damage, 1f, TDamageType.ESkill);
		}
		if (this.direct_damage > 0)
		{
			bu.OnDirectDamage(this.direct_damage, TDamageType.ESkill);
		}
		if (this.heal > 0)
		{
			bu.AddHP(this.heal);
		}
	}
}
