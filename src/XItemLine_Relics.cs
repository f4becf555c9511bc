/*
 * A relics grid line that tags its cells as ERelics. Each scrolled line is bound through
 * RebindGrid to the shared package relic-card list.
 */
using System.Collections.Generic;
using Msg;
using UnityEngine;

public class XItemLine_Relics : XItemLine_Base {
    public XItemLine_Relics() {
        mType = TType.ERelics;
    }

    // Update is called once per frame
    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
        List<Item> list = XCards.sXCards.mListPackageRelicsCard;
        RebindGrid(index, list);
    }
}
