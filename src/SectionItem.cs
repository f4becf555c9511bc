/*
 * Lays out one section's level nodes from the role's progress. Sections before the furthest open
 * one show all their levels, the furthest shows levels up to nextLevelInfo.y, and later sections
 * show none. With no levels reached, only the first battle appears. When a new level opens, its
 * node appears 2.5 s later, and that callback also unlocks CampaignManager's section arrows.
 */
using System.Collections.Generic;
using UnityEngine;

public class SectionItem : MonoBehaviour
{
    /// <summary>
    /// Up to eight level nodes; slot i holds level i + 1.
    /// </summary>
    public CustomItem[] mStarArry = new CustomItem[8];


    public void InitItem(int curOpenSectionID, int curSelectCampaign, bool isOpenNextLevel)
    {


        // Hands this section's nodes to XCampaignAni, replacing the previous section's.
        ZaldeVex.MonoSingleton<XCampaignAni>.instance.mListTra.Clear();
        ZaldeVex.MonoSingleton<XCampaignAni>.instance.mListTra.AddRange(mStarArry);

       



        int sectionMaxLevel = ZaldeVex.MonoSingleton<XRole>.instance.GetSectionMaxLevel(curSelectCampaign, curOpenSectionID - 1);
        Vector3Int nextLevelInfo = ZaldeVex.MonoSingleton<XRole>.instance.GetNextLevelInfo(curSelectCampaign);

        // Zero reached levels means only the first battle is shown. The items are deactivated
        // first, so no previously active ones remain.
        if (nextLevelInfo.z == 0)
        { 
            for (int i = 0; i < mStarArry.Length; i++)
            {
                mStarArry[i].gameObject.SetActive(false);
            }
            mStarArry[0].gameObject.SetActive(true);
            mStarArry[0].InitItem(XGameConfig.Instance.KFirstBattleID, curOpenSectionID, curSelectCampaign, isOpenNextLevel);

            return;
        }

        int curReachLevl = 0;
        for (int i = 0; i < mStarArry.Length; i++)
        {
            mStarArry[i].gameObject.SetActive(false);
        }
        if (nextLevelInfo.x > curOpenSectionID)
        {
            curReachLevl = sectionMaxLevel;
            for (int i = 0; i < sectionMaxLevel; i++)
            {
                int levelID = i + 1;
                mStarArry[i].gameObject.SetActive(true);
                mStarArry[i].InitItem(levelID, curOpenSectionID, curSelectCampaign, isOpenNextLevel);
            }
        }
        else if (nextLevelInfo.x == curOpenSectionID)
        {
            curReachLevl = nextLevelInfo.y;

            for (int i = 0; i < curReachLevl; i++)
            {

                int indexCopy = i;
                int levelID = indexCopy + 1;
                // With isOpenNextLevel set, the newest node is revealed after 2.5 s with its
                // arrow; indexCopy and levelID are per-iteration copies captured by the timer
                // callback. For example, with y = 4, nodes 1 to 3 appear now and node 4 appears
                // later.
                if (isOpenNextLevel && levelID == curReachLevl)
                {

                    vp_Timer.In(2.5f, () =>
                    {
                        CampaignManager.sInstance.mIsMovePoint = false;
                    
                        mStarArry[indexCopy].gameObject.SetActive(true);
                        mStarArry[indexCopy].InitItem(levelID, curOpenSectionID, curSelectCampaign, isOpenNextLevel);
                        mStarArry[indexCopy].CreateArrow();
                    });
                    continue;
                }
                mStarArry[i].gameObject.SetActive(true);
                mStarArry[i].InitItem(levelID, curOpenSectionID, curSelectCampaign, isOpenNextLevel);
            }
        }


    }

  
}
