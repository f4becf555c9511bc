/*
 * Maps skill class names to constructors and builds configured skills from skill records. Instance
 * creates the single factory on first use and registers the skill classes. CreateSkillByID looks
 * up a record; CreateSkill picks the constructor by the record's ClassName and runs LoadConfig on
 * the new object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Config;
using Msg;
using DG.Tweening;

class SkillFactory
{
    static SkillFactory sInstance = null;
    bool _inited = false;
    Dictionary<string, Func<SkillBase>> mCreateFuncs = new Dictionary<string, Func<SkillBase>>();
    public static SkillFactory Instance()
    {
        if (sInstance == null)
        {
            // Assigned before Init so the Regist_ methods, which call Instance again, get this
            // object instead of building another.
            sInstance = new SkillFactory();
            sInstance.Init();
        }
        return sInstance;
    }


    public void Init()
    {
        if (_inited)
        {
            return;
        }
        SkillBase.Regist_SkillBase();
        SkillActiveBase.Regist_SkillActiveBase();
        SkillAddScaleHeroProp.Regist_SkillAddScaleHeroProp();
        SkillMulScaleHeroProp.Regist_SkillMulScaleHeroProp();
        SkillAddProp.Regist_SkillAddProp();
        SkillChangeBall.Regist_SkillChangeBall();
        SkillUpgradeBall.Regist_SkillUpgradeBall();
        SkillCombined.Regist_SkillCombined();

        _inited = true;
    }

    public void Regist(string name, Func<SkillBase> func)
    {
        // Names are lowercased here and in CreateSkill, so matching ignores case; a repeated name
        // logs an error and the later constructor replaces the earlier one.
        name = name.ToLower();
        if (mCreateFuncs.ContainsKey(name))
        {
            XDebug.LogError("repeat " + name);
            mCreateFuncs[name] = func;
        }
        else
        {
            mCreateFuncs.Add(name, func);
        }
    }

    public SkillBase CreateSkillByID(int skillID)
    {
        if(skillID <= 0)
        {
            return null;
        }
        var type = CfgMgr.GetTable<Config.skill>();
        var r = CfgMgr.GetRecordById(type, skillID);
        if (r != null)
        {
            return CreateSkill(r);
        }
        return null;
    }

    public SkillBase CreateSkill(Config.skill.Types.Record r)
    {
        string name = r.ClassName.ToLower();
        if (mCreateFuncs.ContainsKey(name))
        {
            var skill = mCreateFuncs[name]();
            skill.LoadConfig(r);
            return skill;
        }
        else
        {
            XDebug.LogErrorFormat("CreateSkill failed id:{0} name:{1} class:{2}", r.Id, r.Name, r.ClassName);
            return null;
        }
    }
}
