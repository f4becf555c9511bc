/*
 * A sacrifice-selection grid line that tags its cells as ESelectSacrificeCard. Each scrolled line
 * is bound to the hero-card list held by the XSelectSacrificeCard screen.
 */
using System.Collections.Generic;
using Msg;
using UnityEngine;

public class XItemLine_SelectSacrificeCard : XItemLine_Base {
    public XItemLine_SelectSacrificeCard() {
        mType = TType.ESelectSacrificeCard;
    }

    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
        List<Item> list = XSelectSacrificeCard.sXSelectSacrificeCard.mListPackageHeroCard;
        RebindGrid(index, list);
    }
}
