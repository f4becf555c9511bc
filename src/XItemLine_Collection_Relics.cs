/*
 * A collection grid line for relics. It binds to the player's package relic cards when XCollection
 * is checking its own collection, and otherwise to XCollection's list of other relics.
 */
using System.Collections.Generic;
using Msg;
using UnityEngine;

public class XItemLine_Collection_Relics : XItemLine_Base {
    public XItemLine_Collection_Relics() {
        mType = TType.ECollection_Relics;
    }

    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
        List<Item> lstItems = null;
        if (XCollection.sXCollection.mIsCheckOneself) {
            lstItems = XCards.sXCards.mListPackageRelicsCard;
        }
        else {
            lstItems = XCollection.sXCollection.mListOtherRelics;
        }
        RebindGrid(index, lstItems);
    }
}
