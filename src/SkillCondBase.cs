/*
 * Base condition whose IsOK rejects every unit unless a subclass overrides it.
 */
using UnityEngine;
using Config;
using Msg;
using DG.Tweening;

public class SkillCondBase
{
    public SkillCondBase()
    {
    }

    public virtual bool IsOK(BattleUnit self)
    {
        return false;
    }
}
