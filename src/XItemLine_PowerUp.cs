/*
 * A hero power-up grid line that tags its cells as EPowerUpHero. Each scrolled line is bound to
 * the hero-card list held by the XPowerUpHero screen.
 */
using System.Collections.Generic;
using UnityEngine;
using Msg;

public class XItemLine_PowerUp : XItemLine_Base {
    public XItemLine_PowerUp() {
        mType = TType.EPowerUpHero;
    }

    // Update is called once per frame
    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
        List<Item> list = XPowerUpHero.sXPowerUpHero.mListPackageHeroCard;
        RebindGrid(index, list);
    }
}
