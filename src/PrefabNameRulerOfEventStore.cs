/*
 * Single-part loop list of store rows, three goods per row. SetLineNums gets the goods for
 * XStore's current shop id from XMainGeneralMethod, which also writes the static table into
 * XEventStore through the out argument. The count is rounded up to whole rows; for example, 10
 * goods give 4 rows.
 */
using UnityEngine;
using UnityEngine.UI;


using Msg;
using System.Collections.Generic;
using Config;
using ZaldeVex;

public class PrefabNameRulerOfEventStore : LoopScrollPrefabNameRuleProvider
{
    public const int KPartCard = 0;

    public const int KPartNums = 1;

    void Awake()
    {
        mPartNums = new int[KPartNums];
        mPartPrefabName = new string[KPartNums];
        mPartPrefabName[KPartCard] = "Prefabs/Main/ItemLine_EventStore";
        AutoCalGridHeights();
    }

    void OnEnable()
    {
        SetLineNums();
    }

    public override void SetLineNums()
    {
        List<Msg.Item> mListItem = new List<Msg.Item>();
        int mShopId = XStore.sXStore.mShopId;
        mListItem = XMainGeneralMethod.GetListGoods(mShopId, out XEventStore.sXEventStore.mListGoodsStaticTable);
        int datalineNum = (mListItem.Count + 2) / 3;
        mPartNums[KPartCard] = datalineNum;
        RecalTotalCount();
    }
}
