/*
 * A hero-editing grid line that tags its cells as EEditHero. Each scrolled line is bound through
 * RebindGrid to the shared package hero-card list.
 */
using System.Collections.Generic;
using Msg;
using UnityEngine;

public class XItemLine_EditHeroes : XItemLine_Base {

    public XItemLine_EditHeroes() {
        mType = TType.EEditHero;
    }

    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
        List<Item> list = XCards.sXCards.mListPackageHeroCard;
        RebindGrid(index, list);
    }
}
