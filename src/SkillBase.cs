/*
 * Holds the state and default behaviour that the skill classes inherit: targeting filters,
 * duration, energy, cooldown, the additive (as_) and subtractive (ms_) scale values, conditions
 * and the description dictionary. SkillFactory creates the object and LoadConfig fills it from one
 * skill record; subclasses then read their own fields and run CheckData. At use time
 * GetTargetRange stores the caster in mTempSelf and collects matching living units through
 * IsMatchTargetRange. IsCondOK checks the loaded conditions against mTempSelf, and GetDesc builds
 * display text by substituting mDict values into the translated record text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Config;
using Msg;
using DG.Tweening;

//技能表现内容:
//播放动作/增加BUFF/对BUFF值进行修改/对我方棋盘石头进行改变

public class SkillBase
{
    // 技能作用对象类型
    public TSkillTargetType mTargetType;
    // 技能作用我方/敌方
    public TSkillHeroTargetRange mTargetRange;
    /// <summary>
    /// Any_Hero_Type, Any_Hero_Race and NoElement act as wildcards in the target filters.
    /// </summary>
    public Msg.TTag_HeroType mTagHeroType = Msg.TTag_HeroType.Any_Hero_Type;
    public Msg.TTag_HeroRace mTagHeroRace = Msg.TTag_HeroRace.Any_Hero_Race;
    public Msg.TElement mTargetElement;
    /// <summary>
    /// LoadConfig logs an error and turns a configured 0 into 1, so a loaded skill never holds 0.
    /// </summary>
    public int mContinueRounds = 0; //持续回合数: 0表示只执行一次 1执行持续类并持续下一轮 ...
    public int mMaxEnergy = 0;  //最大能量
    public int mCD = 0; //冷却计数器:每经过一轮减等于0则可以执行
    public bool mIsActive;   //是否是主动技能
    /// <summary>
    /// Caster of the latest GetTargetRange call; IsMatchTargetRange rejects every unit while it is
    /// null, and IsCondOK passes it to the conditions.
    /// </summary>
    public BattleUnit mTempSelf = null;
    /// <summary>
    /// Placeholder name to value for GetDesc; filled with Add, so adding the same key twice, e.g.
    /// by calling LoadConfig again, throws.
    /// </summary>
    public Dictionary<string, float> mDict = new Dictionary<string, float>();
    public List<SkillCondBase> mConds = new List<SkillCondBase>();
    public Config.skill.Types.Record mRecord = null;

    // state minus
    public float ms_atk = 0.0f;
    public float ms_damage = 0.0f;
    public float ms_direct_damage = 0.0f;
    public float ms_rec = 0.0f;
    public float ms_hp = 0.0f;
    public float ms_max_hp = 0.0f;
    // state add
    public float as_atk = 0.0f;
    public float as_damage = 0.0f;
    public float as_direct_damage = 0.0f;
    public float as_rec = 0.0f;
    public float as_hp = 0.0f;
    public float as_max_hp = 0.0f;

    // 注册名称
    static public void Regist_SkillBase()
    {
        SkillFactory.Instance().Regist("SkillBase", () =>
        {
            return new SkillBase();
        });
    }

    // 技能作用目标是否满足条件
    public bool IsMatchTargetRange(BattleUnit h)
    {
        // Rejects dead units (HP 0 or less) and units failing a non-wildcard race, type or element
        // filter, then accepts by side: friend ranges take units on the caster's side, the caster
        // included, enemy ranges take the other side, and ERange_Self takes only the caster's id.
        // Any other range value matches nothing.
        if (mTempSelf == null)
        {
            return false;
        }

        if (h.mCurHP <= 0)
        {
            return false;
        }

        if (mTagHeroRace != Msg.TTag_HeroRace.Any_Hero_Race && mTagHeroRace != (Msg.TTag_HeroRace)h.Record().TagHerorace)
        {
            return false;
        }

        if (mTagHeroType != Msg.TTag_HeroType.Any_Hero_Type && mTagHeroType != (Msg.TTag_HeroType)h.Record().TagHerotype)
        {
            return false;
        }

        if (mTargetElement != Msg.TElement.NoElement && mTargetElement != (Msg.TElement)h.Record().ElementType)
        {
            return false;
        }

        if (mTargetRange == TSkillHeroTargetRange.ERange_AllFriends || mTargetRange == TSkillHeroTargetRange.ERange_AFriend)
        {
            if (h.IsHero() == mTempSelf.IsHero())
                return true;
        }

        if (mTargetRange == TSkillHeroTargetRange.ERange_AllEnemys || mTargetRange == TSkillHeroTargetRange.ERange_AEnemy)
        {
            if (h.IsHero() != mTempSelf.IsHero())
                return true;
        }

        if (mTargetRange == TSkillHeroTargetRange.ERange_Self)
        {
            if (h.mUnitId == mTempSelf.mUnitId)
                return true;
        }

        return false;
    }

    //取得竞技场技能相关的角色
    public List<Msg.Item> GetRalatedItem(Msg.RoleInfo roleInfo, int formIndex)
    {
        var list = new List<Msg.Item>();
        // Lists the heroes of one formation of the given role that pass the race, type and element
        // filters; side, HP and target range are not checked here.
        var form = roleInfo.ExtendInfo.Formations[formIndex];

        XRole xr = ZaldeVex.MonoSingleton<XRole>.instance;
        // The shared XRole points at roleInfo only while the items are looked up and is reset to
        // null before returning.
        xr.OtherRoleInfo = roleInfo;
        for (int i = 0; i < form.HeroIds.Count; ++i)
        {
            // Ids of 0 or less are skipped without a lookup.
            if (form.HeroIds[i] <= 0)
            {
                continue;
            }
            var item = xr.GetItem(TItemType.Ehero, form.HeroIds[i]);
            var record = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.item>(), item.StaticId);
            bool bAdd = true;
            if (mTagHeroRace != Msg.TTag_HeroRace.Any_Hero_Race && mTagHeroRace != (Msg.TTag_HeroRace)record.TagHerorace)
            {
                bAdd = false;
            }
            else if (mTagHeroType != Msg.TTag_HeroType.Any_Hero_Type && mTagHeroType != (Msg.TTag_HeroType)record.TagHerotype)
            {
                bAdd = false;
            }
            else if (mTargetElement != Msg.TElement.NoElement && mTargetElement != (Msg.TElement)record.ElementType)
            {
                bAdd = false;
            }

            if (bAdd)
            {
                list.Add(item);
            }
        }
        xr.OtherRoleInfo = null;
        return list;
    }

    public virtual List<BattleUnit> GetTargetRange(BattleUnit self)
    {
        mTempSelf = self;
        var targets = new List<BattleUnit>();
        // Only hero-and-enemy skills pick units; other target types get an empty list, though
        // mTempSelf is still updated.
        if (mTargetType != TSkillTargetType.ETarget_HeroAndEnemy)
        {
            return targets;
        }

        // self hero
        List<HeroItem> hitems = new List<HeroItem>();
        hitems.AddRange(HeroContainer.sInstance.mHeroItems);
        hitems = hitems.FindAll((h) => {
            if (h != null && IsMatchTargetRange(h))
            {
                return true;
            }
            return false;
        });

        if (hitems.Count > 0)
        {
            // add friend or enemy rand hero
            if (((mTargetRange == TSkillHeroTargetRange.ERange_AFriend && self.IsHero()) || 
                    (mTargetRange == TSkillHeroTargetRange.ERange_AEnemy && !self.IsHero())))
            {
                targets.Add(hitems[UnityEngine.Random.Range(0, hitems.Count)]);
            }
            else
            {
                targets.AddRange(hitems.ToArray());
            }
        }

        // enemy
        List<EnemyItem> eitems = new List<EnemyItem>();
        eitems.AddRange(EnemyContainer.sInstance.mEnemyItemArry);
        eitems = eitems.FindAll((h) => {
            if (h != null && IsMatchTargetRange(h))
            {
                return true;
            }
            return false;
        });
        // Same selection as for heroes, with the side test reversed because these are enemy units.
        if (eitems.Count > 0)
        {
            // add friend or enemy rand hero
            if (((mTargetRange == TSkillHeroTargetRange.ERange_AFriend && !self.IsHero()) ||
                     (mTargetRange == TSkillHeroTargetRange.ERange_AEnemy && self.IsHero())))
            {
                targets.Add(eitems[UnityEngine.Random.Range(0, eitems.Count)]);
            }
            else
            {
                targets.AddRange(eitems.ToArray());
            }
        }
        return targets;
    }

    public virtual void LoadConfig(Config.skill.Types.Record r)
    {
        // Stored first because CheckData, GetDesc and _LoadBaseConfig all read mRecord.
        mRecord = r;
        mTargetType = (TSkillTargetType)r.TargetType;
        mTargetRange = (TSkillHeroTargetRange)r.TargetRange;
        mTagHeroRace = (Msg.TTag_HeroRace)r.TagHerorace;
        mTagHeroType = (Msg.TTag_HeroType)r.TagHerotype;
        mTargetElement = (Msg.TElement)r.TargetElement;
        // The key contains "element", so GetDesc can also replace [$target_element] with an
        // element name.
        mDict.Add("target_element", r.TargetElement);

        mContinueRounds = r.RoundNums;
        if (mContinueRounds == 0)
        {
            XDebug.LogErrorFormat("Skill {0} round nums should not be 0", r.Id);
            mContinueRounds = 1;
        }
        // Only the value 1 gives true.
        mIsActive = r.IsActive == 1 ? true : false;
        mMaxEnergy = r.MaxEnergy;
        mCD = r.Cd;

        _LoadBaseConfig(r);

        // A condition is built only when Cond1N is above 0; otherwise the record adds no
        // condition.
        if(r.Cond1N > 0)
        {
            var cond = new SkillCond1();
            cond.Load(r);
            mConds.Add(cond);
        }
    }

    private void _LoadBaseConfig(Config.skill.Types.Record r)
    {
        as_atk = r.AsAtk;
        as_damage = r.AsDamage;
        as_direct_damage = r.AsDirectDamage;
        as_rec = r.AsRec;
        as_hp = r.AsHp;
        as_max_hp = r.AsMaxHp;
        ms_atk = r.MsAtk;
        ms_damage = r.MsDamage;
        ms_direct_damage = r.MsDirectDamage;
        ms_rec = r.MsRec;
        ms_hp = r.MsHp;
        ms_max_hp = r.MsMaxHp;

        // Both scale sets go into mDict so descriptions can show them as [%as_atk], [as_atk] and
        // the like.
        mDict.Add("ms_atk", ms_atk);
        mDict.Add("ms_damage", ms_damage);
        mDict.Add("ms_direct_damage", ms_direct_damage);
        mDict.Add("ms_rec", ms_rec);
        mDict.Add("ms_hp", ms_hp);
        mDict.Add("ms_max_hp", ms_max_hp);
        mDict.Add("as_atk", as_atk);
        mDict.Add("as_damage", as_damage);
        mDict.Add("as_direct_damage", as_direct_damage);
        mDict.Add("as_rec", as_rec);
        mDict.Add("as_hp", as_hp);
        mDict.Add("as_max_hp", as_max_hp);
        mDict.Add("round_nums", mRecord.RoundNums);
    }
    
    //检查技能配置数据是否合法
    protected virtual void CheckData()
    {
        // Each subtractive scale that is exactly zero only logs an error; loading goes on with the
        // value as is.
        if(ms_atk == 0.0f)
        {
            XDebug.LogErrorFormat("skill {0} {1} err", mRecord.Id, "ms_atk");
        }
        if (ms_damage == 0.0f)
        {
            XDebug.LogErrorFormat("skill {0} {1} err", mRecord.Id, "ms_damage");
        }
        if (ms_direct_damage == 0.0f)
        {
            XDebug.LogErrorFormat("skill {0} {1} err", mRecord.Id, "ms_direct_damage");
        }
        if (ms_rec == 0.0f)
        {
            XDebug.LogErrorFormat("skill {0} {1} err", mRecord.Id, "ms_rec");
        }
        if (ms_hp == 0.0f)
        {
            XDebug.LogErrorFormat("skill {0} {1} err", mRecord.Id, "ms_hp");
        }
        if (ms_max_hp == 0.0f)
        {
            XDebug.LogErrorFormat("skill {0} {1} err", mRecord.Id, "ms_max_hp");
        }
    }

    public virtual string GetDesc()
    {
        // Leader skills ignore the record's description text and build their own through
        // GetLeaderDesc.
        if(mRecord.IsLeader == 1)
        {
            return GetLeaderDesc();
        }

        string s0 = mRecord.Des;
        string s1 = ZaldeVex.Translator.Get(s0, string.Empty);
        // [%key] becomes the value times 100 truncated, e.g. 0.255 gives 25%, and [key] becomes
        // the raw value, both passed through ColorFmt.FmtDelta.
        foreach (var kv in mDict)
        {
            // The test uses the bare key, so any bracket form of it in the text passes.
            if (!s1.Contains(kv.Key))
            {
                continue;
            }

            string s = string.Format("[%{0}]", kv.Key);
            string s2 = string.Format("{0}%", (int)(kv.Value * 100));
            s2 = ColorFmt.FmtDelta(s2);
            s1 = s1.Replace(s, s2);
            s = string.Format("[{0}]", kv.Key);
            s2 = ColorFmt.FmtDelta(kv.Value.ToString());
            s1 = s1.Replace(s, s2);

            // Keys containing "element" also replace [$key] with the element name for the stored
            // number.
            if(kv.Key.Contains("element"))
            {
                string se = XGameConst.GetElementName((int)kv.Value);
                s = string.Format("[${0}]", kv.Key);
                s1 = s1.Replace(s, se);
            }
        }

        return s1;
    }

    protected virtual string GetLeaderDesc()
    {
        return "TODO leader desc by inherited class";
    }

    // 开始对局时生效
    public virtual void Apply_OnStart(BattleUnit self)
    {
    }

    // 回合开始时生效
    public virtual void Apply_OnTurn(BattleUnit self)
    {
    }

    // 立即生效一次性 ?
    public virtual void Apply_AtOnce(BattleUnit self)
    {
    }

    // 执行主技能
    public virtual void Apply(BattleUnit self)
    {
        // The base version only runs the condition check.
        if(!IsCondOK())
        {
            return;
        }
    }

    // 在BUFF中执行
    public virtual void Apply_InBuff(BuffData bd, BattleUnit self)
    {
        if (!IsCondOK())
        {
        }
    }

    public virtual bool IsCondOK()
    {
        // A skill with no conditions passes; otherwise every condition must accept mTempSelf, and
        // the first failure ends the check.
        if(mConds.Count == 0)
        {
            return true;
        }
        for(int i=0; i<mConds.Count; i++)
        {
            if(!mConds[i].IsOK(mTempSelf))
            {
                return false;
            }
        }
        return true;
    }

    public string GetName()
    {
        return ZaldeVex.Translator.Get(mRecord.Name,string.Empty);
    }
}
