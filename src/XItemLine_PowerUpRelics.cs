/*
 * A relic power-up grid line that tags its cells as EPowerUpRelics. Each scrolled line is bound to
 * the relic-card list held by the XPowerUpRelic screen.
 */
using System.Collections.Generic;
using Msg;
using UnityEngine;

public class XItemLine_PowerUpRelics : XItemLine_Base {
    public XItemLine_PowerUpRelics() {
        mType = TType.EPowerUpRelics;
    }

    // Update is called once per frame
    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
        List<Item> list = XPowerUpRelic.sXPowerUpRelics.mListPackageRelicsCard;
        RebindGrid(index, list);
    }
}
