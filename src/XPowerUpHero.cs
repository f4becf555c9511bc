/*
 * Runs the hero power-up popup: the player picks up to six fodder cards, sees a preview of the
 * exp, gold cost, level and stats, then sends the upgrade. RefreshInterfaceInfo sets the target
 * item, clears the selection and builds the candidate list. GoToFormation and
 * CancelHeroForFormation each change the selection, call Sort to redraw the slots, and recompute
 * the preview from GetHeroOrGearExpProvided. The power-up button is rewired to OpenTestYourFate
 * after every change, and the server reply refreshes whichever detail screen mIfFormation selects.
 */
using System;
using System.Collections.Generic;
using Msg;
using UnityEngine;
using UnityEngine.UI;
using ZaldeVex;

public class XPowerUpHero : SUIFW.BaseUIForm
{
    #region 界面依存
    /// <summary>
    /// Assigned in Awake, so it holds the most recently awoken instance.
    /// </summary>
    public static XPowerUpHero sXPowerUpHero;

    public Button mBtnBack;
    public Text mExp;
    public Text mCost;
    public GameObject mPowerUpMask;
    public Button mBtnPowerUp;
    public LoopVerticalScrollRect mLVS;
    [HideInInspector]
    public Item mItem;

    public XItem mXItemLeft;
    public XItem mXItemRight;

    //进入方式：0：出战。1：未出战
    private bool mIfFormation;

    /// <summary>
    /// Sort indexes slots 0 to 5, so this list needs at least six entries.
    /// </summary>
    public List<XSmallCardGrid> mListSmallCard = new List<XSmallCardGrid>();
    [HideInInspector]
    public List<int> mListSelectId = new List<int>();
    [HideInInspector]
    public List<int> mListSelectStaticId = new List<int>();
    /// <summary>
    /// Backs the loop scroll view, three cards per row.
    /// </summary>
    public List<Item> mListPackageHeroCard = new List<Item>();

    //本次选择卡牌的所有经验卡牌数量
    [HideInInspector]
    public int mExpCardNum = 0;

    /// <summary>
    /// Preview level set by CalcRightHeroInfo, later passed to ExpAni once the server replies.
    /// </summary>
    private int mAfterUpgradingLv;

    public GameObject mPrompt;
    #endregion

    void Awake()
    {
        sXPowerUpHero = this;

        CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.HideOther;
        CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.Pentrate;

    }

    void Start()
    {
        mBtnBack.onClick.AddListener(EventBack);

    }

    private void EventBack()
    {
        // Clearing here means a reopened form has no power-up listener until a card is selected.
        mBtnPowerUp.onClick.RemoveAllListeners();

        CloseUIForm();

    }

    /// <summary>
    /// Copies the selection into slots in order, so the selection count must not exceed
    /// mListSmallCard.Count.
    /// </summary>
    public void RefreshSmallCardInfo()
    {
        for (int i = 0; i < mListSelectId.Count; ++i)
        {
            mListSmallCard[i].Id = mListSelectId[i];
            mListSmallCard[i].StaticId = mListSelectStaticId[i];

            mListSmallCard[i].RefreshSmallCard();
        }
    }

    public void Sort()
    {
        // Uses RefreshCells rather than RefillCells, so the scroll position survives a selection
        // change.
        RefreshLoopVScrollRectNotChange();

        RefreshSmallCardInfo();

        // With two cards selected, slots 2 to 5 are closed and their items cleared.
        for (int i = mListSelectId.Count; i < 6; ++i)
        {
            mListSmallCard[i].CloseCard();
            mListSmallCard[i].mItem = null;
        }
    }

    private void OpenTestYourFate()
    {
        List<int> ListSkill;
        // Both the preview and the request build their id and skill lists through this same call,
        // so the cost shown matches what is sent.
        List<int> ListId = XMainGeneralMethod.GetNewListSelectIdByRemoveLootId(mListSelectId, mListSelectStaticId, out ListSkill);

        // The callback runs in this order: close the form, refresh the cards, clear
        // mIsNeedUpgrade, then animate the detail screen to mAfterUpgradingLv.
        MonoSingleton<XRole>.instance.ReqUpgradeItem(mItem, ListId, ListSkill, delegate (UpgradeItemA cb)
        {
            CloseUIForm();
            XCards.sXCards.RefreshLatestCardInfo();

            // Later RefreshPrompt calls read this flag.
            XMenu.sXMenu.mIsNeedUpgrade = false;

            if (mIfFormation)
            {
                XheroDetails.sXHeroDetails.ExpAni(mAfterUpgradingLv);
                XheroDetails.sXHeroDetails.PowerUpRefresh();
            }
            else
            {
                XheroDetailsPackage.sXheroDetailsPackage.ExpAni(mAfterUpgradingLv);
                XheroDetailsPackage.sXheroDetailsPackage.PowerUpRefresh();
            }
        });
    }

