/*
 * A relic-selling grid line that tags its cells as ESellRelics. Each scrolled line is bound to the
 * relic package list held by the XSellRelics screen.
 */
using System.Collections.Generic;
using Msg;
using UnityEngine;

public class XItemLine_SellRelics : XItemLine_Base {
    public XItemLine_SellRelics() {
        mType = TType.ESellRelics;
    }

    // Update is called once per frame
    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
        List<Item> list = XSellRelics.sXSellRelics.mListPackageRelics;
        RebindGrid(index, list);
    }

}
