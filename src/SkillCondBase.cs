using UnityEngine;
using Config;
using Config.item.Types;
using Config.role.Types;
using Config.heroname.Types;
using Config.costlist.Types;
using Config.rolelevelup.Types;
using Config.equiplevelup.Types;
using Config.equipskill.Types;
using Config.equipaction.Types;
using Config.emoji.Types;
using Msg;
using Msg.ClientMessage;
using DG.Tweening;

public class SkillCondBase
{
    public SkillCondBase()
    {
    }

    /// <summary>
    /// Defaults to false, so a subclass that does not override this always blocks its skill.
    /// </summary>
    public virtual bool IsOK(BattleUnit self)
    {
        return false;
    }
}
