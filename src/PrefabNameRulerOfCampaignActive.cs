/*
 * Lays out a loop scroll list in five parts, each with a prefab path and a row count: an ad
 * banner, a dungeon container, a separator, the selected campaign's level rows and a closing
 * separator. Awake fills in the prefab paths and calls AutoCalGridHeights. SetLineNums sets the
 * counts and then calls RecalTotalCount.
 */
using UnityEngine;
using UnityEngine.UI;

using Msg;
using SUIFW;

public class PrefabNameRulerOfCampaignActive : LoopScrollPrefabNameRuleProvider
{
    public const int KAdBG = 0;

    public const int KDungeonContainer = 1;

    public const int KPartScrollSeperator = 2;

    public const int KActiveCustomContainer = 3;

    public const int KPartScrollSeperator1 = 4;

    public const int KPartNums = 5;

    public int mCurSelectCampaign;

    void Awake()
    {
        mPartNums = new int[KPartNums];

        mPartPrefabName = new string[KPartNums];
        mPartPrefabName[KAdBG] = "Prefabs/Main/AdBG";
        mPartPrefabName[KDungeonContainer] = "Prefabs/Main/DungeonContainer";
        mPartPrefabName[KPartScrollSeperator] = "Prefabs/Main/ScrollSeperator123";
        mPartPrefabName[KActiveCustomContainer] = "Prefabs/Main/ActiveCustomContainer";
        mPartPrefabName[KPartScrollSeperator1] = "Prefabs/Main/ScrollSeperator123";

        AutoCalGridHeights();
    }

    void OnEnable()
    {
        SetLineNums();
        // The list is refilled only when this component's campaign id differs from the manager's
        // current selection.
        if (mCurSelectCampaign != CampaignActivityMar.Instance.mCurSelectCampaign)
        {
            ScrollRect.RefillCells();
        }
    }

    public override void SetLineNums()
    {
        int activeID = CampaignActivityMar.Instance.mCurSelectCampaign;
        mPartNums[KAdBG] = 1;
        mPartNums[KDungeonContainer] = 1;
        mPartNums[KPartScrollSeperator] = 1;
        // The number of level rows is the first LevelNums entry of the selected campaign's record.
        mPartNums[KActiveCustomContainer] = XRole.instance.GetCampaignRecordByID(activeID).LevelNums[0];

        mPartNums[KPartScrollSeperator1] = 1;

        RecalTotalCount();
    }
}
