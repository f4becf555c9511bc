/*
 * A collection grid line for heroes. It binds to the player's package hero cards when XCollection
 * is checking its own collection, and otherwise to XCollection's list of other heroes.
 */
using System.Collections.Generic;
using Msg;
using UnityEngine;

public class XItemLine_Collection_Heroes : XItemLine_Base {
    public XItemLine_Collection_Heroes() {
        mType = TType.ECollection_Hero;
    }

    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
        List<Item> lstItems = null;
        if (XCollection.sXCollection.mIsCheckOneself) {
            lstItems = XCards.sXCards.mListPackageHeroCard;
        }
        else {
            lstItems = XCollection.sXCollection.mListOtherHeroes;
        }
        RebindGrid(index, lstItems);
    }
}