    public void GoToFormation(Item item)
    {
        mListSelectId.Add(item.Id);
        mListSelectStaticId.Add(item.StaticId);

        Sort();

        mExp.gameObject.SetActive(true);

        List<int> ListSkill;
        List<int> ListId = XMainGeneralMethod.GetNewListSelectIdByRemoveLootId(mListSelectId, mListSelectStaticId, out ListSkill);

        // v3.x is the exp used for cost and level, v3.y is the exp shown to the player, and v3.z
        // is the affinity bonus.
        Vector3Int v3 = MonoSingleton<XRole>.instance.GetHeroOrGearExpProvided(mItem, ListId, ListSkill);

        // With y=120 and z=30, the default format gives "+120EXP+30 AFFINITY BONUS!".
        if (v3.z > 0)
        {
            string strExp = "EXP_AFFINITY BONUSFMT";
            strExp = Translator.Get(strExp, "+{0}EXP+{1} AFFINITY BONUS!");
            mExp.text = string.Format(strExp, v3.y, v3.z);
        }
        else
        {
            string strExp = "EXPFMT";
            strExp = Translator.Get(strExp, "+{0}EXP");
            mExp.text = string.Format(strExp, v3.y);
        }


        // v3[0] is the same value as v3.x.
        int iMoney = v3[0];
        
        int mMoney = XGameConfig.Instance.ExpToMoney(iMoney, mItem.Type);
        
        mCost.text = " " + mMoney.ToString();
        // Turns the cost red and shows the mask when the player's gold is below the cost.
        RefreshCostColor(mMoney);

        CalcRightHeroInfo(v3);

        // The listeners are cleared before one is added, so the button ends with a single
        // OpenTestYourFate handler.
        mBtnPowerUp.onClick.RemoveAllListeners();

        if (mListSelectId.Count > 0)
        {
            XMainGeneralMethod.RefreshPrompt(XMenu.sXMenu.mIsNeedUpgrade, mPrompt);
            mBtnPowerUp.onClick.RemoveAllListeners();
            mBtnPowerUp.onClick.AddListener(OpenTestYourFate);
        }
    }

    public void CancelHeroForFormation(Item item)
    {
        // Both lists drop the entry at the same index, so they stay aligned when fodder cards
        // share a StaticId.
        int index = mListSelectId.IndexOf(item.Id);
        // An id that is not selected leaves both lists unchanged, but the view is still redrawn.
        if (index >= 0)
        {
            mListSelectId.RemoveAt(index);
            mListSelectStaticId.RemoveAt(index);
        }
        Sort();

        // The listener is re-added only when cards remain selected, so an empty selection cannot
        // send a request.
        mBtnPowerUp.onClick.RemoveAllListeners();

        List<int> ListSkill;
        List<int> ListId = XMainGeneralMethod.GetNewListSelectIdByRemoveLootId(mListSelectId, mListSelectStaticId, out ListSkill);

        // This is computed even with nothing selected, because CalcRightHeroInfo still needs it to
        // reset the right panel.
        Vector3Int v3 = MonoSingleton<XRole>.instance.GetHeroOrGearExpProvided(mItem, ListId, ListSkill);

        if (mListSelectId.Count == 0)
        {
            mExp.gameObject.SetActive(false);
            mPowerUpMask.SetActive(true);
            mCost.text = " 0";

            XMainGeneralMethod.RemovePromptAni(mPrompt);
        }
        else
        {
            mExp.gameObject.SetActive(true);

            if (v3.z > 0)
            {
                string strExp = "EXP_AFFINITY BONUSFMT";
                strExp = Translator.Get(strExp, "+{0}EXP+{1} AFFINITY BONUS!");
                mExp.text = string.Format(strExp, v3.y, v3.z);
            }
            else
            {
                string strExp = "EXPFMT";
                strExp = Translator.Get(strExp, "+{0}EXP");
                mExp.text = string.Format(strExp, v3.y);
            }

            int iMoney = v3[0];
            int mMoney = XGameConfig.Instance.ExpToMoney(iMoney, mItem.Type);

            mCost.text = " " + mMoney.ToString();
            RefreshCostColor(mMoney);

            mBtnPowerUp.onClick.AddListener(OpenTestYourFate);

            XMainGeneralMethod.RefreshPrompt(XMenu.sXMenu.mIsNeedUpgrade, mPrompt);
        }

        CalcRightHeroInfo(v3);
    }

