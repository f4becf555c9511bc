/*
 * A scroll line that starts its base with the EEditRelics type and runs the base update each
 * frame. For a requested cell index it only logs that index.
 */
using UnityEngine;
using Msg;

public class XItemLine_ActiveCustonItem : XActiveCustomItemLine_Base {
    void Start() {
        BaseStart(XActiveCustomItemLine_Base.TType.EEditRelics);
    }

    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
        XDebug.LogWarningFormat("DO CELL {0}", index);
    }
}
