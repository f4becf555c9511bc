/*
 * Base buff that counts rounds and runs a subclass effect while the count stays within
 * maxRoundNums, where -1 means no limit. Start-of-round calls and round calls are counted
 * separately.
 */
using UnityEngine;

public class BattleBuff
{
	public int maxRoundNums = 3;

	public bool mExcute_AtRoundStart;

	public int curRoundNums;

	public int curRoundStartNums;

	public BattleBuff(int maxRoundNums)
	{
		this.maxRoundNums = maxRoundNums;
	}

	public void OnRound_Start(BuffData bd, BattleUnit bu)
	{
		this.curRoundStartNums++;
		if (this.maxRoundNums == -1 || this.curRoundStartNums <= this.maxRoundNums)
		{
			this.DoRoundEffect_Start(bd, bu);
		}
	}

	/// <summary>
	/// Returns true once the buff has expired: with maxRoundNums 3, calls one to three apply the
	/// effect and return false, and the fourth returns true.
	/// </summary>
	public bool OnRound(int roundNums, BuffData bd)
	{
		this.curRoundNums++;
		if (this.maxRoundNums == -1 || this.curRoundNums <= this.maxRoundNums)
		{
			this.DoRoundEffect(bd);
			return false;
		}
		return true;
	}

	public virtual void DoRoundEffect(BuffData bd)
	{
	}

	public virtual void DoRoundEffect_Start(BuffData bd, BattleUnit bu)
	{
	}
}
