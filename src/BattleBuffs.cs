/*
 * Holds one unit's buffs. A buff flagged for round start gets its start effect as soon as it is
 * added. Each round every buff is ticked, and buffs that report expiry are removed.
 */
using System.Collections.Generic;
using UnityEngine;

public class BattleBuffs
{
	private BattleUnit mUnit;

	public List<BattleBuff> mBuffs = new List<BattleBuff>();

	public BattleBuffs(BattleUnit bu)
	{
		this.mUnit = bu;
	}

	public void AddBuff(BattleBuff buff)
	{
		this.mBuffs.Add(buff);
		if (buff.mExcute_AtRoundStart)
		{
			buff.OnRound_Start(this.mUnit.BuffData(), this.mUnit);
		}
	}

	public void OnRound(int roundNums, BuffData bd)
	{
		// Expired buffs are gathered first and removed after the loop, so removal never shifts the
		// indices being walked.
		List<BattleBuff> list = new List<BattleBuff>();
		for (int i = 0; i < this.mBuffs.Count; i++)
		{
			bool flag = this.mBuffs[i].OnRound(roundNums, bd);
			if (flag)
			{
				list.Add(this.mBuffs[i]);
			}
		}
		for (int j = 0; j < list.Count; j++)
		{
			this.mBuffs.Remove(list[j]);
		}
	}

	public void OnRound_Start(int roundNums, BuffData bd)
	{
		for (int i = 0; i < this.mBuffs.Count; i++)
		{
			this.mBuffs[i].OnRound_Start(bd, this.mUnit);
		}
	}
}
