/*
 * Handles clicks on an XItem cell and redraws its widgets for each list type. On the
 * edit-formation screens, a click is resolved against a pending choice held on the shared
 * XEditHeroes or XEditRelics instance and in two XTeams dictionaries. That choice is either a slot
 * index picked elsewhere or a package item picked by an earlier click here; the click then swaps,
 * places or deselects items and resets the shared state. Power-up and sell clicks add or remove
 * the item in a singleton's selection list, and the matching refreshes read that same list back to
 * draw order badges, remaining counts and masks. Other clicks open a detail form or send a
 * formation change whose callback closes the picker, and the last region turns a hero card over
 * with a timed tween.
 */
using UnityEngine;
using System.Collections;
using Config;
using Msg;
using System;
using System.Collections.Generic;
using SUIFW;
using ZaldeVex;
using DG.Tweening;


public partial class XItem
{
    #region OnClick_     ///这部分处理点击事件

    /// <summary>
    /// Resolves a click on a package hero in the hero edit screen. The code distinguishes three
    /// states: a formation slot is pending (curSelectedIndex != -1), a package hero is pending
    /// (curSelectedIdInThePackage != -1), or nothing is pending, in which case this hero becomes
    /// the pending one. listXItem holds the slot cells of the current formation. dicFormationHero
    /// maps ids placed in that formation to the package cell showing them, and dicIdHero holds the
    /// single pending package cell.
    /// </summary>
    private void OnClick_InEditHeroes()
    {
        XEditHeroes xEditHeroes = XEditHeroes.sXEditHeroes;
        int curSelectedIndex = XEditHeroes.sXEditHeroes.mCurSelectedIndex;
        int curSelectedIdInThePackage = XEditHeroes.sXEditHeroes.mCurSelectedIdInThePackage;
        List<XItem> listXItem = XEditHeroes.sXEditHeroes.mDicFormationIndexList[XEditHeroes.sXEditHeroes.mCurFormationIndex];
        Dictionary<int, XItem> dicIdHero = XTeams.sXTeams.mDicIdHeroGridSingle;
        Dictionary<int, XItem> dicFormationHero = XTeams.sXTeams.mDicDicFormationUpIdSingle[XEditHeroes.sXEditHeroes.mCurFormationIndex];

        //这里的-1是指是否点击过 “装备角色”按钮  如果是在队伍的陈列头像上点击了按钮，则是一个数值，所以以此来判断
        if (curSelectedIndex != -1)
        {
            // The pending slot is occupied. Clicking that same hero cancels, clicking a hero
            // sitting in another slot swaps the two slots, and clicking a hero outside the
            // formation replaces the occupant.
            if (listXItem[curSelectedIndex].Id != -1)
            {
                //开始判断
                if (this.Id == listXItem[curSelectedIndex].Id)
                {
                    // Same hero as the slot's occupant: the formation is left unchanged, the slot
                    // highlight and close button are hidden, this cell is masked as in use again,
                    // and all pending state is cleared.
                    listXItem[curSelectedIndex].mSelectedIcon.SetVisible(false);
                    listXItem[curSelectedIndex].mBtnClose.gameObject.SetVisible(false);
                    mSelectedIcon.SetVisible(false);
                    mInUseMask.SetVisible(true);
                    dicIdHero.Clear();
                    xEditHeroes.ResetSibling();
                    xEditHeroes.ResetSelectedIndexAndId();
                    return;
                }

                // Searches the slots for this hero. A match at index i means both heroes are
                // already placed, so the pending slot and slot i exchange items and the method
                // returns.
                for (int i = 0; i < listXItem.Count; i++)
                {
                    if (listXItem[i].Id == this.Id)
                    {
                        //移除选中的UIItem上面的数据放到底部的这个XItem上
                        if (dicFormationHero.ContainsKey(listXItem[curSelectedIndex].Id) && dicFormationHero[listXItem[curSelectedIndex].Id] != null && dicFormationHero[listXItem[curSelectedIndex].Id].Id == listXItem[curSelectedIndex].Id)
                        {
                            // Runs only when the cell stored for the pending slot's hero exists
                            // and still shows that id. A stored cell that now shows a different
                            // item is left untouched.
                            dicFormationHero[listXItem[curSelectedIndex].Id].mSelectedIcon.SetVisible(false);
                            dicFormationHero[listXItem[curSelectedIndex].Id].mInUseMask.SetVisible(true);
                        }

                        listXItem[curSelectedIndex].mSelectedIcon.SetVisible(false);
                        listXItem[curSelectedIndex].mBtnClose.gameObject.SetVisible(false);
                        // Captured before the first exchange call, so the second call receives the
                        // pending slot's original item whatever the first call does to that slot.
                        Item tempItem = listXItem[curSelectedIndex].mItem;
                        xEditHeroes.HeroExchangeInTheFormation(xEditHeroes.mCurSelectedIndex, this.mItem);
                        xEditHeroes.HeroExchangeInTheFormation(i, tempItem);
                        xEditHeroes.ResetSibling();
                        xEditHeroes.ResetSelectedIndexAndId();
                        dicIdHero.Clear();
                        return;
                    }
                }

                // The displaced hero's id is saved before HeroGoToBattle puts this hero into the
                // slot, so its package cell can be unhighlighted and its formation entry removed
                // afterwards.
                int oldStaticId = listXItem[curSelectedIndex].Id;
                xEditHeroes.HeroGoToBattle(curSelectedIndex, this, this.mId);
                mInUseMask.SetVisible(true);


                //取消阵型中的改变了的格子的选中图片显示
                if (dicFormationHero.ContainsKey(oldStaticId) && dicFormationHero[oldStaticId] != null && dicFormationHero[oldStaticId].Id == oldStaticId)
                {
                    dicFormationHero[oldStaticId].mSelectedIcon.SetVisible(false);
                }

                xEditHeroes.CancelSelected(curSelectedIndex);

                // Removing the displaced id means the next edit refresh clears that hero's in-use
                // mask.
                dicFormationHero.Remove(oldStaticId);
            }
            else
            {
                //取消阵型中的改变
                if (dicFormationHero.ContainsKey(mId))
                {
                    // Empty pending slot. If this hero already sits in another slot, that slot,
                    // found through GetXItemIndex, is reset before the hero is placed in the
                    // pending one.
                    xEditHeroes.ResetHeroFormationSingle(xEditHeroes.GetXItemIndex(mId));
                }

                xEditHeroes.CancelSelected(curSelectedIndex);
                xEditHeroes.HeroGoToBattle(curSelectedIndex, this, this.mId);
                mInUseMask.SetVisible(true);
            }

            // Both slot branches that do not return end here, which ends the selection.
            xEditHeroes.ResetSelectedIndexAndId();
            dicIdHero.Clear();
        }
        else if (curSelectedIdInThePackage != -1)
        {
            // Clicking the pending package hero a second time deselects it and clears the matching
            // slot's highlight and close button, if it occupies a slot.
            if (this.Id == curSelectedIdInThePackage)
            {
                mSelectedIcon.SetVisible(false);
                //仓库中的数据
                for (int i = 0; i < listXItem.Count; i++)
                {
                    if (listXItem[i].Id == this.Id)
                    {
                        listXItem[i].mSelectedIcon.SetVisible(false);
                        listXItem[i].mBtnClose.gameObject.SetVisible(false);
                        xEditHeroes.ResetSibling();
                        mInUseMask.SetVisible(true);
                    }
                }

                dicIdHero.Clear();
                xEditHeroes.ResetSelectedIndexAndId();
                return;
            }

            // Finds the slots holding the pending hero and this hero. The loops do not break, so
            // if an id appeared twice, index1 and index2 would keep the last match.
            bool isInFormation1 = false;
            int index1 = -1;
            for (int i = 0; i < listXItem.Count; i++)
            {
                if (listXItem[i].Id == curSelectedIdInThePackage)
                {
                    isInFormation1 = true;
                    index1 = i;
                }
            }

            bool isInFormation2 = false;
            int index2 = -1;
            for (int i = 0; i < listXItem.Count; i++)
            {
                if (listXItem[i].Id == this.Id)
                {
                    isInFormation2 = true;
                    index2 = i;
                }
            }
            
            // Both heroes are placed: each is put into the other's slot, this hero into index1 and
            // the pending hero into index2.
            if (isInFormation1 && isInFormation2)
            {
                // Requires an entry for the pending id in dicIdHero, as added by the earlier
                // package click; the indexer throws KeyNotFoundException if it is missing.
                if (dicIdHero[curSelectedIdInThePackage].Id == curSelectedIdInThePackage)
                {
                    dicIdHero[curSelectedIdInThePackage].mSelectedIcon.SetVisible(false);
                    dicIdHero[curSelectedIdInThePackage].mInUseMask.SetVisible(true);
                }

                listXItem[index1].mSelectedIcon.SetVisible(false);
                listXItem[index1].mBtnClose.gameObject.SetVisible(false);
                xEditHeroes.HeroGoToBattle(index1, this, this.mId);
                xEditHeroes.HeroGoToBattle(index2, dicIdHero[curSelectedIdInThePackage], curSelectedIdInThePackage);
                dicIdHero.Clear();
                xEditHeroes.ResetSelectedIndexAndId();
            }
            else if (isInFormation1)
            {
                // Only the pending hero is placed: this hero takes its slot. This cell is
                // therefore masked, and the pending id leaves dicFormationHero so that its cell
                // unmasks on refresh.
                mInUseMask.SetVisible(true);

                if (dicIdHero[curSelectedIdInThePackage].Id == curSelectedIdInThePackage)
                {
                    dicIdHero[curSelectedIdInThePackage].mSelectedIcon.SetVisible(false);
                }

                xEditHeroes.HeroGoToBattle(index1, this, this.mId);
                listXItem[index1].mSelectedIcon.SetVisible(false);

                dicIdHero.Clear();
                dicFormationHero.Remove(curSelectedIdInThePackage);
                xEditHeroes.ResetSelectedIndexAndId();
            }
            else if (isInFormation2)
            {
                // Only this hero is placed: the pending hero takes this hero's slot. The pending
                // cell is masked, while this cell loses its mask and its formation entry.
                if (dicIdHero[curSelectedIdInThePackage].Id == curSelectedIdInThePackage)
                {
                    dicIdHero[curSelectedIdInThePackage].mInUseMask.SetVisible(true);
                    dicIdHero[curSelectedIdInThePackage].mSelectedIcon.SetVisible(false);
                }

                xEditHeroes.HeroGoToBattle(index2, dicIdHero[curSelectedIdInThePackage], curSelectedIdInThePackage);
                mInUseMask.SetVisible(false);

                dicIdHero.Clear();
                dicFormationHero.Remove(this.Id);
                xEditHeroes.ResetSelectedIndexAndId();
            }
            else
            {
                // Neither hero is placed, so nothing changes in the formation and the pending
                // choice simply moves from the earlier hero to this one.
                mSelectedIcon.SetVisible(true);

                if (dicIdHero[curSelectedIdInThePackage].Id == curSelectedIdInThePackage)
                {
                    dicIdHero[curSelectedIdInThePackage].mSelectedIcon.SetVisible(false);
                }

                dicIdHero.Clear();
                dicIdHero.Add(this.Id, this);
                XEditHeroes.sXEditHeroes.mCurSelectedIdInThePackage = this.Id;
            }
        }
        else
        {
            //先让自己处于选中状态
            mSelectedIcon.SetVisible(true);
            // Nothing is pending, so this hero becomes the pending one. If it occupies a slot,
            // that slot is highlighted, its close button is shown and SetAsLastSibling draws it
            // above its siblings; the resolving paths call ResetSibling afterwards.
            for (int i = 0; i < listXItem.Count; i++)
            {
                if (listXItem[i].Id == this.Id)
                {
                    listXItem[i].mSelectedIcon.SetVisible(true);
                    listXItem[i].mBtnClose.gameObject.SetVisible(true);
                    listXItem[i].transform.SetAsLastSibling();
                    mInUseMask.SetVisible(false);
                }
            }
            //全局变量数据
            dicIdHero.Add(this.Id, this);
            XEditHeroes.sXEditHeroes.mCurSelectedIdInThePackage = this.Id;
        }
    }

