/*
 * A team grid line that tags its cells as ETeams. Each scrolled line is bound through RebindGrid
 * to the shared package hero-card list.
 */
using System.Collections.Generic;
using Msg;
using UnityEngine;

public class XItemLine_Teams : XItemLine_Base {
    public XItemLine_Teams() {
        mType = TType.ETeams;
    }

    // Update is called once per frame
    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
        List<Item> list = XCards.sXCards.mListPackageHeroCard;
        RebindGrid(index, list);
    }
}
