/*
 * A relic-equipping grid line that tags its cells as EEquipRelics. Each scrolled line is bound
 * through RebindGrid to the shared package relic-card list.
 */
using System.Collections.Generic;
using Msg;
using UnityEngine;

public class XItemLine_EquipRelics : XItemLine_Base {
    public XItemLine_EquipRelics() {
        mType = TType.EEquipRelics;
    }
    
    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
        List<Item> list = XCards.sXCards.mListPackageRelicsCard;
        RebindGrid(index, list);
    }
}