    /// <summary>
    /// Handles a click on the relic power-up screen. The item with StaticId 300270 is added once
    /// more per click while unselected copies remain. Every other relic toggles: if it is in
    /// mListSelectId it is removed and its badge hidden, otherwise it is added with a numbered
    /// badge.
    /// </summary>
    private void OnClick_InPowerUpRelics()
    {
        /// 主要需求是 选中的圈圈+1然后变成>=1，
        List<int> listSelectId = XPowerUpRelic.sXPowerUpRelics.mListSelectId;
        if (this.mItem.StaticId == 300270)       //万能卷轴
        {
            // Copies are added only while fewer than six entries are selected. The same limit
            // guards every addition to a power-up list in this file.
            if (listSelectId.Count < 6)
            {
                if (listSelectId.Contains(this.Id))         //当前道具存在关联
                {
                    // Copies still free are the owned Nums minus the count GetSelectLootNum
                    // reports. For example, 3 owned with 2 selected leaves 1 and allows the click,
                    // while 3 with 3 selected leaves 0 and ignores it.
                    int selectedNum = ZaldeVex.XMainGeneralMethod.GetSelectLootNum(XPowerUpRelic.sXPowerUpRelics.mListSelectId, this.Id);             //被选中的道具数量
                    int havaLootNum = this.mItem.Nums - selectedNum;          //现有拥有的道具数量
                    if (havaLootNum > 0)
                    {
                        XPowerUpRelic.sXPowerUpRelics.GoToFormation(this.mItem);
                    }
                }
                else                                    //当前道具不存在关联
                {
                    XPowerUpRelic.sXPowerUpRelics.GoToFormation(this.mItem);
                }
            }
        }
        else
        {
            if (listSelectId.Contains(this.Id))
            {
                // Removal is not limited by the list size, so a selected relic can always be taken
                // out.
                this.mSelectedNum.transform.parent.gameObject.SetVisible(false);
                XPowerUpRelic.sXPowerUpRelics.CancelHeroForFormation(this.mItem);
            }
            else
            {
                if (listSelectId.Count < 6)
                {
                    this.mSelectedNum.transform.parent.gameObject.SetVisible(true);
                    // The badge shows the list length plus one and is written before GoToFormation
                    // runs. For example, with two entries already selected it reads "3".
                    this.mSelectedNum.text = (listSelectId.Count + 1).ToString();
                    XPowerUpRelic.sXPowerUpRelics.GoToFormation(this.mItem);
                }
            }
        }
    }

    /// <summary>
    /// Toggle shared by the hero power-up paths, run against XPowerUpHero's list. A selected hero
    /// is removed and its badge hidden; otherwise, while fewer than six entries exist, it is added
    /// with a badge numbered by the list length plus one.
    /// </summary>
    private void ExtractMethodPowerUpHero(ref List<int> listSelectId)
    {
        if (listSelectId.Contains(this.Id))
        {
            this.mSelectedNum.transform.parent.gameObject.SetVisible(false);
            XPowerUpHero.sXPowerUpHero.CancelHeroForFormation(this.mItem);
        }
        else if (listSelectId.Count < 6)
        {
            this.mSelectedNum.transform.parent.gameObject.SetVisible(true);
            this.mSelectedNum.text = (listSelectId.Count + 1).ToString();
            XPowerUpHero.sXPowerUpHero.GoToFormation(this.mItem);
        }
    }

    /// <summary>
    /// In upgrade mode (XMenu.mIsNeedUpgrade), only the hero whose StaticId equals
    /// KHeroStaticID_ForLevelup reacts, and every other card is ignored. Otherwise, experience
    /// cards listed in XConsts._ExpHeroCard are added once per remaining copy, like the counted
    /// relic, and all other heroes toggle through ExtractMethodPowerUpHero.
    /// </summary>
    private void OnClick_InPowerUpHero()
    {
        //PowerUpHero页面得到List<Id,formationid> （选中的几个移入进阵型中）
        //得到道具的前置条件数据 （根据Id是否相同来进行判断） 
        List<int> listSelectId = XPowerUpHero.sXPowerUpHero.mListSelectId;

        if (XMenu.sXMenu.mIsNeedUpgrade)
        {
            if (XGameConfig.Instance.KHeroStaticID_ForLevelup == this.mItem.StaticId)
            {
                ///ps：XMenu.sXmenu.mIsNeedUpgrade需要升级标志，默认值为false
                ExtractMethodPowerUpHero(ref listSelectId);
                // Runs on every click of the level-up hero, whether the toggle added or removed
                // it.
                ZaldeVex.XMainGeneralMethod.RemovePromptAni(this.mPrompt);
            }
        }
        else
        {
            //当角色为道具卡的时候（只有当角色选中）
            if (((IList)XConsts._ExpHeroCard).Contains(this.mItem.StaticId))
            {
                if (listSelectId.Count < 6)
                {
                    if (listSelectId.Contains(this.Id))         //当前道具存在关联
                    {
                        // For example, 5 owned copies with 5 already selected leaves 0, so the
                        // click adds nothing; with 4 selected, one more is added.
                        int selectedNum = ZaldeVex.XMainGeneralMethod.GetSelectLootNum(XPowerUpHero.sXPowerUpHero.mListSelectId, this.Id);             //被选中的道具数量
                        int havaLootNum = this.mItem.Nums - selectedNum;          //现有拥有的道具数量
                        if (havaLootNum > 0)
                        {
                            XPowerUpHero.sXPowerUpHero.GoToFormation(this.mItem);
                        }
                    }
                    else                                    //当前道具不存在关联
                    {
                        XPowerUpHero.sXPowerUpHero.GoToFormation(this.mItem);
                    }
                }

                // Experience cards stop here so they never reach the ordinary toggle.
                return;
            }
            else //普通角色
            {
                ExtractMethodPowerUpHero(ref listSelectId);
            }

        }


    }


