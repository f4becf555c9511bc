using UnityEngine;

/// <summary>
/// A hero card or an enemy on the battlefield: base stats, buffs, and the damage entry points the
/// skills and buffs use. The Get* totals apply this round's BuffData.
/// </summary>
public abstract class BattleUnit : MonoBehaviour
{
    public int mUnitId;
    public int mElementType;
    public int mBaseAttack;
    public int mCurAttack;
    public int mMaxHP;
    public int mCurHP;
    public int mMaxDef;
    public int mRec;

    public BattleBuffs mBuffs;
    public BuffData mBuffData = new BuffData();

    public BuffData BuffData()
    {
        return mBuffData;
    }

    public virtual BattleBuffs Buffs()
    {
        return mBuffs;
    }

    public virtual bool IsHero()
    {
        return false;
    }

    public abstract Config.item.Types.Record Record();

    /// <summary>
    /// A heal (scaled by the unit's hp buffs) or a loss, kept within 0 and the total max HP.
    /// </summary>
    public virtual void AddHP(int hp)
    {
        if (hp > 0)
        {
            hp = (int)(hp * mBuffData.HpScale);
        }
        mCurHP = Mathf.Clamp(mCurHP + hp, 0, GetTotalMaxHp());
    }

    public virtual float GetHpPercent()
    {
        int max = GetTotalMaxHp();
        return max > 0 ? (float)mCurHP / max : 0f;
    }

    public abstract void OnDamage(int damage, int attackElementType, BattleUnit h, TDamageType dt);

    public abstract void OnDamageAfterElementScale(int damage, float ams_damage, TDamageType dt);

    public abstract void OnDirectDamage(int directDamage, TDamageType dt);

    /// <summary>
    /// This round's attack (accumulated by merges and combos) with the attack buffs.
    /// </summary>
    public int GetTotalAttack()
    {
        return (int)(mCurAttack * mBuffData.AtkScale);
    }

    public int GetBaseTotalAttack()
    {
        return (int)(mBaseAttack * mBuffData.AtkScale);
    }

    public int GetTotalMaxHp()
    {
        return (int)(mMaxHP * mBuffData.MaxHpScale);
    }

    public int GetTotalRecovery()
    {
        return (int)(mRec * mBuffData.RecScale);
    }
}
