/*
 * A grid line that sets the ECodex type and runs the base deferred update, but binds nothing for a
 * scrolled index.
 */
using UnityEngine;
using UnityEngine.UI;
using GalraLia.DigTM;
using Msg;

public class XItemLine_Codex : XItemLine_Base {
    public XItemLine_Codex() {
        mType = TType.ECodex;
    }

    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
    }
}
