/*
 * Holds per-hero stats with lazily built skill data, and a formation paired with its hero items
 * and team totals.
 */
using Msg;
using System.Collections.Generic;
using UnityEngine;

public class ItemDynamicData
{
    public int mAttack;
    public int mRecovery;
    public int mHp;
    public int mPwr;
    public Item mItem;
    public Config.item.Types.Record mRecord;
    SkillData mSkillData;

    public SkillData SkillData
    {
        get
        {
            // Built once on first read from mRecord, so mRecord must be set before then; later
            // changes to it are ignored.
            if (mSkillData == null)
            {
                mSkillData = new SkillData();
                mSkillData.Init(mRecord);
            }
            return mSkillData;
        }
    }


}

public class BattleFormationInfo
{
    public Formation formation;
    public List<ItemDynamicData> heroItems;
    public int teamAtk;
    public int teamDef;
    public int teamCardNums;
    public int teamCarTotalStar;
    public int allyAtk;
    public int allyDef;
}
