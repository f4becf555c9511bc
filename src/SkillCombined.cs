/*
 * Bundles up to three child skills into one. LoadConfig loads the parent's own record, then builds
 * children from Child1 to Child3 through SkillFactory, which runs each child's own LoadConfig. Ids
 * of 0 or less, unknown ids and unregistered class names give null and are skipped. Each Apply
 * entry point first checks the parent's conditions, then forwards the same call to the children in
 * their configured order.
 */
using System.Collections.Generic;
using UnityEngine;
using Config;
using Msg;
using DG.Tweening;


public class SkillCombined : SkillBase
{
    /// <summary>
    /// Children keep their own mDict, target settings and conditions; the parent's fields only gate
    /// the calls.
    /// </summary>
    List<SkillBase> mChilds = new List<SkillBase>();

    // 可能的构造函数
    public SkillCombined() { }

    // 注册名称
    static public void Regist_SkillCombined()
    {
        SkillFactory.Instance().Regist("SkillCombined", () =>
        {
            return new SkillCombined();
        });
    }

    public override void LoadConfig(Config.skill.Types.Record r)
    {
        base.LoadConfig(r);

        List<int> ids = new List<int>();
        ids.Add(r.Child1);
        ids.Add(r.Child2);
        ids.Add(r.Child3);
        for(int i=0; i<ids.Count; i++)
        {
            var skill = SkillFactory.Instance().CreateSkillByID(ids[i]);
            if(skill != null)
            {
                mChilds.Add(skill);
            }
        }
    }

    /// <summary>
    /// Joins the children's descriptions with single spaces; the parent's own description text and
    /// leader flag are not used here.
    /// </summary>
    public override string GetDesc()
    {
        string sd = string.Empty;
        for(int i=0; i<mChilds.Count; i++)
        {
            if(i != 0)
            {
                sd += " ";
            }
            sd += mChilds[i].GetDesc();
        }
        return sd;
    }

    public override void Apply_OnStart(BattleUnit self)
    {
        if (!IsCondOK())
        {
            return;
        }
        for (int i = 0; i < mChilds.Count; i++)
        {
            mChilds[i].Apply_OnStart(self);
        }
    }

    public override void Apply_OnTurn(BattleUnit self)
    {
        if (!IsCondOK())
        {
            return;
        }
        for (int i = 0; i < mChilds.Count; i++)
        {
            mChilds[i].Apply_OnTurn(self);
        }
    }

    public override void Apply_AtOnce(BattleUnit self)
    {
        if (!IsCondOK())
        {
            return;
        }
        for (int i = 0; i < mChilds.Count; i++)
        {
            mChilds[i].Apply_AtOnce(self);
        }
    }

    public override void Apply(BattleUnit self)
    {
        if (!IsCondOK())
        {
            return;
        }
        for (int i = 0; i < mChilds.Count; i++)
        {
            mChilds[i].Apply(self);
        }
    }

    public override void Apply_InBuff(BuffData bd, BattleUnit self)
    {
        if (!IsCondOK())
        {
            return;
        }
        for (int i = 0; i < mChilds.Count; i++)
        {
            mChilds[i].Apply_InBuff(bd, self);
        }
    }

    public override bool IsCondOK()
    {
        return base.IsCondOK();
    }
}
