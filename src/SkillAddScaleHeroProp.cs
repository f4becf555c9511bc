/*
 * Gives each unit in the skill's target range its own BuffAddScaleProp carrying the six additive
 * scale values that SkillBase loads, and builds the leader-skill description text. LoadConfig adds
 * nothing beyond the base load except running CheckData. Apply stops when the conditions fail or
 * no target matches; otherwise each target gets a buff lasting mContinueRounds.
 */
using System;
using System.Linq;
using UnityEngine;
using Config;
using Msg;
using DG.Tweening;

//自动增加我方英雄（或敌方）属性
public class SkillAddScaleHeroProp : SkillBase
{
    // 可能的构造函数
    public SkillAddScaleHeroProp() {}

    // 注册名称
    static public void Regist_SkillAddScaleHeroProp()
    {
        SkillFactory.Instance().Regist("SkillAddScaleHeroProp", () =>
        {
            return new SkillAddScaleHeroProp();
        });
    }

    public override void LoadConfig(Config.skill.Types.Record r)
    {
        base.LoadConfig(r);
        CheckData();
    }

    public override void Apply(BattleUnit self)
    {
        if (!IsCondOK())
        {
            return;
        }
        var units = GetTargetRange(self);
        if (units.Count == 0)
        {
            return;
        }
        foreach (var unit in units)
        {
            var buff = new BuffAddScaleProp(mContinueRounds);
            buff.as_atk = as_atk;
            buff.as_damage = as_damage;
            buff.as_direct_damage = as_direct_damage;
            buff.as_rec = as_rec;
            buff.as_hp = as_hp;
            buff.as_max_hp = as_max_hp;
            unit.Buffs().AddBuff(buff);
        }
    }

    /// <summary>
    /// Shows one percentage, the largest of as_atk, as_damage, as_rec and as_max_hp, so two stats
    /// with different values are both shown at the larger one.
    /// </summary>
    protected override string GetLeaderDesc()
    {
        float ar = Math.Max(as_atk, as_damage);
        ar = Math.Max(ar, as_rec);
        ar = Math.Max(ar, as_max_hp);
        string sr = string.Format("{0}%", ar * 100);
        sr = ColorFmt.FmtDelta(sr);

        // Only stats above 0.01 are named, joined with " and "; e.g. as_atk 0.5 and as_rec 0.5
        // give "50%" and "Attack and REC", and a set target element adds that element's name
        // before "heroes".
        string sa = string.Empty;
        if(as_atk > 0.01f)
            sa += "Attack";
        if(as_damage > 0.01f)
        {
            if(sa.Length == 0)
                sa += "Damage";
            else
                sa += " and Damage";
        }
        if(as_rec > 0.01f)
        {
            if(sa.Length == 0)
                sa += "REC";
            else
                sa += " and REC";
        }
        if(as_max_hp > 0.01f)
        {
            if(sa.Length == 0)
                sa += "HP";
            else
                sa += " and HP";
        }

        string sh = string.Empty;
        // Only element values from FireElement to DarkElement in enum order add a name; race and
        // type are added only when they are not the Any wildcard.
        if (mTargetElement >= Msg.TElement.FireElement && mTargetElement <= Msg.TElement.DarkElement)
        {
            sh += " ";
            sh += XGameConst.GetElementName((int)mTargetElement);
        }
        if (mTagHeroType != Msg.TTag_HeroType.Any_Hero_Type)
        {
            sh += " ";
            sh += XConsts.GetHeroTypeName(mTagHeroType);
        }
        if (mTagHeroRace != Msg.TTag_HeroRace.Any_Hero_Race)
        {
            sh += " ";
            sh += XConsts.GetHeroRaceName(mTagHeroRace);
        }

        string sf = "{0} {1} for all{2} heroes";
        return string.Format(sf, sr, sa, sh);
    }
}
