/*
 * An event store line that shows three goods. Each slot is backed by a pooled item prefab chosen
 * by item type, plus a buy button, a price and the remaining stock. Each rebind first returns the
 * previous prefabs to the pool and drops the button listeners. It then fills the slots from
 * XEventStore's item list and goods table, which are read at the same index and so must line up.
 * The item count for each slot is handed to the base RebindGrid, which then refreshes the newly
 * pooled XItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Config;
using Msg;
using UnityEngine;
using GalraLia.DigTM;
using UnityEngine.UI;

public class XItemLine_EventStore : XItemLine_Base {
    /// <summary>
    /// The buy button for each slot. This list and the ones below are indexed by slot number, like
    /// mListHeroGridSingle, and ClearData expects mListBtn to be at least as long as that list.
    /// </summary>
    public List<Button> mListBtn = new List<Button>(); 
    public List<Transform> mListParent = new List<Transform>();
    public List<Text> mListLeft = new List<Text>();
    public List<Image> mListCoinIcon = new List<Image>();
    public List<Text> mListCoinNum = new List<Text>();


    /// <summary>
    /// Pool paths for each item type's prefab. mAnythingPath is used for any type without its own
    /// prefab.
    /// </summary>
    private string mCatalystsPath = "Prefabs/Main/item_catalysts";
    private string mLootPath = "Prefabs/Main/item_loot";
    private string mHeroesPath = "Prefabs/Main/item_heroes";
    private string mRelicsPath = "Prefabs/Main/item_relics";
    private string mScrollPath = "Prefabs/Main/item_scrolls";
    private string mAnythingPath = "Prefabs/Main/item_anything";
    public XItemLine_EventStore() {
        mType = TType.EEventStore;
    }

    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
        ClearData();

        List<Item> mItems = new List<Item>();
        List<event_goods.Types.Record> mGoodsStaticTable = new List<event_goods.Types.Record>();
        mItems = XEventStore.sXEventStore.mListItem;
        mGoodsStaticTable = XEventStore.sXEventStore.mListGoodsStaticTable;
        List<int> mList = new List<int>();
        // One count per slot. Slots past the end of the list keep zero.
        mList.Add(0);
        mList.Add(0);
        mList.Add(0);

        for (int i = 0; i < 3; i++) {
            int j = i;
            int curIndex = 3 * index + j;
            if (curIndex < mItems.Count) {
                mListBtn[j].gameObject.SetActive(true);
                switch (mItems[curIndex].Type) {
                    case TItemType.Ehero:
                        ExtractMothed(mHeroesPath, j);
                        break;
                    case TItemType.Egear:
                        ExtractMothed(mRelicsPath, j);
                        break;
                    case TItemType.Ecatalyst:
                        ExtractMothed(mCatalystsPath, j);
                        break;
                    case TItemType.Eloot:
                        ExtractMothed(mLootPath, j);
                        break;
                    case TItemType.Escrolls:
                        ExtractMothed(mScrollPath, j);
                        break;
                    default:
                        ExtractMothed(mAnythingPath, j);
                        break;
                }

                // Hero prefabs are scaled to 0.35, smaller than the 0.6 used for all other item
                // prefabs.
                if (mItems[curIndex].Type != TItemType.Ehero) {
                    mListHeroGridSingle[j].transform.localScale = Vector3.one * 0.6f;
                } else {
                    mListHeroGridSingle[j].transform.localScale = Vector3.one * 0.35f;
                }

                // The button animation is added only when the pooled object lacks it, so reused
                // objects don't collect duplicates.
                BtnAnimion pBtnAni = mListHeroGridSingle[j].GetComponent<BtnAnimion>();
                if (pBtnAni == null) {
                    mListHeroGridSingle[j].gameObject.AddComponent<BtnAnimion>();
                }

                // The currency icon and price come from the goods record, not from the item.
                Boolean isEnough = ZaldeVex.XMainGeneralMethod.RefreshCoinIcon((TItemType)mGoodsStaticTable[curIndex].ConsumeType, mGoodsStaticTable[curIndex].ConsumeId, mListCoinIcon[j], mGoodsStaticTable[curIndex].ConsumeNum);
                mListCoinNum[j].text = mGoodsStaticTable[curIndex].ConsumeNum.ToString();

                // A StockNum of -1 means unlimited stock. Otherwise the remaining count is the
                // stock minus this role's purchases of the good, so stock 5 with 2 bought shows 3.
                if (mGoodsStaticTable[curIndex].StockNum == -1) {
                    mListLeft[j].text = ZaldeVex.Translator.Get("UNLIMITED", "Unlimited");
                } else {
                    int total = mGoodsStaticTable[curIndex].StockNum;   // 总数
                    int buyAmount = 0;   // 已经购买数
                    var list = ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.ExtendInfo.GoodBuyDatas.Datas;
                    // Every buy record is scanned, and if several match the good id the last one
                    // wins.
                    for (int k = 0; k < list.Count; k++) {
                        if (list[k].GoodId == mGoodsStaticTable[curIndex].Id) {
                            buyAmount = list[k].Nums;
                        }
                    }
                    mListLeft[j].text = string.Format(ZaldeVex.Translator.Get("LEFTFMT", " Left"), total - buyAmount);
                }

                // Buys one unit. When the request calls back, the whole scroll view is refreshed,
                // which rebinds this line, and the coin display is updated. curIndex is a new
                // local on each pass, so each listener keeps its own good.
                mListBtn[j].onClick.AddListener(() => {
                    ZaldeVex.MonoSingleton<XRole>.instance.ReqBuyEventGood(mGoodsStaticTable[curIndex].Id, 1, cb => {
                            XEventStore.sXEventStore.mLoopVerS.RefreshCells();
                            XEventStore.sXEventStore.UpdateCoinInfo();
                        }
                    );
                });

                // The good's item count goes to RebindGrid as this slot's number, and a zero count
                // takes its normal refresh path.
                mList[j] = mGoodsStaticTable[curIndex].ItemNum;
            } else {
                mListBtn[j].gameObject.SetActive(false);
            }
        }

        // Runs after ExtractMothed has refilled the slots, so RebindGrid refreshes the new XItems.
        RebindGrid(index, mItems, mList);
    }

    /// <summary>
    /// This must run before rebinding, because without removing the listeners each rebind would add
    /// another buy handler to the same button.
    /// </summary>
    private void ClearData() {
        for (int i = 0; i < mListHeroGridSingle.Count; i++) {
            if (mListHeroGridSingle[i] != null) {
                // The slot entry is cleared once its object is back in the pool. ExtractMothed
                // fills it again only for slots that have an item.
                GameObjPool.instance.Push(mListHeroGridSingle[i].gameObject);
                mListHeroGridSingle[i] = null;
                mListBtn[i].onClick.RemoveAllListeners();
            }
        }
    }

    /// <summary>
    /// Takes a pooled prefab under the slot's parent, raises it 83 units, and makes its XItem the
    /// slot's entry.
    /// </summary>
    private void ExtractMothed(string path, int j) {
        GameObject go = GameObjPool.instance.Pool(path, mListParent[j]);
        go.transform.localPosition = Vector3.up * 83f;
        mListHeroGridSingle[j] = go.GetComponent<XItem>();
    }
}
