/*
 * Round-start buff that hands the BuffData and unit to its skill's Apply_InBuff, logging an error
 * when no skill is set.
 */
using UnityEngine;

public class BuffUsingSkill : BattleBuff
{
	public SkillBase mSkill;

	public BuffUsingSkill(int maxRoundNums) : base(maxRoundNums)
	{
		this.mExcute_AtRoundStart = true;
	}

	public override void DoRoundEffect_Start(BuffData bd, BattleUnit bu)
	{
		if (this.mSkill != null)
		{
			this.mSkill.Apply_InBuff(bd, bu);
		}
		else
		{
			XDebug.LogError("BuffUsingSkill skill is null");
		}
	}
}