    #region 界面相关
    public void RefreshInterfaceInfo(Item item, bool ifFormation)
    {
        // Call this before any selection, because every other method reads mItem.
        mLVS.verticalNormalizedPosition = 0;

        mIfFormation = ifFormation;
        mItem = item;

        // The selection is cleared before the candidate list is built and the scroll view is
        // refilled.
        ResetInterface();

        RefreshInterfaceCardNum();

        // Both panels start as copies of the target; CalcRightHeroInfo later overwrites the right
        // one.
        mXItemLeft.ExtractMethodRefreshHeroInfo(item, TPosition.ENone);
        mXItemRight.ExtractMethodRefreshHeroInfo(item, TPosition.ENone);
    }

    //向右侧刷新英雄等级属性
    private void CalcRightHeroInfo(Vector3 v3)
    {
        int maxUpgraid;
        // The Vector3Int argument arrives as a Vector3; its x value is cast back to int to find
        // the level reached.
        int level = MonoSingleton<XRole>.instance.GetHeroUpToLevel(mItem, (int)v3.x, out maxUpgraid).Id;

        Config.item.Types.Record item_record = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.item>(), mItem.StaticId);

        mXItemRight.mHeroLv2.text = "LV " + level + " / " + XGameConfig.Instance.MaxLevelOfStaticItem(item_record);

        // The clone gets the preview level, so mItem keeps its real level while the stats are
        // computed.
        Item _item = mItem.Clone();
        _item.PowerupLevel = level;

        ItemDynamicData iDContract = MonoSingleton<XRole>.instance.GetDynamicData(_item);

        mXItemRight.mHeroAck.text = GameMath.GetDoubleString(iDContract.mAttack);
        mXItemRight.mHeroRecovery.text = GameMath.GetDoubleString(iDContract.mRecovery);
        mXItemRight.mHeroHealth.text = GameMath.GetDoubleString(iDContract.mHp);

        mAfterUpgradingLv = level;
    }

    private void RefreshInterfaceCardNum()
    {
        // Heroes are sorted ascending by power, excluding the target itself and any hero that
        // GetIfInTheFormation reports.
        mListPackageHeroCard = MonoSingleton<XRole>.instance.GetSortedListByItemType(TItemType.Ehero, TSortType.Power, TSortOrder.EAsc, delegate (Item _item)
        {
            if (XMainGeneralMethod.GetIfInTheFormation(TItemType.Ehero, _item.Id) || _item.Id == mItem.Id) return false;
            else
            {
                return true;
            }
        }, true);

        var list = MonoSingleton<XRole>.instance.GetItemsByItemType(TItemType.Eloot);

        var record = MonoSingleton<XRole>.instance._GetStaticItem(mItem.StaticId);

        // A loot card is kept when its StaticId matches one of four entries in the ExpHeroCard row
        // for the target's ElementType. Each match is inserted at index 0, so if loot A then loot
        // B match, the list reads B, A, followed by the heroes.
        for (int i = 0; i < list.Count; ++i)
        {
            for (int j = 0; j < 4; ++j)
            {
                if (XConsts.ExpHeroCard[record.ElementType, j] == list[i].StaticId)
                {
                    mListPackageHeroCard.Insert(0, list[i]);
                }
            }
        }

        RefreshLoopVScrollRect();
    }

    private void ResetInterface()
    {
        mPowerUpMask.SetActive(true);
        mCost.text = " 0";
        mCost.color = Color.white;

        mExp.gameObject.SetActive(false);

        for (int i = 0; i < mListSmallCard.Count; ++i)
        {
            mListSmallCard[i].CloseCard();
        }

        mListSelectId.Clear();
        mListSelectStaticId.Clear();

        XMainGeneralMethod.RefreshPrompt(false, mPrompt);
    }
    #endregion
    private void RefreshLoopVScrollRect()
    {
        // This is the ceiling of count/3 rows; for example, 7 cards give (7+2)/3 = 3 rows.
        mLVS.totalCount = (mListPackageHeroCard.Count + 2) / 3;
        // RefillCells rebuilds the view on open, while Sort uses RefreshCells.
        mLVS.RefillCells();
    }

    private void RefreshLoopVScrollRectNotChange()
    {
        mLVS.totalCount = (mListPackageHeroCard.Count + 2) / 3;
        mLVS.RefreshCells();
    }

    private void RefreshCostColor(int cost)
    {
        // A cost equal to the gold held still unlocks the button.
        if (cost > MonoSingleton<XRole>.instance.RoleInfo.Gold)
        {
            mPowerUpMask.SetActive(true);
            mCost.color = Color.red;
        }
        else
        {
            mPowerUpMask.SetActive(false);
            mCost.color = Color.white;
        }

    }
}
