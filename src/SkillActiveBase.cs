/*
 * Registers a factory entry that builds a skill whose config loading and effects are exactly those
 * inherited from SkillBase.
 */
using UnityEngine;
using Config;
using Msg;
using DG.Tweening;

//主动技能,啥也不做
public class SkillActiveBase : SkillBase
{
    // 可能的构造函数
    public SkillActiveBase(){}

    // 注册名称
    static public void Regist_SkillActiveBase()
    {
        SkillFactory.Instance().Regist("SkillActiveBase", () =>
        {
            return new SkillActiveBase();
        });
    }

    public override void LoadConfig(Config.skill.Types.Record r)
    {
        base.LoadConfig(r);
    }
}
