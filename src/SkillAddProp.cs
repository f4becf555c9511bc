/*
 * Builds a buff on each unit in the skill's target range, sized from the caster's own stats.
 * LoadConfig reads three source percentages and the destination kind, records the percentages in
 * mDict for description text, then runs CheckData. Apply checks the skill's conditions and gathers
 * targets through GetTargetRange. It then computes one total from the caster and attaches a
 * BuffAddProp lasting mContinueRounds to each target, as damage, direct damage or heal.
 */
using UnityEngine;
using Config;
using Msg;
using DG.Tweening;

//为所有我方英雄增加属性
public class SkillAddProp : SkillBase
{
    public float src_atk_percent = 0.0f;    // 源 攻击力百分比
    public float src_hp_percent = 0.0f;     // 源 生命百分比
    public float src_rec_percent = 0.0f;    // 源 治疗力百分比
    public TDestPropType mDestPropType;  // 目标属性类型

    // 可能的构造函数
    public SkillAddProp() {}

    // 注册名称
    static public void Regist_SkillAddProp()
    {
        SkillFactory.Instance().Regist("SkillAddProp", () =>
        {
            return new SkillAddProp();
        });
    }

    public override void LoadConfig(Config.skill.Types.Record r)
    {
        base.LoadConfig(r);

        src_atk_percent = r.SrcAtkPercent;
        src_hp_percent = r.SrcHpPercent;
        src_rec_percent = r.SrcRecPercent;
        // The record holds the destination kind as a number; CheckData logs an error when it is
        // zero.
        mDestPropType = (TDestPropType)r.DestPropType;

        mDict.Add("src_atk_percent", src_atk_percent);
        mDict.Add("src_hp_percent", src_hp_percent);
        mDict.Add("src_rec_percent", src_rec_percent);

        CheckData();
    }

    //检查技能配置数据是否合法
    protected override void CheckData()
    {
        base.CheckData();

        if (mRecord.DestPropType == 0)
        {
            XDebug.LogErrorFormat("Skill {0} DestPropType", mRecord.Id);
        }

        if(src_atk_percent == 0.0f && src_hp_percent == 0.0f && src_rec_percent == 0.0f) {
            XDebug.LogErrorFormat("Skill {0} all is 0", mRecord.Id);
        }
    }

    public override void Apply(BattleUnit self)
    {
        if (!IsCondOK())
        {
            return;
        }
        var units = GetTargetRange(self);
        if(units.Count == 0)
        {
            return;
        }

        // Truncated to int once for all targets; e.g. max HP 1000 x 0.1 plus base attack 200 x 0.5
        // plus recovery 300 x 0 gives 100 + 100 + 0 = 200.
        int total = (int)(self.GetTotalMaxHp() * src_hp_percent +
                self.GetBaseTotalAttack() * src_atk_percent +
                self.GetTotalRecovery() * src_rec_percent);
        foreach (var unit in units)
        {
            var buff = new BuffAddProp(mContinueRounds);
            // 目标哪种类型属性增加
            if(mDestPropType == TDestPropType.EDestProp_Damage)
            {
                // Both damage kinds are multiplied by a scale taken from the caster's and the
                // target's element types, so each target can get a different value; heal uses the
                // total unchanged.
                float fScale = EnemyItem.GetElementScale(self.mElementType, unit.mElementType);
                buff.damage = (int)(total * fScale);
            }
            else if(mDestPropType == TDestPropType.EDestProp_DirectDamage)
            {
                float fScale = EnemyItem.GetElementScale(self.mElementType, unit.mElementType);
                buff.direct_damage = (int)(total * fScale);
            }
            else if(mDestPropType == TDestPropType.EDestProp_Heal)
            {
                buff.heal = total;
            }
            else
            {
                XDebug.LogErrorFormat("Skill {0} dest prop type err", mRecord.Id);
            }
            // Reached on every branch, so an unrecognized destination kind still adds the buff
            // after the error is logged.
            unit.Buffs().AddBuff(buff);
        }

    }
}
