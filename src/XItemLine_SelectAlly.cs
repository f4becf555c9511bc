/*
 * A grid line that sets the ESelectAlly type and runs the base deferred update, but binds nothing
 * for a scrolled index.
 */
using UnityEngine;

public class XItemLine_SelectAlly : XItemLine_Base {
    public XItemLine_SelectAlly() {
        mType = TType.ESelectAlly;
    }

    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
    }
}
