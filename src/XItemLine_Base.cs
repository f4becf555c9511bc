/*
 * Shared base for scrollable grid lines. Each line owns a fixed set of XItem slots and fills them
 * from an Item list for a given line index. Subclasses choose the list in _Do_ScrollCellIndex and
 * then call RebindGrid. ScrollCellIndex either forwards the index at once or stores it for
 * BaseUpdate, which subclasses call every frame, to apply after a short quiet gap. The enclosing
 * LoopScrollRect and its prefab-name rule provider are found on first use and cached.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Msg;

public class XItemLine_Base : MonoBehaviour {
    /// <summary>
    /// The screen a line belongs to. RebindGrid copies it into each bound slot's mLineType.
    /// </summary>
    public enum TType {
        ENone = 0,

        ETeams,
        EEditHero,
        EInventoryLoot,
        EInventoryCatalyst,
        EEditRelics,
        EPowerUpHero,
        ESelectSacrificeCard,
        EExpeditionSelectAlly,
        ESelectAlly,
        ECodex,
        ERelics,
        EScrolls,
        EPowerUpRelics,
        ESellHeroes,
        ESellRelics,
        EAddCard,
        EEquipRelics,
        ECollection_Hero,
        ECollection_Relics,
        EEventStore,
        EPackRewardShow,
    }

    /// <summary>
    /// Time.time of the latest deferred ScrollCellIndex call, read by BaseUpdate.
    /// </summary>
    protected float mLastSetTime = 0f;
    protected LoopScrollRect __mScrollRect;
    protected LoopScrollPrefabNameRuleProvider __mRule;

    protected LoopScrollRect mScrollRect {
        get {
            // The parent chain is searched on first use. If nothing is found, the error is logged
            // and the cache stays null, so the search runs again on the next access.
            if (__mScrollRect == null) {
                __mScrollRect = gameObject.GetFirstComponentInAllParent<LoopScrollRect>();
                if (__mScrollRect == null) {
                    XDebug.LogError("mScrollRect == null");
                }
            }
            return __mScrollRect;
        }
    }

    protected LoopScrollPrefabNameRuleProvider mRule {
        get {
            // Read only once a scroll rect exists. Otherwise it stays null, and RebindGrid then
            // uses the raw line index.
            if (__mRule == null && mScrollRect != null) {
                __mRule = mScrollRect.prefabSource.mPrefabNameRuleProvider;
            }
            return __mRule;
        }
    }



    /// <summary>
    /// The slots of one line, in column order. Their count is the number of items per line.
    /// </summary>
    public List<XItem> mListHeroGridSingle = new List<XItem>();
    /// <summary>
    /// Alternate slots used for experience cards, matched to mListHeroGridSingle by slot position.
    /// The list is empty when a line has none.
    /// </summary>
    public List<XItem> mListXItemTwo = new List<XItem>();
    /// <summary>
    /// Prompt objects for each slot, matched to mListHeroGridSingle by slot position. An empty list
    /// turns prompt handling off.
    /// </summary>
    public List<GameObject> mListPrompt = new List<GameObject>();
    public TType mType;

    bool mIsDelayScrollCellIndex = false;
    protected int mWillDoIndex = -1;    // 如果大于-1的话，说明将会被经常性设置数据，需要做delay便利，防止频繁更新数据导致的bug ************

    /// <summary>
    /// A stored index runs only after more than 0.05 s pass with no new one. For example, calls at
    /// 1.00 s and 1.03 s run once, with the second index, in the first frame after 1.08 s. The slot
    /// is then reset to -1.
    /// </summary>
    public void BaseUpdate() {
        if (mIsDelayScrollCellIndex && mWillDoIndex != -1) {
            float interval = Time.time;
            if (interval - mLastSetTime > 0.05f) {
                _Do_ScrollCellIndex(mWillDoIndex);
                mWillDoIndex = -1;
            }
        }
    }

    // 先缓存，再间隔一定时间做操作 ************
    public void ScrollCellIndex(int index) {
        if (mIsDelayScrollCellIndex) {
            mWillDoIndex = index;
            mLastSetTime = Time.time;
        } else {
            _Do_ScrollCellIndex(index);
        }
    }
    
    /// <summary>
    /// Binds slot i to item index*slots+i. When listSellNum is given, its nonzero entry for slot i
    /// is passed to RefreshInterfaceInfo; that entry is chosen by slot, not by item index.
    /// Otherwise zero is passed.
    /// </summary>
    public void RebindGrid(int index, List<Item> listItem, List<int> listSellNum = null) {
        int partIndex = 0;
        if (mRule) {
            partIndex = mRule.GetPartIndex(index);
            int latStartIndex = mRule.GetPartStartLine(partIndex);
            index -= latStartIndex;
        }
        
        int lineProgressIndex = index;
        int totalCount = listItem.Count;
        for (int i = 0, imax = mListHeroGridSingle.Count; i < imax; ++i) {
            int curIndex = lineProgressIndex * imax + i;
            if (curIndex < totalCount) {
                mListHeroGridSingle[i].mLineType = mType;
                
                mListHeroGridSingle[i].gameObject.SetActive(true);
                if (listSellNum != null && listSellNum[i] != 0) {
                    mListHeroGridSingle[i].RefreshInterfaceInfo(listItem[curIndex], listSellNum[i]);
                } else {

                    // 判断是否是经验卡
                    if (mListXItemTwo.Count != 0) {
                        // Experience cards are shown in the alternate slot instead. The regular
                        // slot and its selected-count holder are hidden, and prompt handling is
                        // skipped for them.
                        if (XConsts._ExpHeroCard.Contains(listItem[curIndex].StaticId) || listItem[curIndex].StaticId == 300270) {
                            mListXItemTwo[i].RefreshInterfaceInfo(listItem[curIndex], 0);
                            mListHeroGridSingle[i].gameObject.SetActive(false);
                            mListHeroGridSingle[i].mSelectedNum.transform.parent.gameObject.SetActive(false);
                            continue;   // 标识此次类型不做初始化处理
                        }
                    }
                    mListHeroGridSingle[i].RefreshInterfaceInfo(listItem[curIndex], 0);

                    // 界面清理预示
                    if (mListXItemTwo.Count != 0) {
                        // Hides an alternate slot that an experience card may have used on an
                        // earlier rebind of this line.
                        mListXItemTwo[i].gameObject.SetActive(false);
                    }

                    // 界面预示数据(Random Dungeon & Power Up)
                    if (mListPrompt.Count > 0) {
                        // The prompt used depends on which screen is open. The add-card screen
                        // prompts newbie heroes, the power-up screen prompts the level-up hero,
                        // and with neither open the prompt animation is removed. Items matching no
                        // rule on an open screen get no prompt call.
                        if (XAddCard.sXAddCard != null && XAddCard.sXAddCard.gameObject.activeSelf) {
                            // 如果是新手队伍
                            if (XGameConfig.Instance.KNewbieHeroStaticIds.Contains(listItem[curIndex].StaticId)) {
                                ZaldeVex.XMainGeneralMethod.RefreshPrompt(XMenu.sXMenu.mIsNeedSetLeader, mListPrompt[i]);
                            }
                        } else if (XPowerUpHero.sXPowerUpHero != null && XPowerUpHero.sXPowerUpHero.gameObject.activeSelf) {
                            if (XGameConfig.Instance.KHeroStaticID_ForLevelup == listItem[curIndex].StaticId) {
                                ZaldeVex.XMainGeneralMethod.RefreshPrompt(XMenu.sXMenu.mIsNeedUpgrade, mListPrompt[i]);
                            }
                        } else {
                            ZaldeVex.XMainGeneralMethod.RemovePromptAni(mListPrompt[i]);
                        }
                    }
                }
            } else {
                // The null check covers slots that pooling subclasses such as XItemLine_EventStore
                // have emptied and not refilled.
                if (mListHeroGridSingle[i] != null) {
                    mListHeroGridSingle[i].gameObject.SetActive(false);
                    if (mListHeroGridSingle[i].mSelectedNum != null) {
                        mListHeroGridSingle[i].mSelectedNum.transform.parent.gameObject.SetActive(false);
                    }
                }


                // EXP卡渲染初始化
                if (mListXItemTwo.Count > 0) {
                    mListXItemTwo[i].gameObject.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// A hook for subclasses to pick a data list and rebind; the base version does nothing.
    /// </summary>
    public virtual void _Do_ScrollCellIndex(int index) { }
}
