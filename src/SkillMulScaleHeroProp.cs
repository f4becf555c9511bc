/*
 * Registers a factory for this skill under its name. When applied with its condition met, it gives
 * every target a multiplier buff that lasts mContinueRounds rounds.
 */
using UnityEngine;

public class SkillMulScaleHeroProp : SkillBase
{
    public static void Regist_SkillMulScaleHeroProp()
    {
        // This must run before the factory can create the skill by name.
        SkillFactory.Instance().Regist("SkillMulScaleHeroProp", () =>
        {
            return new SkillMulScaleHeroProp();
        });
    }

    public override void LoadConfig(Config.skill.Types.Record r)
    {
        base.LoadConfig(r);
        // CheckData runs after the base load, so it sees the fields the record just filled.
        CheckData();
    }

    public override void Apply(BattleUnit self)
    {
        if (!IsCondOK())
        {
            return;
        }

        //获取目标
        var TargetList = GetTargetRange(self);
        if (TargetList.Count == 0)
        {
            return;
        }

        //添加buff
        foreach (var unit in TargetList)
        {
            // A new buff is built for each unit, so no buff object is shared between targets.
            var newbuff = new BuffMulScaleProp(mContinueRounds);
            newbuff.ms_atk = ms_atk;
            newbuff.ms_damage = ms_damage;
            newbuff.ms_direct_damage = ms_direct_damage;
            newbuff.ms_rec = ms_rec;
            newbuff.ms_hp = ms_hp;
            newbuff.ms_max_hp = ms_max_hp;
            unit.Buffs().AddBuff(newbuff);
        }
    }
}
