/*
 * Two-part loop list layout: one formation grid row, then card rows of three. On enable,
 * SetLineNums rounds the hero card count up to whole rows; for example, 7 cards give (7+2)/3 = 3
 * rows.
 */
using UnityEngine;
using UnityEngine.UI;


using Msg;

public class PrefabNameRulerOfCards : LoopScrollPrefabNameRuleProvider
{
    public const int KPartFormation = 0;

    public const int KPartCards = 1;

    public const int KPartNums = 2;

    void Awake()
    {
        mPartNums = new int[KPartNums];
        mPartPrefabName = new string[KPartNums];
        mPartPrefabName[KPartFormation] = "Prefabs/Main/TeamMyFormationGrid";
        mPartPrefabName[KPartCards] = "Prefabs/Main/ItemLine_Teams";

        AutoCalGridHeights();
    }

    void OnEnable()
    {
        SetLineNums();
    }

    public override void SetLineNums()
    {
        mPartNums[KPartFormation] = 1;
        mPartNums[KPartCards] = (XCards.sXCards.mListPackageHeroCard.Count + 2) / 3;
        RecalTotalCount();
    }

}
