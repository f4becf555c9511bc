/*
 * A relic-editing grid line that tags its cells as EEditRelics. Each scrolled line is bound
 * through RebindGrid to the shared package relic-card list.
 */
using System.Collections.Generic;
using Msg;
using UnityEngine;

public class XItemLine_EditRelics : XItemLine_Base {
    public XItemLine_EditRelics() {
        mType = TType.EEditRelics;
    }

    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
        List<Item> list = XCards.sXCards.mListPackageRelicsCard;
        RebindGrid(index, list);
    }
}
