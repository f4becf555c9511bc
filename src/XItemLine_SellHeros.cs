/*
 * A hero-selling grid line that tags its cells as ESellHeroes. Each scrolled line is bound to the
 * hero package list held by the XSellHeroes screen.
 */
using System.Collections.Generic;
using Msg;
using UnityEngine;

public class XItemLine_SellHeros : XItemLine_Base {
    public XItemLine_SellHeros() {
        mType = TType.ESellHeroes;
    }

    // Update is called once per frame
    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
        List<Item> list = XSellHeroes.sXSellHeroes.mListSellHerosPackageItem;
        RebindGrid(index, list);
    }

}
