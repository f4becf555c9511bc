/*
 * A grid line that tags its cells as EAddCard. Each scrolled line is bound through RebindGrid to
 * the shared package hero-card list.
 */
using System.Collections.Generic;
using UnityEngine;
using Msg;

public class XItemLine_AddCard : XItemLine_Base {
    public XItemLine_AddCard() {
        mType = TType.EAddCard;
    }

    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
        List<Item> list = XCards.sXCards.mListPackageHeroCard;
        RebindGrid(index, list);
    }
}
