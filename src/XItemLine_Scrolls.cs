/*
 * A scrolls grid line that tags its cells as EScrolls. Each scrolled line is bound through
 * RebindGrid to the shared package scrolls-card list.
 */
using System.Collections.Generic;
using UnityEngine;
using Msg;

public class XItemLine_Scrolls : XItemLine_Base {

    public XItemLine_Scrolls() {
        mType = TType.EScrolls;
    }

    // Update is called once per frame
    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
        List<Item> list = XCards.sXCards.mListPackageScrollsCard;
        RebindGrid(index, list);
    }
}
