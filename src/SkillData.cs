/*
 * Holds one hero's leader, active and passive skills, built from the hero's item record through
 * SkillFactory. Init builds them once. SetNextTestActiveSkill and PredictNextTestActiveSkill walk
 * the skill table to swap in another active skill and log what they pick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Config;
using Msg;
using DG.Tweening;

//hero skill data
public class SkillData
{
    public SkillBase mLeaderSkill = null;   //领导力技能 一般是增加其他英雄属性
    public SkillBase mActiveSkill = null;   //主动技能
    public List<SkillBase> mPassiveSkills = new List<SkillBase>();
    /// <summary>
    /// Set only after the null check, so a call with a null record does not block a later Init.
    /// </summary>
    bool _inited = false;

    public void Init(Config.item.Types.Record hRecord)
    {
        if (hRecord == null)
        {
            XDebug.LogError("item is null when create SkillData");
            return;
        }

        if (_inited)
        {
            return;
        }
        _inited = true;

        var sf = SkillFactory.Instance();
        // Leader and active skill stay null when the id is 0 or less, not in the table, or names
        // an unregistered class; null passives are left out of the list.
        mLeaderSkill = sf.CreateSkillByID(hRecord.LeadSkillId);
        mActiveSkill = sf.CreateSkillByID(hRecord.BattleSkillId);
        for (int i = 0; i < hRecord.PsSkillIds.Count; i++)
        {
            var skill = sf.CreateSkillByID(hRecord.PsSkillIds[i]);
            if (skill != null)
                mPassiveSkills.Add(skill);
        }
    }

    /// <summary>
    /// Static, so the position is shared by every SkillData and kept between calls.
    /// </summary>
    static int sTestIndex = 756;
    public void SetNextTestActiveSkill()
    {
        while(true)
        {
            ++sTestIndex;
            var rcs = CfgMgr.GetTable<Config.skill>().Records;
            // Once past the table end the index stays there, and later calls only log the end
            // message.
            if (sTestIndex >= rcs.Count)
            {
                break;
            }
            var sk = rcs[sTestIndex];
            if(sk.IsActive == 1 && sk.IsFullSkill == 1 && sk.ClassName.CompareTo("0") != 0)
            {
                XDebug.LogErrorFormat("----SetNextTestActiveSkill index{0},SkillID:{1}", sTestIndex, sk.Id);
                mActiveSkill = SkillFactory.Instance().CreateSkillByID(sk.Id);
                break;
            }
        }
        XDebug.LogErrorFormat("----End SetNextTestActiveSkill");
    }

    public void PredictNextTestActiveSkill()
    {
        // Works on a copy so the shared index does not move, yet it still replaces mActiveSkill
        // with the skill it finds.
        int si = sTestIndex;
        while (true)
        {
            ++si;
            var rcs = CfgMgr.GetTable<Config.skill>().Records;
            if (si >= rcs.Count)
            {
                break;
            }
            var sk = rcs[si];
            if (sk.IsActive == 1 && sk.IsFullSkill == 1 && sk.ClassName.CompareTo("0") != 0)
            {
                XDebug.LogError("----------------------------------");
                XDebug.LogErrorFormat(">>>>Next index{0},SkillID:{1}", si, sk.Id);
                mActiveSkill = SkillFactory.Instance().CreateSkillByID(sk.Id);
                XDebug.LogErrorFormat("{0}", mActiveSkill.GetDesc());
                break;
            }
        }
    }
}
