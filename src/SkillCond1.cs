/*
 * A condition that compares the board's count of balls of one type and level with a configured
 * number, using the comparison sign read from the skill record by Load.
 */
using System;
using UnityEngine;
using Config;
using Msg;
using DG.Tweening;

//技能条件表达式为[个数X颜色]
class SkillCond1 : SkillCondBase
{
    public string cond1_sign;
    public int cond1_n;
    public int cond1_type;
    public int cond1_level;

    public void Load(Config.skill.Types.Record r)
    {
        cond1_sign = r.Cond1Sign;
        cond1_n = r.Cond1N;
        cond1_type = r.Cond1Type;
        cond1_level = r.Cond1Level;
    }

    public override bool IsOK(BattleUnit self)
    {
        var gm = GridManager.sInstance;
        int n = gm.GetBallNums(cond1_type, cond1_level);
        if(cond1_sign.Equals(">"))
        {
            return n > cond1_n;
        }
        else if(cond1_sign.Equals("<"))
        {
            return n < cond1_n;
        }
        else
        {
            // Any sign other than ">" or "<" is treated as equality.
            return n == cond1_n;
        }
    }
}
