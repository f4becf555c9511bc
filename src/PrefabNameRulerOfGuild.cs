/*
 * Sets the guild list to one ad row and one search row, plus a single guild items row once the
 * role has a clan recommendation list. The counts are refreshed each time the component is
 * enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrefabNameRulerOfGuild : LoopScrollPrefabNameRuleProvider
{
    public const int KPartFormation = 0;
    public const int KPartScrollSeperator = 1;
    public const int KPartGuildItems = 2;
    public const int KPartNums = 3;

    void Awake()
    {
        mPartNums = new int[KPartNums];

        mPartPrefabName = new string[KPartNums] {
            "Prefabs/Main/JoinGuildAdItem", "Prefabs/Main/JoinGuildSearchItem"  ,  "Prefabs/Main/GuildItemPrent" };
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
        // Only null is checked here, so an empty recommendation list still produces one row.
        int count = ZaldeVex.MonoSingleton<XRole>.instance.mClanRecommendList == null ? 0 : 1;
        mPartNums[2] = count;

        RecalTotalCount();
    }

}
