/*
 * Screen for selling heroes. It lists the sellable heroes and tracks the selected ids in selection
 * order. Every selection change re-totals the gold and loot rewards. The Sell button opens
 * XSellConfirm, which calls EventSell back to send the sale request. mIfInTheFormation records
 * which detail screen opened this one, so the sale callback knows which screen to back out of.
 */
using Config;
using Msg;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class XSellHeroes : SUIFW.BaseUIForm {
    public static XSellHeroes sXSellHeroes;
    public Button mBtnBack;
    public Button mBtnSort;
    public Button mBtnSell;
    public GameObject mSellMasl;
    public GameObject mIconGold;
    public Text mSellMonenyGold;
    public GameObject mIconDust;
    public Text mSellMonenyDust;
    public List<Msg.Item> mListSellHerosPackageItem = new List<Msg.Item>();
    [HideInInspector]
    public List<int> mListSelectedId = new List<int>();
    public LoopVerticalScrollRect mLVS;
    bool mIfInTheFormation = false;
    int mGold = 0;
    int mDust = 0;

    void Awake() {
        sXSellHeroes = this;
        CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.HideOther;
        CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.Pentrate;
        mBtnBack.onClick.AddListener(EventBack);
    }

    void EventBack() {
        CloseUIForm();
    }

    public void EventSell() {
        // After the server answers, refreshes the card data, closes this screen, and backs out of
        // whichever detail screen opened it.
        ZaldeVex.MonoSingleton<XRole>.instance.ReqSellItems(TItemType.Ehero, mListSelectedId, (SellItemsA cb) =>
        {
            XCards.sXCards.RefreshLatestCardInfo();
            CloseUIForm();
            if (mIfInTheFormation) {
                XheroDetails.sXHeroDetails.EventBack();
            } else {
                XheroDetailsPackage.sXheroDetailsPackage.EventBack();
            }
        });
    }

    /// <summary>
    /// Opened from outside a formation, the hero being viewed starts selected. Opened from a
    /// formation, nothing is selected and the sell area stays masked.
    /// </summary>
    public void RefreshInterfaceInfo(int id, bool ifInTheFormation) {
        mIfInTheFormation = ifInTheFormation;

        mListSelectedId.Clear();
        if (!ifInTheFormation) {
            mListSelectedId.Add(id);
            CalcSellMoney();
        } else {
            SetSellBtnGray();
        }

        // The filter excludes heroes in any formation and any hero whose config record has
        // SellType 20.
        mListSellHerosPackageItem = ZaldeVex.MonoSingleton<XRole>.instance.GetSortedListByItemType(TItemType.Ehero, TSortType.Power, TSortOrder.EDesc, (Item _item) => {
            Config.item.Types.Record itemRecord = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.item>(), _item.StaticId);
            if (ZaldeVex.XMainGeneralMethod.GetIfInTheFormation(Msg.TItemType.Ehero, _item.Id)) {
                return false;
            }

            if (itemRecord.SellType == 20) {
                return false;
            }
            return true;
        }, false);

        // Three heroes per row, rounded up, plus one extra row; 7 heroes give (7 + 2) / 3 + 1 = 4
        // rows.
        mLVS.totalCount = (mListSellHerosPackageItem.Count + 2) / 3 + 1;
        mLVS.RefreshCells();
    }

    public void Selected(XItem xItem) {
        xItem.mSelectedNum.transform.parent.gameObject.SetVisible(true);
        // The badge shows the 1-based selection order; with two heroes already selected, it shows
        // 3.
        xItem.mSelectedNum.text = (mListSelectedId.Count + 1).ToString();
        mListSelectedId.Add(xItem.mItem.Id);
        CalcSellMoney();
    }

    public void UnSelected(XItem xItem) {
        mListSelectedId.Remove(xItem.mItem.Id);
        xItem.mSelectedNum.transform.parent.gameObject.SetVisible(false);
        // Refreshes the cells so the visible items redraw against the shortened selection list.
        mLVS.RefreshCells();
        CalcSellMoney();
    }

    /// <summary>
    /// Sums each selected hero's sell award by type; only gold and loot awards count.
    /// </summary>
    void CalcSellMoney() {
        int gold = 0;
        int dust = 0;
        for (int i = 0; i < mListSelectedId.Count; ++i) {
            AwardItem item = XGameConfig.Instance.GetSellInfo(ZaldeVex.MonoSingleton<XRole>.instance.GetItemAnyway(TItemType.Ehero, mListSelectedId[i]));
            if (item.AwardType == TItemType.Egold) {
                gold += item.AwardNum;
            } else if (item.AwardType == TItemType.Eloot) {
                dust += item.AwardNum;
            }
        }

        if (gold == 0) {
            mSellMonenyGold.gameObject.SetActive(false);
            mIconGold.SetActive(false);
        } else {
            mSellMonenyGold.gameObject.SetActive(true);
            mIconGold.SetActive(true);
            mSellMonenyGold.text = " " + gold.ToString() + " ";
        }

        if (dust == 0) {
            mSellMonenyDust.gameObject.SetActive(false);
            mIconDust.SetActive(false);
        } else {
            mSellMonenyDust.gameObject.SetActive(true);
            mIconDust.SetActive(true);
            mSellMonenyDust.text = " " + dust.ToString();
        }

        // Listeners are cleared first so repeated calls never stack EventSellConfirm. The button
        // only gets a listener when some reward is above zero.
        mBtnSell.onClick.RemoveAllListeners();
        if (gold == 0 && dust == 0) {
            mSellMasl.SetVisible(true);
        } else {
            mSellMasl.SetVisible(false);
            mBtnSell.onClick.AddListener(EventSellConfirm);
        }

        // The totals are kept for EventSellConfirm to pass to the popup.
        mGold = gold;
        mDust = dust;
    }

    /// <summary>
    /// Hides both reward displays and masks the sell area, with no selection counted.
    /// </summary>
    void SetSellBtnGray() {
        mSellMonenyGold.gameObject.SetActive(false);
        mIconGold.SetActive(false);
        mSellMonenyDust.gameObject.SetActive(false);
        mIconDust.SetActive(false);
        mSellMasl.SetVisible(true);
    }

    void EventSellConfirm() {
        SUIFW.UIManager.GetInstance().ShowUIForms("XSellConfirm");
        XSellConfirm.sXSellConfirm.Refresh(Msg.TItemType.Ehero, mListSelectedId.Count, mGold, mDust);
    }
}
