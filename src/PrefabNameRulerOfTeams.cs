/*
 * Lays out the teams list as one formation grid row, one separator, and then hero card rows from
 * the card package, three cards to a row with the count rounded up.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrefabNameRulerOfTeams : LoopScrollPrefabNameRuleProvider
{
    public const int KPartFormation = 0;
    public const int KPartScrollSeperator = 1;
    public const int KPartCards = 2;
    public const int KPartNums = 3;

    void Awake()
    {
        mPartNums = new int[KPartNums];

        mPartPrefabName = new string[KPartNums] {
            "Prefabs/Main/TeamMyFormationGrid", "Prefabs/Main/ScrollSeperator123"  , "Prefabs/Main/ItemLine_Teams" };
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
        // For example, eleven cards give (11+2)/3 = 4 rows.
        mPartNums[2] = (XCards.sXCards.mListPackageHeroCard.Count + 2) / 3;

        RecalTotalCount();
    }

}