    /// <summary>
    /// Chooses this hero as the awaken sacrifice. The picker closes first, then XAwakenHero
    /// receives the item for its display and the id in mSacrificeId.
    /// </summary>
    private void OnClick_InSelectSacrificeCard()
    {
        XSelectSacrificeCard.sXSelectSacrificeCard.Close();
        XAwakenHero.sXAwakenHero.SetSelectedState(this.mItem);
        XAwakenHero.sXAwakenHero.mSacrificeId = this.Id;
    }

    /// <summary>
    /// The tracking list is cleared before a new catalyst synthesis form is opened, so afterwards
    /// it holds only this form. The cast result is used without a null check, so ShowUIForms must
    /// return an XCatelystSynthesis.
    /// </summary>
    private void OnClick_InInventory()
    {
        XTeams.sXTeams.mListXCatelystSynthesis.Clear();
        XCatelystSynthesis temp = UIManager.GetInstance().ShowUIForms(BaseUIForm.UIFormNameForMultiObj("XCatelystSynthesis")) as XCatelystSynthesis;
        temp.RefreshInterfaceInfo(this.mItem, false);
        XTeams.sXTeams.mListXCatelystSynthesis.Add(temp);
    }

    /// <summary>
    /// The in-formation flag is set to false before the detail form opens. The form gets the relic,
    /// its index from GetRelicsIndex and the team-interface position.
    /// </summary>
    private void OnClick_InRelics()
    {
        XTeams.sXTeams.mListXCatelystSynthesis.Clear();
        XTeams.sXTeams.mIsRelicsDetailsInFormation = false;
        UIManager.GetInstance().ShowUIForms("XRelicDetails");
        XRelicDetails.sXRelicDetails.RefreshInterfaceInfo(this.mItem, false, XMainGeneralMethod.GetRelicsIndex(this.mId), TPosition.TeamInterface);
    }

    /// <summary>
    /// Whether mListSelectedId contains this id decides the direction. Selected and UnSelected
    /// receive the cell itself and handle the list and display.
    /// </summary>
    private void OnClick_InSellHeroes()
    {
        if (XSellHeroes.sXSellHeroes.mListSelectedId.Contains(this.mId))
        {
            XSellHeroes.sXSellHeroes.UnSelected(this);
        }
        else
        {
            XSellHeroes.sXSellHeroes.Selected(this);
        }
    }

    private void OnClick_InSellRelics()
    {
        if (XSellRelics.sXSellRelics.mListSelectedId.Contains(this.mId))
        {
            XSellRelics.sXSellRelics.UnSelected(this);
        }
        else
        {
            XSellRelics.sXSellRelics.Selected(this);
        }
    }

    /// <summary>
    /// Follows OnClick_InEditHeroes step for step, using XEditRelics's slots and the same XTeams
    /// dictionaries. The only differences are that it never calls ResetSibling and never raises a
    /// slot with SetAsLastSibling.
    /// </summary>
    private void OnClick_InEditRelics()
    {
        XEditRelics xEditRelics = XEditRelics.sXEditRelics;
        int curSelectedIndex = XEditRelics.sXEditRelics.mCurSelectedIndex;
        int curSelectedIdInThePackage = XEditRelics.sXEditRelics.mCurSelectedIdInThePackage;
        List<XItem> listXItem = XEditRelics.sXEditRelics.mDicFormationIndexList[XEditRelics.sXEditRelics.mCurFormationIndex];
        Dictionary<int, XItem> dicIdHero = XTeams.sXTeams.mDicIdHeroGridSingle;
        Dictionary<int, XItem> dicFormationHero = XTeams.sXTeams.mDicDicFormationUpIdSingle[XEditRelics.sXEditRelics.mCurFormationIndex];

        //这里的-1是指是否点击过 “装备角色”按钮  如果是在队伍的陈列头像上点击了按钮，则是一个数值，所以以此来判断
        if (curSelectedIndex != -1)
        {
            // Occupied pending slot: clicking the same relic cancels, clicking a relic in another
            // slot swaps the two, and clicking any other relic replaces the occupant.
            if (listXItem[curSelectedIndex].Id != -1)
            {
                //开始判断
                if (this.Id == listXItem[curSelectedIndex].Id)
                {
                    listXItem[curSelectedIndex].mSelectedIcon.SetVisible(false);
                    listXItem[curSelectedIndex].mBtnClose.gameObject.SetVisible(false);
                    mSelectedIcon.SetVisible(false);
                    mInUseMask.SetVisible(true);
                    dicIdHero.Clear();
                    xEditRelics.ResetSelectedIndexAndId();
                    return;
                }

                for (int i = 0; i < listXItem.Count; i++)
                {
                    if (listXItem[i].Id == this.Id)
                    {
                        //移除选中的UIItem上面的数据放到底部的这个XItem上
                        if (dicFormationHero.ContainsKey(listXItem[curSelectedIndex].Id) && dicFormationHero[listXItem[curSelectedIndex].Id] != null && dicFormationHero[listXItem[curSelectedIndex].Id].Id == listXItem[curSelectedIndex].Id)
                        {
                            dicFormationHero[listXItem[curSelectedIndex].Id].mSelectedIcon.SetVisible(false);
                            dicFormationHero[listXItem[curSelectedIndex].Id].mInUseMask.SetVisible(true);
                        }

                        listXItem[curSelectedIndex].mSelectedIcon.SetVisible(false);
                        listXItem[curSelectedIndex].mBtnClose.gameObject.SetVisible(false);
                        Item tempItem = listXItem[curSelectedIndex].mItem;
                        xEditRelics.HeroExchangeInTheFormation(xEditRelics.mCurSelectedIndex, this.mItem);
                        xEditRelics.HeroExchangeInTheFormation(i, tempItem);
                        xEditRelics.ResetSelectedIndexAndId();
                        dicIdHero.Clear();
                        return;
                    }
                }

                // The replaced relic's id is saved before HeroGoToBattle, so its cell and its
                // formation entry can be cleared after placement.
                int oldStaticId = listXItem[curSelectedIndex].Id;
                xEditRelics.HeroGoToBattle(curSelectedIndex, this, this.mId);
                mInUseMask.SetVisible(true);


                //取消阵型中的改变了的格子的选中图片显示
                if (dicFormationHero.ContainsKey(oldStaticId) && dicFormationHero[oldStaticId] != null && dicFormationHero[oldStaticId].Id == oldStaticId)
                {
                    dicFormationHero[oldStaticId].mSelectedIcon.SetVisible(false);
                }

                xEditRelics.CancelSelected(curSelectedIndex);

                dicFormationHero.Remove(oldStaticId);
            }
            else
            {
                //取消阵型中的改变
                if (dicFormationHero.ContainsKey(mId))
                {
                    xEditRelics.ResetHeroFormationSingle(xEditRelics.GetXItemIndex(mId));
                }

                xEditRelics.CancelSelected(curSelectedIndex);
                xEditRelics.HeroGoToBattle(curSelectedIndex, this, this.mId);
                mInUseMask.SetVisible(true);
            }

            xEditRelics.ResetSelectedIndexAndId();
            dicIdHero.Clear();
        }
        else if (curSelectedIdInThePackage != -1)
        {
            // Clicking the pending package relic again deselects it and its slot.
            if (this.Id == curSelectedIdInThePackage)
            {
                mSelectedIcon.SetVisible(false);
                //仓库中的数据
                for (int i = 0; i < listXItem.Count; i++)
                {
                    if (listXItem[i].Id == this.Id)
                    {
                        listXItem[i].mSelectedIcon.SetVisible(false);
                        listXItem[i].mBtnClose.gameObject.SetVisible(false);
                        mInUseMask.SetVisible(true);
                    }
                }

                dicIdHero.Clear();
                xEditRelics.ResetSelectedIndexAndId();
                return;
            }

            bool isInFormation1 = false;
            int index1 = -1;
            for (int i = 0; i < listXItem.Count; i++)
            {
                if (listXItem[i].Id == curSelectedIdInThePackage)
                {
                    isInFormation1 = true;
                    index1 = i;
                }
            }

            bool isInFormation2 = false;
            int index2 = -1;
            for (int i = 0; i < listXItem.Count; i++)
            {
                if (listXItem[i].Id == this.Id)
                {
                    isInFormation2 = true;
                    index2 = i;
                }
            }

            // Both relics are placed: each goes into the other's slot. The pending entry must
            // exist in dicIdHero, or the indexer throws.
            if (isInFormation1 && isInFormation2)
            {
                if (dicIdHero[curSelectedIdInThePackage].Id == curSelectedIdInThePackage)
                {
                    dicIdHero[curSelectedIdInThePackage].mSelectedIcon.SetVisible(false);
                    dicIdHero[curSelectedIdInThePackage].mInUseMask.SetVisible(true);
                }

                listXItem[index1].mSelectedIcon.SetVisible(false);
                listXItem[index1].mBtnClose.gameObject.SetVisible(false);
                xEditRelics.HeroGoToBattle(index1, this, this.mId);
                xEditRelics.HeroGoToBattle(index2, dicIdHero[curSelectedIdInThePackage], curSelectedIdInThePackage);
                dicIdHero.Clear();
                xEditRelics.ResetSelectedIndexAndId();
            }
            else if (isInFormation1)
            {
                mInUseMask.SetVisible(true);

                if (dicIdHero[curSelectedIdInThePackage].Id == curSelectedIdInThePackage)
                {
                    dicIdHero[curSelectedIdInThePackage].mSelectedIcon.SetVisible(false);
                }

                xEditRelics.HeroGoToBattle(index1, this, this.mId);
                listXItem[index1].mSelectedIcon.SetVisible(false);

                dicIdHero.Clear();
                dicFormationHero.Remove(curSelectedIdInThePackage);
                xEditRelics.ResetSelectedIndexAndId();
            }
            else if (isInFormation2)
            {
                if (dicIdHero[curSelectedIdInThePackage].Id == curSelectedIdInThePackage)
                {
                    dicIdHero[curSelectedIdInThePackage].mInUseMask.SetVisible(true);
                    dicIdHero[curSelectedIdInThePackage].mSelectedIcon.SetVisible(false);
                }

                xEditRelics.HeroGoToBattle(index2, dicIdHero[curSelectedIdInThePackage], curSelectedIdInThePackage);
                mInUseMask.SetVisible(false);

                dicIdHero.Clear();
                dicFormationHero.Remove(this.Id);
                xEditRelics.ResetSelectedIndexAndId();
            }
            else
            {
                mSelectedIcon.SetVisible(true);

                if (dicIdHero[curSelectedIdInThePackage].Id == curSelectedIdInThePackage)
                {
                    dicIdHero[curSelectedIdInThePackage].mSelectedIcon.SetVisible(false);
                }

                dicIdHero.Clear();
                dicIdHero.Add(this.Id, this);
                XEditRelics.sXEditRelics.mCurSelectedIdInThePackage = this.Id;
            }
        }
        else
        {
            //先让自己处于选中状态
            mSelectedIcon.SetVisible(true);
            for (int i = 0; i < listXItem.Count; i++)
            {
                if (listXItem[i].Id == this.Id)
                {
                    listXItem[i].mSelectedIcon.SetVisible(true);
                    listXItem[i].mBtnClose.gameObject.SetVisible(true);
                    mInUseMask.SetVisible(false);
                }
            }
            //全局变量数据
            dicIdHero.Add(this.Id, this);
            XEditRelics.sXEditRelics.mCurSelectedIdInThePackage = this.Id;
        }
    }

