/*
 * Runs the relic (gear) power-up popup with the same selection flow as the hero version.
 * RefreshInterfaceInfo sets the target and builds the candidates; GoToFormation and
 * CancelHeroForFormation update the parallel id lists, call Sort, and recompute exp and cost from
 * GetHeroOrGearExpProvided. The button is wired to OpenTestYourFate only when the cost is above
 * zero. The right panel shows only the level reached, and the server reply refreshes
 * XRelicDetails.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ZaldeVex;
using Msg;

public class XPowerUpRelic : SUIFW.BaseUIForm
{
    #region 界面依存
    /// <summary>
    /// Assigned in Awake to the most recently awoken instance.
    /// </summary>
    public static XPowerUpRelic sXPowerUpRelics;

    public Button mBtnBack;
    public Text mExp;
    public Text mCost;
    public GameObject mPowerUpMask;
    public Button mBtnPowerUp;
    public LoopVerticalScrollRect mLVS;


    private int mRightHeroLv = 0;
    /// <summary>
    /// The gear being upgraded; it is set in RefreshInterfaceInfo and read by every preview and
    /// request.
    /// </summary>
    private Item mItem;

    public XItem mXItemLeft;
    public XItem mXItemRight;

    /// <summary>
    /// Sort touches slots 0 to 5, so at least six entries are required.
    /// </summary>
    public List<XSmallCardGridRelics> mListSmallCard = new List<XSmallCardGridRelics>();

    [HideInInspector]
    public List<int> mListSelectId = new List<int>();
    [HideInInspector]
    public List<int> mListSelectStaticId = new List<int>();
    /// <summary>
    /// Three candidates per row in the scroll view.
    /// </summary>
    public List<Item> mListPackageRelicsCard = new List<Item>();
    #endregion

    void Awake()
    {
        sXPowerUpRelics = this;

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
        CloseUIForm();
    }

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
        // This is the ceiling of count/3 rows, redrawn without moving the scroll position.
        mLVS.totalCount = (mListPackageRelicsCard.Count + 2) / 3;
        mLVS.RefreshCells();

        RefreshSmallCardInfo();

        // Slots past the selection count, up to the sixth, are closed and emptied.
        for (int i = mListSelectId.Count; i < 6; ++i)
        {
            mListSmallCard[i].CloseCard();
            mListSmallCard[i].mItem = null;
        }
    }

    private void OpenTestYourFate()
    {
        List<int> ListSkill;
        // The preview uses this same split, so the request matches the cost that was displayed.
        List<int> ListId = XMainGeneralMethod.GetNewListSelectIdByRemoveLootId(mListSelectId, mListSelectStaticId, out ListSkill);

        // The callback closes the form, refreshes the cards, then refreshes the relic detail
        // screen.
        MonoSingleton<XRole>.instance.ReqUpgradeItem(mItem, ListId, ListSkill, delegate (UpgradeItemA cb)
        {
            CloseUIForm();
            XCards.sXCards.RefreshLatestCardInfo();

            XRelicDetails.sXRelicDetails.Refresh();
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

        // v3.x drives the cost and the level, and v3.y is the exp shown.
        Vector3Int v3 = MonoSingleton<XRole>.instance.GetHeroOrGearExpProvided(mItem, ListId, ListSkill);

        string strExp = "EXPFMT";
        strExp = Translator.Get(strExp, "+{0}EXP");
        mExp.text = string.Format(strExp, v3.y);

        int iMoney = v3[0];
        int mMoney = XGameConfig.Instance.ExpToMoney(iMoney, mItem.Type);

        // This has no leading space, unlike the " 0" used when the selection is emptied.
        mCost.text = mMoney.ToString();
        RefreshCostColor(mMoney);

        CalcRightHeroInfo(v3);

        mBtnPowerUp.onClick.RemoveAllListeners();

        // With a cost of 0 the button keeps no handler, because its listeners were just cleared.
        if (mMoney > 0)
        {
            mBtnPowerUp.onClick.AddListener(OpenTestYourFate);
        }
    }

    public void CancelHeroForFormation(Item item)
    {
        // Both parallel lists drop the entry at the index of the selected id.
        int index = mListSelectId.IndexOf(item.Id);
        if (index >= 0) { mListSelectId.RemoveAt(index); mListSelectStaticId.RemoveAt(index); }
        Sort();

        // Cleared first, then re-added only when cards remain selected and the cost is positive.
        mBtnPowerUp.onClick.RemoveAllListeners();

        List<int> ListSkill;
        List<int> ListId = XMainGeneralMethod.GetNewListSelectIdByRemoveLootId(mListSelectId, mListSelectStaticId, out ListSkill);

        Vector3Int v3 = MonoSingleton<XRole>.instance.GetHeroOrGearExpProvided(mItem, ListId, ListSkill);

        // The empty branch also resets the cost colour, because RefreshCostColor is not called
        // here.
        if (mListSelectId.Count == 0)
        {
            mExp.gameObject.SetActive(false);
            mPowerUpMask.SetActive(true);
            mCost.color = Color.white;
            mCost.text = " 0";
        }
        else
        {
            mExp.gameObject.SetActive(true);

            string strExp = "EXPFMT";
            strExp = Translator.Get(strExp, "+{0}EXP");
            mExp.text = string.Format(strExp, v3.y);

            int iMoney = v3[0];
            int mMoney = XGameConfig.Instance.ExpToMoney(iMoney, mItem.Type);

            mCost.text = mMoney.ToString();

            if (mMoney > 0)
            {
                mBtnPowerUp.onClick.AddListener(OpenTestYourFate);
            }

            RefreshCostColor(mMoney);
        }

        // Runs for an empty selection too, so the right panel returns to the zero-exp level.
        CalcRightHeroInfo(v3);
    }

    #region 界面相关
    /// <summary>
    /// Resetting before building the candidates leaves no stale selection while the view is
    /// refilled.
    /// </summary>
    public void RefreshInterfaceInfo(Item item)
    {
        mLVS.verticalNormalizedPosition = 0;

        mItem = item;

        ResetInterface();

        RefreshInterfaceCardNum();

        mXItemLeft.ExtractMethodRefreshRelicsInfo(item, false);
        mXItemRight.ExtractMethodRefreshRelicsInfo(item, false);
    }


    //向右侧刷新英雄等级属性
    private void CalcRightHeroInfo(UnityEngine.Vector3 v3)
    {
        int maxUpgraid;
        // The level reached with v3.x exp; the right panel shows only this number.
        int level = MonoSingleton<XRole>.instance.GetHeroUpToLevel(mItem, (int)v3.x, out maxUpgraid).Id;

        var item_record = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.item>(), mItem.StaticId);

        mXItemRight.mLvRelics.text = level.ToString();
    }

    private void RefreshInterfaceCardNum()
    {
        // Gear is sorted descending by power, excluding the target and any gear that
        // GetIfInTheFormation reports.
        mListPackageRelicsCard = MonoSingleton<XRole>.instance.GetSortedListByItemType(TItemType.Egear, TSortType.Power, TSortOrder.EDesc, delegate (Item _item)
        {
            if (XMainGeneralMethod.GetIfInTheFormation(TItemType.Egear, _item.Id) || _item.Id == mItem.Id) return false;
            if (_item.Id == mItem.Id)
                return false;

            return true;
        }, false);

        var list = MonoSingleton<XRole>.instance.GetItemsByItemType(TItemType.Eloot);

        // Loot with one fixed StaticId goes to the front, and later matches end up first.
        for (int i = 0; i < list.Count; ++i)
        {
            if (list[i].StaticId == 300270)
            {
                mListPackageRelicsCard.Insert(0, list[i]);
            }
        }

        mLVS.totalCount = (mListPackageRelicsCard.Count + 2) / 3;
        // RefillCells rebuilds the view on open, while Sort only refreshes it.
        mLVS.RefillCells();
    }

    private void ResetInterface()
    {
        mPowerUpMask.SetActive(true);
        mCost.color = Color.white;
        mExp.gameObject.SetActive(false);

        for (int i = 0; i < mListSmallCard.Count; ++i)
        {
            mListSmallCard[i].CloseCard();
        }

        mListSelectId.Clear();
        mListSelectStaticId.Clear();
    }
    #endregion

    private void RefreshCostColor(int cost)
    {
        // Gold equal to the cost still unlocks the button; less gold shows the mask and a red
        // cost.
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
