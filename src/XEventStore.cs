using System.Collections.Generic;
using Config;
using Msg;
using UnityEngine;
using UnityEngine.UI;
using ZaldeVex;

/// <summary>
/// An event store (form "XEventStore"): the goods of one event_shops record in rows of three
/// (XItemLine_EventStore, bought with BuyEventGoodR), the shop's coins and the time left.
/// </summary>
public class XEventStore : SUIFW.BaseUIForm
{
    public static XEventStore sXEventStore;

    public List<Item> mListItem = new List<Item>();
    public List<event_goods.Types.Record> mListGoodsStaticTable = new List<event_goods.Types.Record>();
    public LoopVerticalScrollRect mLoopVerS;
    public Button mBtnBack;
    public Text mTitle;
    public Text mTime;
    public List<Image> mListCoinIcon = new List<Image>();
    public List<Text> mListCoinNum = new List<Text>();

    private int mShopId;
    private long mEndTime;
    private float mNextTimeRefresh;

    void Awake()
    {
        sXEventStore = this;
        CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.HideOther;
        CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.Pentrate;
        mBtnBack.onClick.AddListener(EventBack);
    }

    void EventBack()
    {
        CloseUIForm();
        // The store tab's dust count follows what was bought here.
        if (XStore.sXStore != null)
        {
            XStore.sXStore.UpdateDustStoreCoinInfo();
        }
    }

    /// <summary>
    /// Lists shop shopId until endTime (server seconds). The rows' rule provider reads
    /// XStore.mShopId, so it is pointed at this shop before the rows are rebuilt.
    /// </summary>
    public void Refresh(int shopId, long endTime)
    {
        mShopId = shopId;
        mEndTime = endTime;
        if (XStore.sXStore != null)
        {
            XStore.sXStore.mShopId = shopId;
        }
        mListItem = XMainGeneralMethod.GetListGoods(shopId, out mListGoodsStaticTable);
        event_shops.Types.Record shop = CfgMgr.GetRecordById(CfgMgr.GetTable<event_shops>(), shopId);
        mTitle.text = shop != null ? Translator.Get(shop.Name, shop.Name) : string.Empty;
        UpdateCoinInfo();
        RefreshTime();
        mLoopVerS.prefabSource.mPrefabNameRuleProvider.SetLineNums();
        mLoopVerS.RefillCells();
    }

    /// <summary>
    /// The shop's coins (event_shops CoinTypes/CoinIds) with the amounts held.
    /// </summary>
    public void UpdateCoinInfo()
    {
        event_shops.Types.Record shop = CfgMgr.GetRecordById(CfgMgr.GetTable<event_shops>(), mShopId);
        for (int i = 0; i < mListCoinIcon.Count; i++)
        {
            bool show = shop != null && i < shop.CoinTypes.Count && i < shop.CoinIds.Count;
            mListCoinIcon[i].transform.parent.gameObject.SetActive(show);
            if (show)
            {
                TItemType type = (TItemType)shop.CoinTypes[i];
                XMainGeneralMethod.RefreshCoinIcon(type, shop.CoinIds[i], mListCoinIcon[i]);
                mListCoinNum[i].text = MonoSingleton<XRole>.instance.GetItemNum(type, shop.CoinIds[i]).ToString();
            }
        }
    }

    void RefreshTime()
    {
        long left = mEndTime - MonoSingleton<XRole>.instance.CurServerTime;
        mTime.text = left > 0 ? XTools.GetShortTimeStr((int)left) : string.Empty;
    }

    void Update()
    {
        if (Time.time >= mNextTimeRefresh)
        {
            mNextTimeRefresh = Time.time + 1f;
            RefreshTime();
        }
    }
}
