/*
 * Turns balls of one element into another element at a given level over a number of rounds.
 * LoadConfig reads the counts, elements and target level, records them in mDict for GetDesc and
 * runs CheckData. Apply changes nothing itself; it attaches to the caster a BuffUsingSkill holding
 * this skill, flagged for round start and lasting mContinueRounds. Apply_InBuff checks the
 * conditions at that moment, computes the count and asks GridManager to change the balls.
 */
using UnityEngine;
using Config;
using Msg;
using DG.Tweening;

//从某种类型的的方块 变为另外一种元素的某个等级
public class SkillUpgradeBall : SkillBase
{
    public float src_hp_per_percent = 0.0f;                                    //源 对每生命百分比
    public int src_base = 0;                                                   //源 基础数量
    public int src_add = 0;                                                    //源 变色数量
    public Msg.TElement src_element;                                           //源 元素类型
    public Msg.TElement dest_element;                                          //目标 元素类型
    public int dest_level = 0;                                                 //目标 方块等级

    // 可能的构造函数
    public SkillUpgradeBall()
    {
    }

    // 注册名称
    static public void Regist_SkillUpgradeBall()
    {
        SkillFactory.Instance().Regist("SkillUpgradeBall", () =>
        {
            return new SkillUpgradeBall();
        });
    }

    public override void LoadConfig(Config.skill.Types.Record r)
    {
        base.LoadConfig(r);
        src_hp_per_percent = r.SrcHpPerPercent;
        src_base = r.SrcBase;
        src_add = r.SrcAdd;
        src_element = (Msg.TElement)r.SrcElement;
        dest_level = r.DestLevel;
        dest_element = (Msg.TElement)r.DestElement;

        mDict.Add("src_hp_per_percent", src_hp_per_percent);
        mDict.Add("src_base", src_base);
        mDict.Add("src_add", src_add);
        mDict.Add("dest_level", dest_level);
        // Both element keys contain "element", so GetDesc can show [$src_element] and
        // [$dest_element] as element names.
        mDict.Add("src_element", (int)src_element);
        mDict.Add("dest_element", (int)dest_element);

        CheckData();
    }

    //检查技能配置数据是否合法
    protected override void CheckData()
    {
        base.CheckData();

        if (src_element >= Msg.TElement.UnknownElement)
        {
            XDebug.LogErrorFormat("Skill {0} src_element", mRecord.Id);
        }
        
        // Levels below 1 are logged; as with the other checks, the load goes on.
        if(dest_level < 1)
        {
            XDebug.LogErrorFormat("Skill {0} dest_level", mRecord.Id);
        }

        if(mRecord.TargetType != (int)TSkillTargetType.ETarget_Ball)
        {
            XDebug.LogErrorFormat("Skill {0} TargetType", mRecord.Id);
        }

        if(src_base + src_add == 0)
        {
            XDebug.LogErrorFormat("Skill {0} src_base + src_add == 0", mRecord.Id);
        }

    }

    public override void Apply(BattleUnit self)
    {
        var buff = new BuffUsingSkill(mContinueRounds);
        buff.mSkill = this;
        buff.mExcute_AtRoundStart = true;
        self.Buffs().AddBuff(buff);
    }

    public override void Apply_InBuff(BuffData bd, BattleUnit self)
    {
        if (!IsCondOK())
        {
            return;
        }
        // Same count rule as SkillChangeBall: e.g. a product of 2.9 truncates per to 2, so
        // src_base 1 and src_add 3 give 1 + 2 x 3 = 7 balls.
        int per = (int)(self.GetHpPercent() * src_hp_per_percent);
        int count = src_base + per * src_add;
        GridManager.sInstance.ChangeBallLevel(src_element, dest_element, dest_level, count);
    }

}