    /// <summary>
    /// Builds the hero formation array with this hero at the picker's selected index and sends it
    /// through ReqChangeFormation. The picker closes and refreshes only when the request invokes
    /// the callback.
    /// </summary>
    private void OnClick_InAddCard()
    {
        int[][] arrFormationHeroIndex =
            XMainGeneralMethod.ExtractMothedGetFormationArr(TItemType.Ehero, XAddCard.sXAddCard.mSelectedIndex, this.Id);
        MonoSingleton<XRole>.instance.ReqChangeFormation(0, TItemType.Ehero, arrFormationHeroIndex, (cb) =>
        {
            // Cleared inside the callback, so the flag stays set if the callback never runs.
            XMenu.sXMenu.mIsNeedSetLeader = false;

            XAddCard.sXAddCard.Close();
            XAddCard.sXAddCard.CloseRefresh();
        });
    }

    /// <summary>
    /// Same request as OnClick_InAddCard, but for gear: the relic goes to XEquipRelic's selected
    /// index, and the picker closes inside the callback.
    /// </summary>
    private void OnClick_InEquipRelics()
    {
        int[][] arrFormationHeroIndex =
            XMainGeneralMethod.ExtractMothedGetFormationArr(TItemType.Egear, XEquipRelic.sXEquipRelic.mSelectedIndex, this.Id);
        MonoSingleton<XRole>.instance.ReqChangeFormation(0, TItemType.Egear, arrFormationHeroIndex, (cb) =>
        {
            XEquipRelic.sXEquipRelic.Close();
            XEquipRelic.sXEquipRelic.CloseRefresh();
        });
    }

    /// <summary>
    /// Opens the evolve detail form in collection mode for this hero. TPosition.ECollection also
    /// makes that form's own hero refresh use its non-ENone layout, if it shares
    /// ExtractMethodRefreshHeroInfo.
    /// </summary>
    private void OnClick_InCollection_Heroes()
    {
        UIManager.GetInstance().ShowUIForms("XheroDetailsEvolve");
        XheroDetailsEvolve.sXheroDetailsEvolve.Refresh(this.mItem, TPosition.ECollection);
    }

    /// <summary>
    /// Same sequence as OnClick_InRelics, except that the relic index is -1 and the position is
    /// ECollection instead of the team interface.
    /// </summary>
    private void OnClick_InCollection_Relics()
    {
        XTeams.sXTeams.mListXCatelystSynthesis.Clear();
        XTeams.sXTeams.mIsRelicsDetailsInFormation = false;
        UIManager.GetInstance().ShowUIForms("XRelicDetails");
        XRelicDetails.sXRelicDetails.RefreshInterfaceInfo(this.mItem, false, -1, TPosition.ECollection);
    }

    private void OnClick_InEventStore()
    {
        // Only heroes and gear open a detail form. Catalyst, loot and every other type ignore the
        // click.
        switch (this.mItem.Type)
        {
            case TItemType.Ehero:
                UIManager.GetInstance().ShowUIForms("XheroDetailsEvolve");
                XheroDetailsEvolve.sXheroDetailsEvolve.Refresh(this.mItem, TPosition.EEvolve);
                break;
            case TItemType.Egear:
                UIManager.GetInstance().ShowUIForms("XRelicDetailsSingle");
                XRelicDetailsSingle.sXRelicDetailsSingle.RefreshInterfaceInfo(this.mItem);
                break;
            case TItemType.Ecatalyst:
                break;
            case TItemType.Eloot:
                break;
            default:
                break;
        }
    }

    #endregion

