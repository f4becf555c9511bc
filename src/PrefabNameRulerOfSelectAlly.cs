/*
 * Fixes the ally selection list at exactly one row each of four prefabs, in this order: quick
 * loot, guild members, friends and hero grid. SetLineNums reads no game data.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrefabNameRulerOfSelectAlly : LoopScrollPrefabNameRuleProvider
{
    const int KPartNums = 4;

    void Awake()
    {
        mPartNums = new int[KPartNums];

        mPartPrefabName = new string[KPartNums] {
            "Prefabs/Main/quickLoot" , "Prefabs/Main/guildMembers" ,
            "Prefabs/Main/friends" ,"Prefabs/Main/heroGrid" };
        AutoCalGridHeights();
    }

    void OnEnable()
    {
        SetLineNums();
    }

    public override void SetLineNums()
    {
        mPartNums[0] = 1;
        mPartNums[1] = 1;
        mPartNums[2] = 1;
        mPartNums[3] = 1;

        RecalTotalCount();
    }

}
