/*
 * Single-part loop list of hero rows, three heroes per row. SetLineNums counts either the player's
 * own heroes or another player's, as chosen by XCollection's mIsCheckOneself, rounding up to whole
 * rows.
 */
using UnityEngine;
using UnityEngine.UI;

using Msg;

public class PrefabNameRulerOfCollectionHeroes : LoopScrollPrefabNameRuleProvider
{
    public const int KPartHeroes = 0;

    public const int KPartNums = 1;

    void Awake()
    {
        mPartNums = new int[KPartNums];
        mPartPrefabName = new string[KPartNums];
        mPartPrefabName[KPartHeroes] = "Prefabs/Main/ItemLine_Collection";

        AutoCalGridHeights();
    }

    void OnEnable()
    {
        SetLineNums();
    }

    public override void SetLineNums()
    {
        int datalineNum = -1;
        if (XCollection.sXCollection.mIsCheckOneself)
        {
            datalineNum = (XCards.sXCards.mListPackageHeroCard.Count + 2) / 3;
        }
        else
        {
            datalineNum = (XCollection.sXCollection.mListOtherHeroes.Count + 2) / 3;
        }
        // With no heroes the list still gets one row and the no-card prompt is shown; for example,
        // 4 heroes give 2 rows and hide the prompt.
        if (datalineNum == 0)
        {
            datalineNum = 1;
            XCollection.sXCollection.mNotCardPromptForHeroes.gameObject.SetActive(true);
        }
        else
        {
            XCollection.sXCollection.mNotCardPromptForHeroes.gameObject.SetActive(false);
        }
        mPartNums[KPartHeroes] = datalineNum;
        RecalTotalCount();
    }
}