    ///这里是更新图片信息
    #region RefreshInterface 更新部分信息
    //玩家的通用背包
    public void RefreshInterfaceInfo(Item item, int sellNum = 0)
    {
        // Entry point for every list line: mLineType picks the widget set. sellNum reaches only
        // the loot, catalyst and event-store paths, where 0 means the owned count is shown.
        switch (this.mLineType)
        {
            case XItemLine_Base.TType.EInventoryLoot:

                RefreshInterfaceInfoInventoryLoot(item, sellNum,isOnThePowerUp:false);
                break;
            case XItemLine_Base.TType.EInventoryCatalyst:
                RefreshInterfaceInfoInventoryCatalyst(item, sellNum);
                break;

            case XItemLine_Base.TType.ETeams:
                RefreshInterfaceInfoForTeams(item);
                break;
            case XItemLine_Base.TType.EEditHero:
                RefreshInterfaceInfoForEditHeroes(item);
                break;
            case XItemLine_Base.TType.ERelics:
                RefreshInterfaceInfoForRelics(item);
                break;
            case XItemLine_Base.TType.EScrolls:
                RefreshInterfaceInfoForScrolls(item);
                break;
            case XItemLine_Base.TType.EPowerUpHero:
                // Set before the loot refresh, which reads this flag to count selected copies from
                // the hero power-up list.
                this.mIsOnThePowerUpHero = true;
                if (((IList)XConsts._ExpHeroCard).Contains(item.StaticId))
                {
                    RefreshInterfaceInfoInventoryLoot(item, sellNum,isOnThePowerUp:true);
                    // Set after RefreshInterfaceInfoInventoryLoot, so it overrides the mask that
                    // method derived from the remaining count. In upgrade mode experience cards
                    // are always masked, matching the click handler that ignores them then.
                    if (XMenu.sXMenu.mIsNeedUpgrade)
                    {
                        this.mInUseMask.SetActive(true);
                    }
                    else
                    {
                        this.mInUseMask.SetActive(false);
                    }

                }
                else
                {
                    RefreshInterfaceInfoForPowerUp(item);
                }
                break;
            case XItemLine_Base.TType.EPowerUpRelics:
                // False makes the loot refresh count selected copies from XPowerUpRelic's list
                // instead.
                this.mIsOnThePowerUpHero = false;
                if (item.StaticId == 300270)       //万能卷轴
                {
                    // The third positional argument is isOnThePowerUp, so the shown count becomes
                    // the number of copies not yet selected.
                    RefreshInterfaceInfoInventoryLoot(item, sellNum,true);
                }
                else
                {
                    RefreshInterfaceInfoForPowerUpRelics(item);
                }
                break;
            case XItemLine_Base.TType.ESellHeroes:
                RefreshInterfaceInfoForSellHeroes(item);
                break;
            case XItemLine_Base.TType.ESellRelics:
                RefreshInterfaceInfoForSellRelics(item);
                break;
            case XItemLine_Base.TType.EEditRelics:
                RefreshInterfaceInfoEditRelics(item);
                break;
            case XItemLine_Base.TType.ESelectSacrificeCard:
                ExtractMethodRefreshHeroInfo(item);
                break;
            case XItemLine_Base.TType.EAddCard:
                RefreshAddHero(item);
                break;
            case XItemLine_Base.TType.EEquipRelics:
                RefreshEquipRelics(item);
                break;
            case XItemLine_Base.TType.ECollection_Hero:
                ExtractMethodRefreshHeroInfo(item);
                break;
            case XItemLine_Base.TType.ECollection_Relics:
                ExtractMethodRefreshRelicsInfo(item);
                break;
            case XItemLine_Base.TType.EEventStore:
                RefreshEventStore(item, sellNum);
                break;
            default:
                break;
        }
    }

    //玩家的通用背包-道具
    public void RefreshInterfaceInfoInventoryLoot(Item item, int sellNum,bool isOnThePowerUp)
    {
        // Activates the cell, stores the item and draws a loot card. The icon name is the config
        // record's ResName with "_card" appended, and the icon is scaled to 0.8.
        gameObject.SetActive(true);
        mId = item.Id;
        mItem = item;
        Config.item.Types.Record record = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.item>(), item.StaticId);
        mLootIcon.transform.parent.gameObject.SetVisible(true);
        mLootIcon.sprite = XMainGeneralMethod.GetLoot(record.ResName + "_card");
        mLootIcon.transform.localScale = Vector3.one * 0.8f;
        mLootName.text = Translator.Get(record.Name, string.Empty);
        // sellNum 0 shows the owned Nums, 999 shows "x", and any other value is shown as given;
        // for example, 4 shows "4".
        if (sellNum == 0)
        {
            this.mLootNum.text = item.Nums.ToString();
        }
        else if (sellNum == 999)
        {
            this.mLootNum.text = "x";
        }
        else
        {
            this.mLootNum.text =sellNum.ToString();
        }

