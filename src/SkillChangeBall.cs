/*
 * Recolours balls on the board over a number of rounds. LoadConfig reads the count and element
 * settings, records them in mDict for GetDesc and runs CheckData. Apply changes nothing on the
 * board; it attaches to the caster a BuffUsingSkill holding this skill, flagged for round start
 * and lasting mContinueRounds. The board change is in Apply_InBuff, which checks the conditions at
 * that moment and computes how many balls to change.
 */
using UnityEngine;
using Config;
using Msg;
using DG.Tweening;

//改变棋盘石头
public class SkillChangeBall : SkillBase
{
    public float src_hp_per_percent = 0.0f; //源 对每生命百分比
    public int src_base = 0;    //源 基础数量
    public int src_add = 0; //源 变色数量
    public Msg.TElement src_element;   //源 元素类型
    public Msg.TElement dest_element;  //目标 元素类型

    // 可能的构造函数
    public SkillChangeBall()
    {
    }

    // 注册名称
    static public void Regist_SkillChangeBall()
    {
        SkillFactory.Instance().Regist("SkillChangeBall", () =>
        {
            return new SkillChangeBall();
        });
    }

    public override void LoadConfig(Config.skill.Types.Record r)
    {
        base.LoadConfig(r);
        src_hp_per_percent = r.SrcHpPerPercent;
        src_base = r.SrcBase;
        src_add = r.SrcAdd;
        src_element = (Msg.TElement)r.SrcElement;
        dest_element = (Msg.TElement)r.DestElement;

        mDict.Add("src_hp_per_percent", src_hp_per_percent);
        mDict.Add("src_base", src_base);
        mDict.Add("src_add", src_add);
        mDict.Add("src_element", (int)src_element);
        mDict.Add("dest_element", (int)dest_element);

        CheckData();
    }

    //检查技能配置数据是否合法
    protected override void CheckData()
    {
        base.CheckData();

        // Elements at or beyond UnknownElement in enum order are logged as invalid; none of these
        // checks stops the load.
        if (src_element >= Msg.TElement.UnknownElement)
        {
            XDebug.LogErrorFormat("Skill {0} src_element", mRecord.Id);
        }

        if (dest_element >= Msg.TElement.UnknownElement)
        {
            XDebug.LogErrorFormat("Skill {0} dest_element", mRecord.Id);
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
        // per is truncated to int before the multiply; e.g. GetHpPercent() x src_hp_per_percent of
        // 3.7 gives per 3, and with src_base 2 and src_add 1 the count is 2 + 3 x 1 = 5.
        int per = (int)(self.GetHpPercent() * src_hp_per_percent);
        int count = src_base + per * src_add;
        GridManager.sInstance.ChangeBallType(src_element, dest_element, count);
    }

}
