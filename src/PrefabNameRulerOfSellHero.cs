/*
 * Builds the hero selling list from one top row followed by rows of three hero cards from the card
 * package. The rows are recounted each time the component is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrefabNameRulerOfSellHero : LoopScrollPrefabNameRuleProvider
{
    public const int KPartSellTop = 0;
    public const int KPartCards = 1;
    public const int KPartNums = 2;

    void Awake()
    {
        mPartNums = new int[KPartNums];

        mPartPrefabName = new string[KPartNums] {
            "Prefabs/Main/sellTop", "Prefabs/Main/ItemLine_SellHeros" };
        AutoCalGridHeights();
    }

    void OnEnable()
    {
        SetLineNums();
    }

    public override void SetLineNums()
    {
        mPartNums[0] = 1;

        // No minimum row is kept here, so an empty package yields only the top row.
        mPartNums[1] = (XCards.sXCards.mListPackageHeroCard.Count + 2) / 3;

        RecalTotalCount();
    }
}