        // On power-up lines the text is replaced by the copies still free. For example, 5 owned
        // with 2 selected shows "3"; at 0 or below the mask appears, so the last copy cannot be
        // picked twice.
        if (isOnThePowerUp)
        {
            int selectedNum=-1;
            if (this.mIsOnThePowerUpHero)
            {
                selectedNum = ZaldeVex.XMainGeneralMethod.GetSelectLootNum(XPowerUpHero.sXPowerUpHero.mListSelectId, this.mItem.Id);             //被选中的道具数量
            }
            else
            {
                selectedNum = ZaldeVex.XMainGeneralMethod.GetSelectLootNum(XPowerUpRelic.sXPowerUpRelics.mListSelectId, this.mItem.Id);
            }
            int havaLootNum = item.Nums - selectedNum;          //现有拥有的道具数量
            this.mLootNum.text = havaLootNum.ToString();
            if (havaLootNum <= 0)
            {
                this.mInUseMask.SetActive(true);
            }
            else
            {
                this.mInUseMask.SetActive(false);
            }
        }
    }

    //玩家的通用背包-催化剂
    public void RefreshInterfaceInfoInventoryCatalyst(Item item, int sellNum, bool isEvolve = false, int evolveNum = 0)
    {
        // Draws a catalyst card. Unlike the loot refresh, it does not activate the GameObject, and
        // it always finishes by setting the star icons from the record's CurStar.
        mId = item.Id;
        mItem = item;
        Config.item.Types.Record record = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.item>(), item.StaticId);
        mCatalystsIcon.transform.parent.gameObject.SetVisible(true);
        mCatalystsIcon.sprite = XMainGeneralMethod.GetCatalysts(record.ResName + "_card");
        mCatalystsIcon.transform.localScale = Vector3.one * 0.8f;
        mCatalystsName.text = Translator.Get(record.Name, string.Empty);
        if (isEvolve)
        {
            // Evolve mode shows owned/required. When owned is below evolveNum, the colour reports
            // whether every material in record.MaterialIds is held in a larger amount than the
            // MaterialNums entry at the same index. Green means all are; red means any is not, or
            // the record lists no materials, because flag starts false.
            if (item.Nums < evolveNum)
            {
                bool flag = false;
                for (int i = 0; i < record.MaterialIds.Count; i++)
                {
                    // The loop breaks at the first material that is not held in excess. For
                    // example, materials needing 3 and 3 with 10 and 3 held give red, because 3 is
                    // not greater than 3.
                    Item itemHaved = MonoSingleton<XRole>.instance.GetItemAnyway(TItemType.Ecatalyst, record.MaterialIds[i]);
                    if (itemHaved.Nums > record.MaterialNums[i])
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                        break;
                    }
                }

                if (flag)
                {
                    // Only the owned count and the slash are coloured; the required count after
                    // them stays uncoloured.
                    mCatalystsNum.text = "<color=Green>" + item.Nums.ToString() + "/</color>" + evolveNum.ToString();
                }
                else
                {
                    mCatalystsNum.text = "<color=Red>" + item.Nums.ToString() + "/</color>" + evolveNum.ToString();
                }
            }
            else
            {
                mCatalystsNum.text = item.Nums.ToString() + "/" + evolveNum.ToString();
            }
        }
        else if (sellNum == 0)
        {
            this.mCatalystsNum.text = item.Nums.ToString();
        }
        else if (sellNum == 999)
        {
            this.mCatalystsNum.text = "x";
        }
        else
        {
            this.mCatalystsNum.text =sellNum.ToString();
        }

        XMainGeneralMethod.SetStarNum(this.mListGoStarsForCatalysts, record.CurStar);
    }

    //编辑界面  
    public void RefreshInterfaceInfoEditRelics(Item item)
    {
        // After the shared relic refresh, this re-syncs the cell with the edit screen's pending
        // choice and formation for XEditRelics's current formation index.
        ExtractMethodRefreshRelicsInfo(item);

        #region 这部分是编辑队伍专属
        XTeams xTeams = XTeams.sXTeams;
        XEditRelics xEditRelics = XEditRelics.sXEditRelics;
        Dictionary<int, XItem> dicIdHero = XTeams.sXTeams.mDicIdHeroGridSingle;
        Dictionary<int, XItem> dicFormationHero = xTeams.mDicDicFormationUpIdSingle[xEditRelics.mCurFormationIndex];
        //选中队长状态的更改
        if (dicIdHero.ContainsKey(this.mId))
        {
            // If this id is the pending one, the entry is repointed to this cell, so later clicks
            // that read dicIdHero change the cell now on screen.
            dicIdHero[this.mId] = this;
            mSelectedIcon.SetVisible(true);
        }
        else
        {
            mSelectedIcon.SetVisible(false);
        }

        //阵容中队长状态的更改
        if (this.mId > 0 && dicFormationHero.ContainsKey(this.mId))
        {
            // mId > 0 skips the -1 empty marker. Remove followed by Add stores this cell for the
            // id, replacing whatever cell was stored before.
            xTeams.mDicDicFormationUpIdSingle[xEditRelics.mCurFormationIndex].Remove(this.mId);
            xTeams.mDicDicFormationUpIdSingle[xEditRelics.mCurFormationIndex].Add(this.mId, this);
        }

        //阵容中参战状态的更改
        if (dicFormationHero.ContainsKey(this.mId))
        {
            // Cells whose id is placed in the current formation show the in-use mask; all others
            // have it cleared.
            mInUseMask.SetVisible(true);
        }
        else
        {
            mInUseMask.SetVisible(false);
        }
        #endregion
    }
    //队伍界面
    public void RefreshInterfaceInfoForTeams(Item item)
    {
        ExtractMethodRefreshHeroInfo(item);
    }

    //编辑界面  
    public void RefreshInterfaceInfoForEditHeroes(Item item)
    {

        // Same re-sync as RefreshInterfaceInfoEditRelics after the hero refresh: the pending cell
        // is repointed, the formation entry is replaced with this cell, and the in-use mask
        // follows formation membership.
        ExtractMethodRefreshHeroInfo(item);

        #region 这部分是编辑队伍专属
        XTeams xTeams = XTeams.sXTeams;
        XEditHeroes xEditHeroes = XEditHeroes.sXEditHeroes;
        Dictionary<int, XItem> dicIdHero = XTeams.sXTeams.mDicIdHeroGridSingle;
        Dictionary<int, XItem> dicFormationHero = xTeams.mDicDicFormationUpIdSingle[xEditHeroes.mCurFormationIndex];
                                                                     //选中队长状态的更改
        if (dicIdHero.ContainsKey(this.mId))
        {
            dicIdHero[this.mId] = this;
            mSelectedIcon.SetVisible(true);
        }
        else
        {
            mSelectedIcon.SetVisible(false);
        }

        //阵容中队长状态的更改
        if (this.mId > 0 && dicFormationHero.ContainsKey(this.mId))
        {
            xTeams.mDicDicFormationUpIdSingle[xEditHeroes.mCurFormationIndex].Remove(this.mId);
            xTeams.mDicDicFormationUpIdSingle[xEditHeroes.mCurFormationIndex].Add(this.mId, this);
        }

        //阵容中参战状态的更改
        if (dicFormationHero.ContainsKey(this.mId))
        {
            mInUseMask.SetVisible(true);
        }
        else
        {
            mInUseMask.SetVisible(false);
        }
        #endregion
    }
    //房间快捷阵型换人界面，用于改变阵型中两个人物时更新其余人物的状态（由于变换位置，全部重新刷新状态）
    public void RefreshInterfaceInfoForFormationHero()
    {
        // Reloads the hero through XRole by the mId stored in an earlier refresh, then redraws the
        // whole card from the fresh item.
        mItem =
MonoSingleton<XRole>.instance.GetItemAnyway(TItemType.Ehero, this.mId);
        ExtractMethodRefreshHeroInfo(mItem);
    }
    public void RefreshInterfaceInfoForFormationRelic()
    {
        mItem =
MonoSingleton<XRole>.instance.GetItemAnyway(TItemType.Egear,this.mId);
        ExtractMethodRefreshRelicsInfo(mItem);
    }

    //道具吞噬英雄的界面
    public void RefreshInterfaceInfoForPowerUp(Item item)
    {
        // The badge parent is activated and the mask cleared before the hero refresh, so stale
        // state from an earlier use of the cell does not carry over.
        gameObject.SetActive(true);
        this.mSelectedNum.transform.parent.gameObject.SetActive(true);
        mInUseMask.SetActive(false);
        ExtractMethodRefreshHeroInfo(item);

        // The check reads mItem, which ExtractMethodRefreshHeroInfo has just set to item. In
        // upgrade mode every card except the level-up hero is masked.
        if (XMenu.sXMenu.mIsNeedUpgrade && XGameConfig.Instance.KHeroStaticID_ForLevelup != this.mItem.StaticId)
        {
            mInUseMask.SetActive(true);
        }

        List<int> listId = new List<int>();
        // The badge position comes from the list GetNewListSelectIdByRemoveLootId returns rather
        // than from mListSelectId itself. IndexOf gives the first occurrence, so index 0 is shown
        // as "1".
        List<int> newListValue = ZaldeVex.XMainGeneralMethod.GetNewListSelectIdByRemoveLootId(XPowerUpHero.sXPowerUpHero.mListSelectId, XPowerUpHero.sXPowerUpHero.mListSelectStaticId, out listId);
        if (newListValue.Contains(this.Id))
        {
            this.mSelectedNum.transform.parent.gameObject.SetVisible(true);
            this.mSelectedNum.text = (newListValue.IndexOf(this.Id) + 1).ToString();
        }
        else
        {
            this.mSelectedNum.transform.parent.gameObject.SetVisible(false);
        }
    }
    //刷新英雄卡牌的信息
    public void ExtractMethodRefreshHeroInfo(Msg.Item item, TPosition tPosition = TPosition.ENone)
    {
        // Fills every hero-card widget from the item's static record and dynamic data. Frame,
        // background and, on the non-ENone layout, experience and type sprites are chosen by
        // appending ElementType to fixed atlas names; for example, element 2 gives "hero_Bg_2".
        // ENone, the default, shows the lower level label and PWR, while any other position shows
        // the upper label, the experience sprite and the type and race line.
        mId = item.Id;
        mItem = item;
        Config.item.Types.Record itemRecord = MonoSingleton<XRole>.instance._GetStaticItem(item.StaticId);
        int elementType = itemRecord.ElementType;

        mHeroFrameUp.sprite = XMainGeneralMethod.GetMainAtlasSprite("hero_Frame_Top_" + elementType);
        mHeroFrameDown.sprite = XMainGeneralMethod.GetMainAtlasSprite("hero_Frame_Bottom_" + elementType);
        mHeroFrameLeft.sprite = XMainGeneralMethod.GetMainAtlasSprite("hero_Frame_Left_" + elementType);
        mHeroFrameRight.sprite = XMainGeneralMethod.GetMainAtlasSprite("hero_Frame_Right_" + elementType);
        // mArrSpriteElement is indexed directly by elementType, so it must have an entry for every
        // element value in the item config.
        mElementIcon.sprite = XTeams.sXTeams.mArrSpriteElement[elementType];
        // The element icon's x, the hero icon's position and scale, and the stat text sizes below
        // are set to fixed values on every call, undoing any earlier change to them.
        mElementIcon.transform.localPosition = new Vector3(-319.7f, mElementIcon.transform.localPosition.y, 0.0f);
        mHeroBg.sprite = XMainGeneralMethod.GetMainAtlasSprite("hero_Bg_" + elementType);
        mHeroIcon.transform.localPosition = new Vector3(0.0f, -100.0f, 0.0f);
        mHeroIcon.transform.localScale = Vector3.one * 1.2f;
        mHeroIcon.sprite = XMainGeneralMethod.GetHeroCard(itemRecord.ResName + "_card");
        string elementName = XGameConst.GetElementName(elementType);
        mHeroName.text = Translator.Instance.GetText(itemRecord.Name);
        XMainGeneralMethod.RefreshStarNums(mListGoStars, itemRecord.CurStar, itemRecord.MaxStar, elementType, mListGoStarsBg);

        ItemDynamicData heroDyndata = MonoSingleton<XRole>.instance.GetDynamicData(item);
        mHeroAck.text = GameMath.GetDoubleString(heroDyndata.mAttack);
        mHeroAck.rectTransform.sizeDelta = new Vector2(178.0f, 88.84f);
        mHeroRecovery.text = GameMath.GetDoubleString(heroDyndata.mRecovery);
        mHeroRecovery.rectTransform.sizeDelta = new Vector2(178.0f, 88.84f);
        mHeroHealth.text = GameMath.GetDoubleString(heroDyndata.mHp);
        mHeroHealth.rectTransform.sizeDelta = new Vector2(178.0f, 88.84f);

        //此处设置PWR属性是否需要显示
        if (tPosition == TPosition.ENone && mHeroPwr.gameObject.activeSelf)
        {
            // PWR is written only when its object is already active. A non-ENone call deactivates
            // it, and nothing in this method activates it again.
            mHeroPwr.text = Translator.Get("PWR", "PWR ") + GameMath.GetDoubleString(heroDyndata.mPwr);
        }
        else
        {
            mHeroPwr.gameObject.SetActive(false);
        }

        string strLv = null;
        int powerLevel = item.PowerupLevel;
        int maxLv = XGameConfig.Instance.MaxLevelOfStaticItem(itemRecord);
        // Below the maximum level, the bar fills to RemainExp divided by the next-level
        // requirement; for example, 30 of 120 gives 0.25. At the maximum the label reads "LV MAX"
        // and the bar is full.
        if (powerLevel < maxLv)
        {
            strLv = "LV " + powerLevel.ToString() + " / " + maxLv.ToString();
            int curExp = item.RemainExp;
            int needExp = MonoSingleton<XRole>.instance.GetHeroOrGearNextExp(item);
            mExpIcon.fillAmount = (curExp * 1.0f / needExp) * 1.0f;
        }
        else
        {
            strLv = "LV MAX";
            mExpIcon.fillAmount = 1f;
        }

        //从队伍阵型里拿出来  显示的下面的等级
        if (tPosition == TPosition.ENone)
        {
            // ENone shows only the lower level label. Other positions show only the upper one and
            // also swap the experience bar sprite to the element's own.
            mHeroLv1.transform.parent.gameObject.SetActive(false);
            mHeroLv2.transform.parent.gameObject.SetActive(true);
            mHeroLv2.text = strLv;
        }
        else
        {
            mHeroLv1.transform.parent.gameObject.SetActive(true);
            mHeroLv2.transform.parent.gameObject.SetActive(false);
            mHeroLv1.text = strLv;
            mExpIcon.sprite = XMainGeneralMethod.GetMainAtlasSprite("hero_Exp_" + elementType);
        }
        //觉醒显示
        if (item.AwakenLevel != 0)
        {
            // The awaken badge appears only for a nonzero AwakenLevel, with a background chosen by
            // element.
            mAwakenBg.sprite = XMainGeneralMethod.GetMainAtlasSprite("awaken_Bg_" + elementType);
            mAwakenBg.gameObject.SetActive(true);
            mAwakenLv.text = item.AwakenLevel.ToString();
        }
        else
        {
            mAwakenBg.gameObject.SetActive(false);
        }

        if (tPosition != TPosition.ENone)
        {
            // The type and race line appears only off the ENone layout. Both tags are cast to
            // their Msg enums before lookup.
            mHeroTypeBg.gameObject.SetActive(true);
            mHeroTypeBg.sprite = XMainGeneralMethod.GetMainAtlasSprite("hero_Frame_Type_Race_" + elementType);
            string heroTypeName = XConsts.GetHeroTypeName((Msg.TTag_HeroType)itemRecord.TagHerotype);
            string heroRaceName = XConsts.GetHeroRaceName((Msg.TTag_HeroRace)itemRecord.TagHerorace);
            mHeroType.text = heroTypeName + ", " + heroRaceName;
       }
       else
       {
           mHeroTypeBg.gameObject.SetActive(false);
       }
       
        //主动与被动按钮

        mHeroMode1.transform.localScale = Vector3.one * 1.2f;
        mHeroMode2.transform.localScale = Vector3.one * 1.2f;
        // Skill records are looked up by the static record's lead and battle skill ids, and their
        // IconName is used without a null check, so both ids must exist in the skill table.
        string iconNameLead = CfgMgr.GetRecordById(CfgMgr.GetTable<skill>(), itemRecord.LeadSkillId).IconName;
        string iconNameBattle = CfgMgr.GetRecordById(CfgMgr.GetTable<skill>(), itemRecord.BattleSkillId).IconName;
        mHeroMode1.sprite = XMainGeneralMethod.GetMainAtlasSprite(iconNameLead);
        mHeroMode2.sprite = XMainGeneralMethod.GetMainAtlasSprite(iconNameBattle);
    }

    //道具的界面（编辑道具 除了编辑道具其余可公用）
    public void ExtractMethodRefreshRelicsInfo(Item item, bool isEditRelics = false)
    {
        // Draws a relic card from its config record and dynamic PWR. isEditRelics only hides the
        // level and plus widgets, and no path here shows them again.
        mId = item.Id;
        mItem = item;
        Config.item.Types.Record record = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.item>(), item.StaticId);
        this.mNameRelics.text = Translator.Get(record.Name, string.Empty);
        this.mIconRelics.sprite = XMainGeneralMethod.GetRelics(record.ResName + "_card");
        XMainGeneralMethod.SetStarNum(this.mListGoStarRelics, record.CurStar);
        // Unity's object truth test lets prefabs without a PWR text skip that line.
        if (this.mPwrRelics)
        {
            this.mPwrRelics.text = Translator.Get("PWR", "PWR ") + MonoSingleton<XRole>.instance.GetDynamicData(item).mPwr.ToString();
        }

        this.mLvRelics.text = item.PowerupLevel.ToString();
        string rootName = null;
        string spriteLeft = XMainGeneralMethod.GetGearLeftSprite(record, out rootName);
        if (spriteLeft != null)
        {
            // The left sprite changes only when GetGearLeftSprite returns a name; otherwise the
            // cell keeps whatever sprite it showed before.
            this.mLeftBallRelics.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes(rootName, spriteLeft);
        }

        if (isEditRelics)
        {
            mEditRelicsLv.gameObject.SetActive(false);
            mEditRelicsPlus.gameObject.SetActive(false);
        }

        // The first type image always gets the "Unlimited" sprite, so mListImageType needs at
        // least one entry.
        mListImageType[0].sprite = XMainGeneralMethod.GetMainAtlasSprite("Unlimited");
    }

    //神器通用界面
    public void RefreshInterfaceInfoForRelics(Msg.Item item)
    {
        ExtractMethodRefreshRelicsInfo(item);
    }

    //神器吞噬卡界面
    public void RefreshInterfaceInfoForPowerUpRelics(Msg.Item item)
    {
        // Relic counterpart of RefreshInterfaceInfoForPowerUp. It activates the cell and the badge
        // parent, and then hides or numbers the badge from the filtered selection list; unlike the
        // hero version, it does not touch the mask.
        gameObject.SetActive(true);
        this.mSelectedNum.transform.parent.gameObject.SetActive(true);

        ExtractMethodRefreshRelicsInfo(item);

        List<int> listId = new List<int>();
        List<int> newListValue = ZaldeVex.XMainGeneralMethod.GetNewListSelectIdByRemoveLootId(XPowerUpRelic.sXPowerUpRelics.mListSelectId, XPowerUpRelic.sXPowerUpRelics.mListSelectStaticId, out listId);
        if (newListValue.Contains(this.Id))
        {
            this.mSelectedNum.transform.parent.gameObject.SetVisible(true);
            this.mSelectedNum.text = (newListValue.IndexOf(this.Id) + 1).ToString();
        }
        else
        {
            this.mSelectedNum.transform.parent.gameObject.SetVisible(false);
        }
    }

    public void RefreshInterfaceInfoForScrolls(Msg.Item item)
    {
        // Draws a scroll card from its own widget set. Unlike the relic refresh, it has no icon
        // assignment and no optional PWR check, so mPwrScrolls must be assigned.
        mId = item.Id;
        mItem = item;
        Config.item.Types.Record record = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.item>(), item.StaticId);
        this.mNameScrolls.text = Translator.Get(record.Name, string.Empty);

        XMainGeneralMethod.SetStarNum(this.mListGoStarScrolls, record.CurStar);
        this.mPwrScrolls.text = Translator.Get("PWR", "PWR ") + MonoSingleton<XRole>.instance.GetDynamicData(item).mPwr.ToString();
        this.mLvScrolls.text = item.PowerupLevel.ToString();
        string rootName = null;
        string spriteLeft = XMainGeneralMethod.GetGearLeftSprite(record, out rootName);
        if (spriteLeft != null)
        {
            this.mLeftBallScrolls.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes(rootName, spriteLeft);
        }
    }

    //出售界面
    public void RefreshInterfaceInfoForSellHeroes(Item item)
    {
        // The mask is cleared and then the badge is numbered by the order in mListSelectedId; for
        // example, the third selected hero shows "3". The sale price is drawn last.
        mInUseMask.SetVisible(false);
        ExtractMethodRefreshHeroInfo(item);
        List<int> listId = XSellHeroes.sXSellHeroes.mListSelectedId;
        if (listId.Contains(this.mId))
        {
            this.mSelectedNum.transform.parent.gameObject.SetVisible(true);
            this.mSelectedNum.text = (listId.IndexOf(this.mId) + 1).ToString();
        }
        else
        {
            this.mSelectedNum.transform.parent.gameObject.SetVisible(false);
        }

        ExtractMothedShowSellInfo(TItemType.Ehero, item.Id);
    }

    //出售界面
    public void RefreshInterfaceInfoForSellRelics(Item item)
    {
        ExtractMethodRefreshRelicsInfo(item);
        List<int> listId = XSellRelics.sXSellRelics.mListSelectedId;
        if (listId.Contains(this.mId))
        {
            this.mSelectedNum.transform.parent.gameObject.SetVisible(true);
            this.mSelectedNum.text = (listId.IndexOf(this.mId) + 1).ToString();
        }
        else
        {
            this.mSelectedNum.transform.parent.gameObject.SetVisible(false);
        }

        ExtractMothedShowSellInfo(TItemType.Egear, item.Id);
    }

    /// <summary>
    /// Reloads the owned item by type and id, asks XGameConfig for its sale award, and shows the
    /// amount after a leading space with the icon chosen by award type and id.
    /// </summary>
    private void ExtractMothedShowSellInfo(TItemType itemType, int id)
    {
        Msg.AwardItem sellCoin =
            XGameConfig.Instance.GetSellInfo(MonoSingleton<XRole>.instance.GetItemAnyway(itemType, id));
        mSellMoney.text = " " + sellCoin.AwardNum.ToString();
        XMainGeneralMethod.RefreshCoinIcon(sellCoin.AwardType, sellCoin.AwardId, mSellCoin);
    }

    //添加队伍
    private void RefreshAddHero(Item item)
    {
        // The in-use mask marks heroes already present in the current formation's HeroIds; it is
        // decided by id alone, so a hero counts as used in that formation only.
        ExtractMethodRefreshHeroInfo(item);
        Msg.Formation f = MonoSingleton<XRole>.instance.GetFormation(XTeams.sCurFormationIndex);

        //ps:这里的只能在当前队伍阵中进行操作，不同的队伍中是不同的数据
        if (f.HeroIds.Contains(this.mId))
        {
            mInUseMask.SetVisible(true);
        }
        else
        {
            mInUseMask.SetVisible(false);
        }
    }

    //装备神器
    private void RefreshEquipRelics(Item item)
    {
        // The in-use mask follows membership of this relic's id in the current formation's
        // GearIds.
        ExtractMethodRefreshRelicsInfo(item);

        //ps:这里的只能在当前队伍阵中进行操作，不同的队伍中是不同的数据
        Msg.Formation f = MonoSingleton<XRole>.instance.GetFormation(XTeams.sXTeams.mCurFormationIndex);
        if (f.GearIds.Contains(this.mId))
        {
            mInUseMask.SetVisible(true);
        }
        else
        {
            mInUseMask.SetVisible(false);
        }
    }

    public void RefreshEventStore(Item item, int sellNum)
    {
        // Picks the card layout by item type. Catalyst and loot also receive sellNum, and every
        // type without its own case is drawn by RefreshAnything.
        switch (item.Type)
        {
            case TItemType.Ehero:
                ExtractMethodRefreshHeroInfo(item);
                break;
            case TItemType.Egear:
                ExtractMethodRefreshRelicsInfo(item);
                break;
            case TItemType.Ecatalyst:
                RefreshInterfaceInfoInventoryCatalyst(item, sellNum);
                break;
            case TItemType.Eloot:
                RefreshInterfaceInfoInventoryLoot(item, sellNum,isOnThePowerUp:false);
                break;
            case TItemType.Escrolls:
                RefreshInterfaceInfoForScrolls(item);
                break;
            default:
                RefreshAnything(item, sellNum);
                break;
        }
    }

    public void RefreshAnything(Item item, int sellNum = 0)
    {
        // Sets mItem but leaves mId unchanged. sellNum 0 shows the owned count, and any other
        // value, 999 included, is shown as that number.
        this.mItem = item;
        XMainGeneralMethod.RefreshCoinIcon(item.Type, item.StaticId, this.mAnythingIcon);
        this.mAnythingName.text = XMainGeneralMethod.GetItemTypeName(item.Type, item.StaticId);
        if (sellNum == 0)
        {
            this.mAnythingNum.text = item.Nums.ToString();
        }
        else
        {
            this.mAnythingNum.text = sellNum.ToString();
        }
    }

    #endregion
    #region 对点击英雄卡牌之后的动画表现
    public void OnClick_PackRewardShow()
    {
        // Starts a 0.5 second Y rotation and, 0.15 seconds in, swaps the front and back widgets
        // through vp_Timer. mIfBack is flipped at once rather than when the tween ends.
        if (!mIfBack)
        {
            mRectTraHero.DORotate(Vector3.up * -180f, 0.5f);
            vp_Timer.In(0.15f, () => SetBack());
            mIfBack = true;
        }
        else
        {
            mRectTraHero.DORotate(Vector3.zero, 0.5f);
            vp_Timer.In(0.15f, () => SetFront());
            mIfBack = false;
        }
    }

    //设置正面
    public void SetFront()
    {
        // Restores the front widgets and unrotated text. The awaken badge comes back only when
        // mItem is set and has AwakenLevel above 0.
        this.mAttributeInfo.SetActive(true);
        this.mAttributeBg.SetActive(true);
        mBackBg.gameObject.SetActive(false);
        mHeroIcon.gameObject.SetActive(true);
        mName.transform.localEulerAngles = Vector3.zero;
        mTypeRace.transform.localEulerAngles = Vector3.zero;
        if (mItem != null)
        {
            if (mItem.AwakenLevel > 0)
            {
                mAwakenBg.gameObject.SetActive(true);
            }
        }
    }

    //设置背面
    public void SetBack()
    {
        // Hides the stats, the hero art and the awaken badge, and shows the back background filled
        // by RefreshHeroCardBack.
        this.mAttributeInfo.SetActive(false);
        this.mAttributeBg.SetActive(false);
        mBackBg.gameObject.SetActive(true);
        mHeroIcon.gameObject.SetActive(false);
        // The name and type texts are rotated -180 degrees on Y, matching the -180 degree turn
        // given to mRectTraHero.
        mName.transform.localEulerAngles = new Vector3(0, -180f, 0);
        mTypeRace.transform.localEulerAngles = new Vector3(0, -180f, 0);
        mAwakenBg.gameObject.SetActive(false);
    }

    public void RefreshHeroCardBack()
    {
        // Needs mItem from an earlier refresh. elementType indexes mArrElementNameColor and
        // mArrSpriteElement directly, and the skill section is then drawn by RefreshHeroBackSkill.
        Config.item.Types.Record itemrecord = MonoSingleton<XRole>.instance._GetStaticItem(this.mItem.StaticId);
        int elementType = itemrecord.ElementType;
        mBackBg.sprite = XMainGeneralMethod.GetMainAtlasSprite("hero_Back_Bg_New_" + elementType);
        mElementName.text = XMainGeneralMethod.GetStringByColor(XMainGeneralMethod.mArrElementNameColor[elementType], XGameConst.GetElementAffinityName(elementType));
        mElementIntro.text = XGameConst.GetElementAffinityDesc(elementType);
        mElementIconForHeroBack.sprite = XTeams.sXTeams.mArrSpriteElement[elementType];
        RefreshHeroBackSkill();
    }

    private void RefreshHeroBackSkill()
    {
        // The skill descriptions come from the item's dynamic skill data, while the icons come
        // from the static skill table; the two labels are fixed English strings.
        ItemDynamicData heroDyndata = MonoSingleton<XRole>.instance.GetDynamicData(mItem);
        Config.item.Types.Record itemRecord = MonoSingleton<XRole>.instance._GetStaticItem(mItem.StaticId);
        string iconNameLead = CfgMgr.GetRecordById(CfgMgr.GetTable<skill>(), itemRecord.LeadSkillId).IconName;
        string iconNameBattle = CfgMgr.GetRecordById(CfgMgr.GetTable<skill>(), itemRecord.BattleSkillId).IconName;
        mLeaderName.text = "Leader Skill";
        mLeaderDes.text = heroDyndata.SkillData.mLeaderSkill.GetDesc();
        mLeaderIcon.sprite = XMainGeneralMethod.GetMainAtlasSprite(iconNameLead);
        mActiveName.text = "Battle Skill";
        mActiveDes.text = heroDyndata.SkillData.mActiveSkill.GetDesc();
        mActiveIcon.sprite = XMainGeneralMethod.GetMainAtlasSprite(iconNameBattle);
    }

    #endregion
}
