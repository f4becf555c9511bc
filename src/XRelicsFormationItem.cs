/*
 * Runs a row of relic slots on the formation-editing screen. Each XItem in mListXItem is one slot,
 * and Id -1 marks an empty slot throughout. ScrollCellIndex fills the slots from a role
 * formation's gear ids. An empty slot shows an add or a lock placeholder, chosen by comparing the
 * role level with that slot's unlock level. Slot clicks run a selection state machine whose state
 * lives in XEditRelics (mCurSelectedIndex for a slot, mCurSelectedIdInThePackage for an inventory
 * pick) and in the XTeams dictionaries, so a click can select, deselect, swap, move or equip.
 * Close buttons empty a slot and drop its id from the current formation's in-use dictionary.
 */
using Config;
using Msg;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class XRelicsFormationItem : MonoBehaviour {
    XEditRelics mXEditRelics;
    XTeamFormation mXTeamFormation;
    /// <summary>
    /// A slot's position in this list is its slot index, used against GearIds, mArrUnlockLevel and
    /// every click and close handler.
    /// </summary>
    public List<XItem> mListXItem = new List<XItem>();
    /// <summary>
    /// Formation last loaded by ScrollCellIndex.
    /// </summary>
    Formation mMsgFormation;

    /// <summary>
    /// Caches the singletons, so XEditRelics.sXEditRelics and XTeams.sXTeams must already be
    /// assigned when this component awakes.
    /// </summary>
    void Awake() {
        mXEditRelics = XEditRelics.sXEditRelics;
        mXTeamFormation = XTeams.sXTeams.mXTeamFormation;
        ResetInterfaceInfo();
    }

    /// <summary>
    /// Close listeners are added once here, while click listeners are rebuilt on every
    /// ScrollCellIndex call.
    /// </summary>
    void Start() {
        AddCloseEvent();
    }

    /// <summary>
    /// Rebinds the generic click handlers first, because OnClick removes all listeners and the
    /// locked-slot branch below must replace them afterwards. The loop runs over GearIds.Count, so
    /// mListXItem needs at least that many slots, and any slot beyond that count is left untouched.
    /// </summary>
    public void ScrollCellIndex(int index) {
        OnClick();
        mMsgFormation = ZaldeVex.MonoSingleton<XRole>.instance.GetFormation(index);


        for (int i = 0; i < mMsgFormation.GearIds.Count; i++) {
            // Each lambda captures its own copy j, so it keeps that slot's index instead of the
            // loop variable's final value.
            int j = i;
            // A gear id above zero means the slot is filled; zero or below means it is empty.
            if(mMsgFormation.GearIds[j] > 0) {
                Item item = ZaldeVex.MonoSingleton<XRole>.instance.GetItemAnyway(TItemType.Egear, mMsgFormation.GearIds[j]);
                mListXItem[j].ExtractMethodRefreshRelicsInfo(item, true);
                mListXItem[j].mCard.SetVisible(true);
            } else {
                mListXItem[j].mEditRelicsLv.gameObject.SetActive(true);
                mListXItem[j].mEditRelicsPlus.gameObject.SetActive(true);
                // Slot j is open once the role level reaches mArrUnlockLevel[j]. Example: at level
                // 10 with an unlock level of 15, the slot gets the lock sprite and the rank text
                // formatted with 15.
                if (ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.Level >= ZaldeVex.XMainGeneralMethod.mArrUnlockLevel[j]) {
                    mListXItem[j].mEditRelicsPlus.sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "plus");
                    mListXItem[j].mEditRelicsLv.text = ZaldeVex.Translator.Get("RELIC", "RELIC ");
                } else {
                    mListXItem[j].mEditRelicsPlus.sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "lock");
                    mListXItem[j].mEditRelicsLv.text = string.Format(ZaldeVex.Translator.Get("RANKFMT", "RANK "), ZaldeVex.XMainGeneralMethod.mArrUnlockLevel[j]);
                    // A locked slot drops the selection handler set by OnClick, so a tap opens the
                    // unlock popup with the required level instead.
                    mListXItem[j].mBtn.onClick.RemoveAllListeners();
                    mListXItem[j].mBtn.onClick.AddListener(() =>
                    {
                        SUIFW.UIManager.GetInstance().ShowUIForms("XRelicsUnlock");
                        XRelicsUnlock.sXRelicsUnlock.Refresh(ZaldeVex.XMainGeneralMethod.mArrUnlockLevel[j]);
                        return;
                    });
                }
                mListXItem[j].mCard.SetVisible(false);
                // Marks the slot as empty; the click and close handlers branch on this value.
                mListXItem[j].Id = -1;
            }
        }
    }

    /// <summary>
    /// Stores the new page in both XTeams and XEditRelics, then refreshes the cells. The refresh
    /// makes ScrollCellIndex rerun for the new formation, and the team name and power are updated
    /// afterwards.
    /// </summary>
    public void OnPageExchange(int pageIdx) {
        XDebug.LogFormat("OnPageExchange to {0}", pageIdx);
        XTeams.sXTeams.mCurFormationIndex = pageIdx;
        mXEditRelics.RefreshScrollRectPoint(pageIdx);
        mXEditRelics.ResetSavedRecord();
        // This is set before RefreshCells because the cell refresh and the click handlers read
        // mCurFormationIndex to pick the formation's dictionary.
        mXEditRelics.mCurFormationIndex = pageIdx;
        mXEditRelics.mLVS.RefreshCells();
        XEditRelics.sXEditRelics.SetTeamName();
        XEditRelics.sXEditRelics.RefreshPWR();
    }

    /// <summary>
    /// Each handler reads the selection state at click time and branches on it. The states are: a
    /// slot is already selected, an inventory item is selected, or nothing is selected.
    /// mDicFormationUpIdSingle maps item id to the inventory XItem used in the current formation.
    /// mDicIdHeroGridSingle holds the selected entry while a selection is active.
    /// </summary>
    void OnClick() {
        for (int i = 0; i < mListXItem.Count; i++) {
            int j = i;
            mListXItem[j].mBtn.onClick.RemoveAllListeners();

            mListXItem[j].mBtn.onClick.AddListener(() =>
            {
                int mCurSelectedIndex = XEditRelics.sXEditRelics.mCurSelectedIndex;
                int mCurSelectedIdInThePackage = XEditRelics.sXEditRelics.mCurSelectedIdInThePackage;
                // The indexer needs an entry for the current formation index; a missing key
                // throws.
                Dictionary<int, XItem> mDicFormationUpIdSingle = XTeams.sXTeams.mDicDicFormationUpIdSingle[XEditRelics.sXEditRelics.mCurFormationIndex];
                Dictionary<int, XItem> mDicIdHeroGridSingle = XTeams.sXTeams.mDicIdHeroGridSingle;
                if (mCurSelectedIndex != -1) {
                    // Tapping the selected slot again deselects it and restores the plus sprite.
                    // It also gives the slot's inventory card back its in-use mask.
                    if (j == mCurSelectedIndex) {
                        mListXItem[j].mSelectedIcon.SetVisible(false);
                        mListXItem[j].mEditRelicsPlus.sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "plus");
                        mListXItem[j].mBtnClose.gameObject.SetVisible(false);
                        XEditRelics.sXEditRelics.mCurSelectedIndex = -1;
                        mDicIdHeroGridSingle.Clear();
                        if (mListXItem[j].Id != -1) {
                            if (mDicFormationUpIdSingle.ContainsKey(mListXItem[j].Id)) {
                                if (mDicFormationUpIdSingle[mListXItem[j].Id] != null && mDicFormationUpIdSingle[mListXItem[j].Id].Id == mListXItem[j].Id) {
                                    mDicFormationUpIdSingle[mListXItem[j].Id].mInUseMask.SetVisible(true);
                                    mDicFormationUpIdSingle[mListXItem[j].Id].mSelectedIcon.SetVisible(false);
                                }
                            }
                        }
                    } else {
                        // When the selected slot holds an item, the two slots swap if the target
                        // is filled. If the target is empty, the item moves there and the source
                        // slot is emptied.
                        if (mListXItem[mCurSelectedIndex].Id != -1) {
                            int tempId = mListXItem[mCurSelectedIndex].Id;
                            if (mDicFormationUpIdSingle.ContainsKey(tempId)) {
                                if (mDicFormationUpIdSingle[tempId] != null && mDicFormationUpIdSingle[tempId].Id == tempId) {
                                    mDicFormationUpIdSingle[tempId].mSelectedIcon.SetVisible(false);
                                    mDicFormationUpIdSingle[tempId].mInUseMask.SetVisible(true);
                                }
                                mDicIdHeroGridSingle.Clear();
                            }
                            if (mListXItem[j].Id != -1) {
                                // The target's item is saved first, so the second exchange gives
                                // the source slot the target's item as it was before the swap.
                                Item tem = mListXItem[j].mItem;
                                mListXItem[mCurSelectedIndex].mBtnClose.gameObject.SetVisible(false);
                                HeroExchangeInTheFormation(j, mListXItem[mCurSelectedIndex].mItem);
                                HeroExchangeInTheFormation(mCurSelectedIndex, tem);
                                CancelSelected(mCurSelectedIndex);
                            } else {
                                HeroGoToBattle(j, mListXItem[mCurSelectedIndex], mListXItem[mCurSelectedIndex].Id);
                                ResetHeroFormationSingle(mCurSelectedIndex);
                            }
                            mXEditRelics.ResetSelectedIndexAndId();
                            mDicIdHeroGridSingle.Clear();
                        } else {
                            // When the selected slot is empty and the target is filled, the
                            // target's item moves into the selected slot and the target is
                            // emptied.
                            if (mListXItem[j].Id != -1) {
                                CancelSelected(mCurSelectedIndex);
                                HeroGoToBattle(mCurSelectedIndex, mListXItem[j], mListXItem[j].Id);
                                ResetHeroFormationSingle(j);
                                mXEditRelics.ResetSelectedIndexAndId();
                            } else {
                                // When both slots are empty, the selection just moves: the old
                                // slot goes back to plus and the target shows the exchange icon.
                                mListXItem[mCurSelectedIndex].mEditRelicsPlus.sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "plus");
                                mListXItem[j].mEditRelicsPlus.sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "exchangeIcon");
                                XEditRelics.sXEditRelics.mCurSelectedIndex = j;
                            }
                        }
                    }
                } else {
                    // An inventory item is selected and no slot is.
                    if (mCurSelectedIdInThePackage != -1) {
                        Debug.Log("mListXItem.Count---" + mListXItem.Count + "i----" + j);
                        if (mListXItem[j].Id != -1) {
                            // Tapping the slot that already holds the picked item cancels the
                            // selection and returns early.
                            if (mListXItem[j].Id == mCurSelectedIdInThePackage) {
                                CancelSelected(j);
                                mListXItem[j].mBtnClose.gameObject.SetVisible(false);
                                // The indexer requires the picked id to be present in
                                // mDicIdHeroGridSingle; a missing key throws.
                                if (mDicIdHeroGridSingle[mCurSelectedIdInThePackage].Id == mCurSelectedIdInThePackage) {
                                    mDicIdHeroGridSingle[mCurSelectedIdInThePackage].mSelectedIcon.SetVisible(false);
                                    mDicIdHeroGridSingle[mCurSelectedIdInThePackage].mInUseMask.SetVisible(true);
                                }
                                mDicIdHeroGridSingle.Clear();
                                mXEditRelics.ResetSelectedIndexAndId();
                                return;
                            }
                            // If the picked item already sits in another slot of this formation,
                            // that slot and this one swap items, and the handler then returns.
                            foreach (KeyValuePair<int, XItem> kvp in mDicFormationUpIdSingle) {
                                if (kvp.Key == mCurSelectedIdInThePackage) {
                                    if (mDicFormationUpIdSingle.ContainsKey(mCurSelectedIdInThePackage)) {
                                        if (mDicFormationUpIdSingle[mCurSelectedIdInThePackage] != null && mDicFormationUpIdSingle[mCurSelectedIdInThePackage].Id == mCurSelectedIdInThePackage) {
                                            mDicFormationUpIdSingle[mCurSelectedIdInThePackage].mSelectedIcon.SetVisible(false);
                                            mDicFormationUpIdSingle[mCurSelectedIdInThePackage].mInUseMask.SetVisible(true);
                                        }
                                    }
                                    // Stays 0 when no slot holds the picked id.
                                    int tempIndex = 0;
                                    for (int mm = 0; mm < mListXItem.Count; mm++) {
                                        if (mListXItem[mm].Id == mCurSelectedIdInThePackage) {
                                            mListXItem[mm].mSelectedIcon.SetVisible(false);
                                            mListXItem[mm].mBtnClose.gameObject.SetVisible(false);
                                            tempIndex = mm;
                                        }
                                    }
                                    Item tempItem = mListXItem[j].mItem;
                                    HeroExchangeInTheFormation(j, mDicFormationUpIdSingle[mCurSelectedIdInThePackage].mItem);
                                    HeroExchangeInTheFormation(tempIndex, tempItem);
                                    mXEditRelics.ResetSelectedIndexAndId();
                                    mDicIdHeroGridSingle.Clear();
                                    return;
                                }
                            }
                            // Otherwise the picked item replaces this slot's occupant. The old
                            // occupant's inventory card loses its in-use mask, and its id leaves
                            // the in-use dictionary.
                            int tempId = mListXItem[j].Id;
                            HeroGoToBattle(j, mDicIdHeroGridSingle[mCurSelectedIdInThePackage], mCurSelectedIdInThePackage);
                            if (mDicIdHeroGridSingle[mCurSelectedIdInThePackage].Id == mCurSelectedIdInThePackage) {
                                mDicIdHeroGridSingle[mCurSelectedIdInThePackage].mInUseMask.SetVisible(true);
                            }
                            if (mDicFormationUpIdSingle.ContainsKey(tempId)) {
                                if (mDicFormationUpIdSingle[tempId] != null && mDicFormationUpIdSingle[tempId].Id == tempId) {
                                    mDicFormationUpIdSingle[tempId].mInUseMask.SetVisible(false);
                                }
                            }
                            // Remove on a missing key just returns false.
                            mDicFormationUpIdSingle.Remove(tempId);
                            if (mDicIdHeroGridSingle[mCurSelectedIdInThePackage].Id == mCurSelectedIdInThePackage) {
                                mDicIdHeroGridSingle[mCurSelectedIdInThePackage].mSelectedIcon.SetVisible(false);
                            }
                        } else {
                            // The target is empty. Any slot already holding the picked item is
                            // cleared first, so the item ends up in one slot only.
                            for (int mm = 0; mm < mListXItem.Count; mm++) {
                                if (mListXItem[mm].Id == mCurSelectedIdInThePackage) {
                                    ResetHeroFormationSingle(mm);
                                }
                            }
                            HeroGoToBattle(j, mDicIdHeroGridSingle[mCurSelectedIdInThePackage], mCurSelectedIdInThePackage);
                            if (mDicIdHeroGridSingle[mCurSelectedIdInThePackage].Id == mCurSelectedIdInThePackage) {
                                mDicIdHeroGridSingle[mCurSelectedIdInThePackage].mSelectedIcon.SetVisible(false);
                                mDicIdHeroGridSingle[mCurSelectedIdInThePackage].mInUseMask.SetVisible(true);
                            }
                        }
                        mXEditRelics.ResetSelectedIndexAndId();
                        mDicIdHeroGridSingle.Clear();
                    } else {
                        // Nothing is selected, so this slot becomes the selection. If it is
                        // filled, it also shows its close button and marker, and its inventory
                        // card switches from in-use to selected.
                        mListXItem[j].mEditRelicsPlus.sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "exchangeIcon");
                        XEditRelics.sXEditRelics.mCurSelectedIndex = j;
                        if (mListXItem[j].Id != -1) {
                            mListXItem[j].mBtnClose.gameObject.SetVisible(true);
                            mListXItem[j].mSelectedIcon.SetVisible(true);
                            // Add throws on a duplicate key, so this needs every path that ends a
                            // selection to clear mDicIdHeroGridSingle first.
                            mDicIdHeroGridSingle.Add(mListXItem[j].Id, mListXItem[j]);
                            if (mDicFormationUpIdSingle.ContainsKey(mListXItem[j].Id)) {
                                if (mDicFormationUpIdSingle[mListXItem[j].Id] != null && mDicFormationUpIdSingle[mListXItem[j].Id].Id == mListXItem[j].Id) {
                                    mDicFormationUpIdSingle[mListXItem[j].Id].mInUseMask.SetVisible(false);
                                    mDicFormationUpIdSingle[mListXItem[j].Id].mSelectedIcon.SetVisible(true);
                                }
                            }
                        }
                    }
                }
            });
        }
    }

    /// <summary>
    /// Stores only the id and lets the slot redraw itself; item must be non-null.
    /// </summary>
    public void HeroExchangeInTheFormation(int index, Item item) {
        mListXItem[index].Id = item.Id;
        mListXItem[index].RefreshInterfaceInfoForFormationRelic();
    }

    public void CancelSelected(int index) {
        mListXItem[index].mSelectedIcon.SetVisible(false);
    }

    /// <summary>
    /// Puts the slots' transforms back in list order.
    /// </summary>
    public void ResetSibling() {
        for (int i = 0; i < mListXItem.Count; i++) {
            mListXItem[i].transform.SetSiblingIndex(i);
        }
    }

    /// <summary>
    /// Fills slot index with id and records xItem as in use in the current formation. An existing
    /// entry for the id is kept as it is.
    /// </summary>
    public void HeroGoToBattle(int index, XItem xItem, int id) {
        mListXItem[index].mCard.SetVisible(true);
        mListXItem[index].Id = id;
        mListXItem[index].RefreshInterfaceInfoForFormationRelic();
        mListXItem[index].mBtnClose.gameObject.SetVisible(false);
        if (!XTeams.sXTeams.mDicDicFormationUpIdSingle[mXEditRelics.mCurFormationIndex].ContainsKey(id)) {
            XTeams.sXTeams.mDicDicFormationUpIdSingle[mXEditRelics.mCurFormationIndex].Add(id, xItem);
        }
    }

    /// <summary>
    /// Returns the slot to its empty state: Id -1, card hidden, plus placeholder shown.
    /// </summary>
    void ResetHeroFormationSingle(int index) {
        mListXItem[index].Id = -1;
        mListXItem[index].mCard.SetVisible(false);
        mListXItem[index].mSelectedIcon.SetVisible(false);
        mListXItem[index].mBtnClose.gameObject.SetVisible(false);
        mListXItem[index].mEditRelicsPlus.sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "plus");
        mListXItem[index].mEditRelicsPlus.gameObject.SetActive(true);
        mListXItem[index].mEditRelicsLv.gameObject.SetActive(true);
    }

    /// <summary>
    /// Hides the selection marker and close button on every slot.
    /// </summary>
    void ResetInterfaceInfo() {
        for (int i = 0; i < mListXItem.Count; i++) {
            mListXItem[i].mSelectedIcon.SetVisible(false);
            mListXItem[i].mBtnClose.gameObject.SetVisible(false);
        }
    }

    /// <summary>
    /// Stores the mListXItem list object itself under index, replacing any earlier entry; this
    /// works like dicList[index] = mListXItem.
    /// </summary>
    void ExtractMothedSaveItem(Dictionary<int, List<XItem>> dicList, int index) {
        if (dicList.ContainsKey(index)) {
            dicList.Remove(index);
            dicList.Add(index, mListXItem);
        } else {
            dicList.Add(index, mListXItem);
        }
    }

    /// <summary>
    /// Each close button clears its slot: it hides the inventory card's markers, clears the active
    /// selection and removes the id from the in-use dictionary.
    /// </summary>
    void AddCloseEvent() {
        for (int i = 0; i < mListXItem.Count; i++) {
            int j = i;
            mListXItem[j].mBtnClose.onClick.AddListener(() =>
            {
                Dictionary<int, XItem> mDicFormationUpIdSingle = XTeams.sXTeams.mDicDicFormationUpIdSingle[mXEditRelics.mCurFormationIndex];
                if (mDicFormationUpIdSingle.ContainsKey(mListXItem[j].Id)) {
                    if (mDicFormationUpIdSingle[mListXItem[j].Id] != null) {
                        mDicFormationUpIdSingle[mListXItem[j].Id].mSelectedIcon.SetVisible(false);
                        mDicFormationUpIdSingle[mListXItem[j].Id].mInUseMask.SetVisible(false);
                    }
                }
                XTeams.sXTeams.mDicIdHeroGridSingle.Clear();
                // The id to remove is read through XEditRelics.mDicFormationIndexList for the
                // current formation at slot j. This happens before ResetHeroFormationSingle sets
                // the slot's Id to -1.
                mDicFormationUpIdSingle.Remove(mXEditRelics.mDicFormationIndexList[mXEditRelics.mCurFormationIndex][j].Id);
                ResetHeroFormationSingle(j);
                mXEditRelics.ResetSelectedIndexAndId();
            });
        }
    }
}
