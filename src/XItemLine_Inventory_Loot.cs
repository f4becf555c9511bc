/*
 * An inventory grid line that binds each scrolled line to the role's loot items.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GalraLia.DigTM;
using Msg;

public class XItemLine_Inventory_Loot : XItemLine_Base {
    public XItemLine_Inventory_Loot() {
        mType = TType.EInventoryLoot;
    }

    void Update() {
        BaseUpdate();
    }

    public override void _Do_ScrollCellIndex(int index) {
        List<Item> items = new List<Item>();
        items.AddRange(ZaldeVex.MonoSingleton<XRole>.instance.GetItemsByItemType(TItemType.Eloot));
        // A fresh copy of the role's loot items is sorted by ascending Id on every rebind, so each
        // line index keeps mapping to the same items.
        items.Sort(( x, y ) => { return ( _CompareId(x, y) ); });
        RebindGrid(index, items);
    }

    private int _CompareId(Item x, Item y) {
        int xId = x.Id;
        int yId = y.Id;
        return xId.CompareTo(yId);
    }
}
