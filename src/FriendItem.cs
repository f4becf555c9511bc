/*
 * Fills one row of the looping vertical scroll list with up to three FriendHerosGridSingleItem
 * cards. The row index is mapped onto data that depends on the shared grid type. In friend mode,
 * request rows come first, followed by friend rows. In support mode, a layout provider gives each
 * row a part number, and that part decides which filtered role list to show. The support list is
 * rebuilt and sorted by cooldown, power and star for each row. The first support entry can also
 * show a newbie guide marker on the first card.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Msg;
using SUIFW;
using ZaldeVex;
using Google.Protobuf.Collections;

public class FriendItem : MonoBehaviour
{
    /// <summary>
    /// One card per column. Slot kIndex shows data item row * KLineCount + kIndex.
    /// </summary>
    public FriendHerosGridSingleItem[] mFriendHerosGridSingleItem = new FriendHerosGridSingleItem[KLineCount];
    /// <summary>
    ///  好友WillCome
    /// </summary>
    RepeatedField<RequestEvent> mReqFriendList;
    /// <summary>
    /// Reloaded from XRole in Awake and in InitSupportUIFormUICard, so the new instance created
    /// here is only a placeholder until then.
    /// </summary>
    public RepeatedField<RoleBriefInfo> mSystemSupportRoleBriefInfoArry = new RepeatedField<RoleBriefInfo>();
    List<RoleBriefInfo> mRoleBriefInfoArry;

    private const int KLineCount = 3;
    /// <summary>
    /// Number of list lines placed before the first request row.
    /// </summary>
    private int mReqLine_Top = 2;
    int mReqListLine;
    int mFriendListLine;
    int mClanMembersLine;

    private LoopVerticalScrollRect __ScrollRect;

    void Awake()
    {
        mRoleBriefInfoArry = XRole.instance.RoleBriefInfoArry;
        mReqFriendList = XRole.instance.ReqFriendList;
        mSystemSupportRoleBriefInfoArry = XRole.instance.mSystemSupportRoleBriefInfoArry;
    }

    /// <summary>
    /// The grid type chooses the layout. EFriend uses the request-then-friends mapping. Every other
    /// type uses the part-based support mapping.
    /// </summary>
    private void ScrollCellIndex(int index)
    {
        if (XRole.instance.mCurHeroGridType == THeroGridType.EFriend)
        {
            InitFriendUIFormUICard(index);
        }
        else
        {
            InitSupportUIFormUICard(index);
        }
    }

    private void InitFriendUIFormUICard(int index)
    {     
        // Number of request rows, rounded up. For example, 4 requests give (4 + 3 - 1) / 3 = 2
        // lines.
        if (mReqFriendList.Count > 0)
        {
            mReqListLine = (mReqFriendList.Count + KLineCount - 1) / KLineCount;
        }
        else
        {
            mReqListLine = 0;
        }        
        for (int kIndex = 0; kIndex < KLineCount; kIndex++)
        {
            if (index < mReqListLine + mReqLine_Top)
            {
                int tmpIdx = index - 2;
                int realIndex = tmpIdx * KLineCount + kIndex;
                if (realIndex < mReqFriendList.Count)
                {
                    RequestEvent reqFriend = mReqFriendList[realIndex];
                    mFriendHerosGridSingleItem[kIndex].InitReqFrindHerosCardItem(reqFriend);
                }
                else
                {
                    mFriendHerosGridSingleItem[kIndex].InitReqFrindHerosCardItem(null);
                }
            }
            else
            {
                int tmpIdx = index - mReqListLine - 3;
                int realIndex = tmpIdx * KLineCount + kIndex;
                if (realIndex < mRoleBriefInfoArry.Count)
                {
                    RoleBriefInfo roleInfo = mRoleBriefInfoArry[realIndex];
                    mFriendHerosGridSingleItem[kIndex].InitFrindHerosCardItem(roleInfo);
                }
                else
                {
                    mFriendHerosGridSingleItem[kIndex].InitFrindHerosCardItem(null);
                }
            }
        }       
    }

    private LoopVerticalScrollRect ScrollRect
    {
        get
        {
            // Found lazily, two levels up the hierarchy, and cached, so the row must sit under a
            // LoopVerticalScrollRect's grandchild.
            if (__ScrollRect == null)
            {
                __ScrollRect = transform.parent.parent.GetComponent<LoopVerticalScrollRect>();
            }
            return __ScrollRect;
        }
    }

    private void InitSupportUIFormUICard(int index)
    {
        LoopScrollPrefabNameRuleProvider mLoopScrollPrefabNameRuleProvider = ScrollRect.prefabSource.mPrefabNameRuleProvider as LoopScrollPrefabNameRuleProvider;
        // The part number picks the data source. Part 1 is friends who are not clan members. Part
        // 3 is clan members other than the player. Any other part is system support roles that are
        // neither clan members nor friends.
        int tmpStartIndex = mLoopScrollPrefabNameRuleProvider.GetPartIndex(index);
        List<RoleBriefInfo> mDatasSort = new List<RoleBriefInfo>();
        // The lists are read again from XRole on each call, so every row sees the current data.
        RoleBriefInfoList ClanMembers = XRole.instance.Clan.Members;
        mSystemSupportRoleBriefInfoArry = XRole.instance.mSystemSupportRoleBriefInfoArry;
        mRoleBriefInfoArry = XRole.instance.RoleBriefInfoArry;
        mReqFriendList = XRole.instance.ReqFriendList;
        if (tmpStartIndex == 1)
        {
            for (int i = 0; i < mRoleBriefInfoArry.Count; i++)
            {
                var cur = mRoleBriefInfoArry[i];
                var flag = false; 
                for (int j = 0; j < ClanMembers.BriefInfos.Count; j++)
                {
                    if (ClanMembers.BriefInfos[j].Id == cur.Id)
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    mDatasSort.Add(cur);
                }
            }
        } 
        else if (tmpStartIndex == 3)
        {
            for (int i = 0; i < ClanMembers.BriefInfos.Count; i++)
            {
                var cur = ClanMembers.BriefInfos[i];
                if (cur.Id == XRole.instance.RoleInfo.Id)
                {
                    continue;
                }
                mDatasSort.Add(cur);
            }
        } 
        else
        {
            for (int i = 0; i < mSystemSupportRoleBriefInfoArry.Count; i++)
            {
                var cur = mSystemSupportRoleBriefInfoArry[i];
                var flag = false;

                for (int j = 0; j < ClanMembers.BriefInfos.Count; j++)
                {
                    if (ClanMembers.BriefInfos[j].Id == cur.Id)
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    for (int j = 0; j < mRoleBriefInfoArry.Count; j++)
                    {
                        if (mRoleBriefInfoArry[j].Id == cur.Id)
                        {
                            flag = true;
                            break;
                        }
                    }
                }

                if (!flag)
                {
                    mDatasSort.Add(cur);
                }
            }
        }
      
        // Each RoleId must appear only once in the supported list, because Dictionary.Add throws
        // on a repeated key.
        RepeatedField<SupportedItem> mSupportedItemArry = XRole.instance.mSupportedItemArry;
        Dictionary<long, long> mDatasSortDic = new Dictionary<long, long>();
        for (int i = 0; i < mSupportedItemArry.Count; i++)
        {
            mDatasSortDic.Add(mSupportedItemArry[i].RoleId, mSupportedItemArry[i].NextSupportTime);
        }

        // Sorts by remaining cooldown in ascending order. Roles with no entry count as 0, and
        // entries whose time has passed are negative, so they sort ahead of those roles. Ties go
        // to higher hero power first, then lower MaxStar. For example, remaining times of 0, 300
        // and -5 sort as -5, 0, 300.
        mDatasSort.Sort((x, y) =>
        {
            long xNextime = 0;
            long yNextime = 0;
            if(mDatasSortDic.ContainsKey(x.Id))
            {
                xNextime = (int)(mDatasSortDic[x.Id] - XTools.GetTimeStamp());
            }
            if (mDatasSortDic.ContainsKey(y.Id))
            {
                yNextime = (int)(mDatasSortDic[y.Id] - XTools.GetTimeStamp());
            }
            int result = xNextime.CompareTo(yNextime);
            ItemDynamicData xItemDynamicData = XRole.instance.GetDynamicData(new Item { StaticId = x.HeadID, PowerupLevel = x.HeadLv, AwakenLevel = x.HeadAwakenLv });
            ItemDynamicData yItemDynamicData = XRole.instance.GetDynamicData(new Item { StaticId = y.HeadID, PowerupLevel = y.HeadLv, AwakenLevel = y.HeadAwakenLv});
         
            if (result == 0)
            {
                result = yItemDynamicData.mPwr.CompareTo(xItemDynamicData.mPwr);
                if (result == 0)
                {
                    result = xItemDynamicData.mRecord.MaxStar.CompareTo(yItemDynamicData.mRecord.MaxStar);
                }
            }
            return result;
        });

        // Row offset inside the part, relative to the part's first line as given by the provider.
        int tmpIdx = index - mLoopScrollPrefabNameRuleProvider.GetPartStartLine(tmpStartIndex);
        for (int kIndex = 0; kIndex < KLineCount; kIndex++)
        {
            int realIndex = tmpIdx * KLineCount + kIndex;
            if (realIndex < mDatasSort.Count)
            {
                RoleBriefInfo roleBriefInfo = mDatasSort[realIndex];
                if (tmpStartIndex == 1)
                {
                    mFriendHerosGridSingleItem[kIndex].InitFrindHerosCardItem(roleBriefInfo);
                }
                else
                {
                    mFriendHerosGridSingleItem[kIndex].InitSupportHerosCardItem(roleBriefInfo);
                    // The first entry of a support part triggers the guide marker. It is always
                    // drawn on slot 0's prompt.
                    if (realIndex == 0)
                    {
                        ShowNewbieTip(true);
                    }

                }
            }
            else
            {
                if (tmpStartIndex == 1)
                {
                    mFriendHerosGridSingleItem[kIndex].InitFrindHerosCardItem(null);
                }
                else
                {
                    mFriendHerosGridSingleItem[kIndex].InitSupportHerosCardItem(null);
                }
            }

        }
    }

    /// <summary>
    /// Acts only while the guide bit is EguideStartCampaign. The NewbieRectParent component is
    /// added on first show and only destroys its marker when hidden.
    /// </summary>
    public void ShowNewbieTip(bool isShow)
    {
        if (XRole.instance.CurGuideBit() == TGuideBit.EguideStartCampaign)
        {
            var script = mFriendHerosGridSingleItem[0].mPrompt.GetComponent<NewbieRectParent>();
            if (isShow)
            {
                if (script == null)
                {
                    script = mFriendHerosGridSingleItem[0].mPrompt.AddComponent<NewbieRectParent>();
                }
                script.CreateNewbieRect(new Vector2(-20f, 20f));
            }
            else
            {
                if (script != null)
                {
                    script.DestroyNewbieRect();
                }
            }
        }
    }

    /// <summary>
    /// Clears the guide marker when the row is disabled, for example when the cell is recycled or
    /// the panel closes.
    /// </summary>
    private void OnDisable()
    {
        ShowNewbieTip(false);
    }
}
