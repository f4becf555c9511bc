/*
 * A grid line that sets the EExpeditionSelectAlly type and runs the base deferred update, but
 * binds nothing for a scrolled index.
 */
using UnityEngine;

public class XItemLine_ExpeditionSelectAlly : XItemLine_Base {
    public XItemLine_ExpeditionSelectAlly() {
        mType = TType.EExpeditionSelectAlly;
    }

    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
    }
}
