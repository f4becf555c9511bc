/*
 * Four-part loop list layout: a separator, relic rows, another separator and scroll rows, with
 * parts 0 and 2 addressed by plain numbers. SetLineNums counts either the player's own relics or
 * another player's, as chosen by XCollection's mIsCheckOneself. Scrolls are always counted from
 * the player's own list, at three per row rounded up.
 */
using UnityEngine;
using UnityEngine.UI;


using Msg;

public class PrefabNameRulerOfCollection : LoopScrollPrefabNameRuleProvider
{
    public const int KPartRelics = 1;

    public const int KPartScrolls = 3;

    public const int KPartNums = 4;

    void Awake()
    {
        mPartNums = new int[KPartNums];
        mPartPrefabName = new string[KPartNums];
        mPartPrefabName[0] = "Prefabs/Main/ScrollSeperator123";
        mPartPrefabName[KPartRelics] = "Prefabs/Main/ItemLine_Collection_Relics";
        mPartPrefabName[2] = "Prefabs/Main/ScrollSeperator123";
        mPartPrefabName[KPartScrolls] = "Prefabs/Main/ItemLine_Scrolls";

        AutoCalGridHeights();
    }

    void OnEnable()
    {
        SetLineNums();
    }

    public override void SetLineNums()
    {
        mPartNums[0] = 1;
        mPartNums[2] = 1;
        int datalineNum = -1;
        if (XCollection.sXCollection.mIsCheckOneself)
        {
            datalineNum = (XCards.sXCards.mListPackageRelicsCard.Count + 2) / 3;
        }
        else
        {
            datalineNum = (XCollection.sXCollection.mListOtherRelics.Count + 2) / 3;
        }
        // An empty section still gets one row, and the matching empty prompt is shown. For
        // example, 0 relics give (0+2)/3 = 0, which is raised to 1.
        if (datalineNum == 0)
        {
            datalineNum = 1;
            XCollection.sXCollection.mNotCardPromptForRelics.gameObject.SetActive(true);
        }
        else
        {
            XCollection.sXCollection.mNotCardPromptForRelics.gameObject.SetActive(false);
        }
        mPartNums[KPartRelics] = datalineNum;
        datalineNum = (XCards.sXCards.mListPackageScrollsCard.Count + 2) / 3;
        if (datalineNum == 0)
        {
            datalineNum = 1;
            XCollection.sXCollection.mNotCardPromptForScrolls.gameObject.SetActive(true);
        }
        else
        {
            XCollection.sXCollection.mNotCardPromptForScrolls.gameObject.SetActive(false);
        }
        mPartNums[KPartScrolls] = datalineNum;
        RecalTotalCount();
    }

}
