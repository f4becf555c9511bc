/*
 * Two scroll-page cells that each lazily hold one pooled hero-details grid while shown. When a
 * cell is shown, it pulls the "herosDetailsItemEvolve" prefab from GameObjPool under its own
 * transform, sets the grid's mode and passes its ItemID. When it is hidden, it pushes the grid
 * back to the pool. Clicks and current-page changes reach the grid only while one is attached. The
 * two classes differ only in the TPosition they assign.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Config;
using SUIFW;
using ZaldeVex;
using DG.Tweening;
using Random = System.Random;
using FScrollPage;

public class XEvolvePageItem : FScrollItem
{
    public XheroDetailsGrid mContent;

    public XEvolvePageItem() { }

    /// <summary>
    /// Unity's implicit bool on mContent also rejects a grid that has been destroyed, not just a
    /// null reference.
    /// </summary>
    public override void OnScrollClick()
    {
        if(mShowContent && mContent)
        {
            mContent.SendMessage("OnClick");
        }
    }

    public override void OnShowContent(bool flag)
    {
        // Returns early when the state already matches, so a repeated show doesn't pool a second
        // grid and a repeated hide doesn't push null.
        if ((flag && mContent != null) || (!flag && mContent == null))
            return;

        if (flag)
        {
            var obj = GameObjPool.instance.Pool("Prefabs/Main/herosDetailsItemEvolve", transform);
            mContent = obj.GetComponent<XheroDetailsGrid>();
            // The mode must be set before ScrollCellIndex so the grid fills itself for this view.
            mContent.mTPosition = TPosition.ECollection;
            mContent.ScrollCellIndex(ItemID);
        }
        else
        {
            // The grid goes back to the pool instead of being destroyed, and clearing mContent
            // lets the next show fetch one again.
            GameObjPool.instance.Push(mContent.gameObject);
            mContent = null;
        }
    }

    public override void OnNowItemChanged(FScrollPage.FScrollPage page, Int32 ItemID, bool pageChanged)
    {
        base.OnNowItemChanged(page, ItemID, pageChanged);
        // The ItemID parameter shadows the property, so this.ItemID == ItemID limits the call to
        // the cell that became current, and only on a real page change.
        if (pageChanged && (this.ItemID == ItemID) && mContent != null)
        {
            mContent.OnPageExchange(ItemID);
        }
    }
}


public class XEvolvePageItemForLookOtherHeroes : FScrollItem
{
    public XheroDetailsGrid mContent;

    public XEvolvePageItemForLookOtherHeroes() { }

    public override void OnScrollClick()
    {
        if(mShowContent && mContent)
        {
            mContent.SendMessage("OnClick");
        }
    }

    public override void OnShowContent(bool flag)
    {
        if ((flag && mContent != null) || (!flag && mContent == null))
            return;

        if (flag)
        {
            var obj = GameObjPool.instance.Pool("Prefabs/Main/herosDetailsItemEvolve", transform);
            mContent = obj.GetComponent<XheroDetailsGrid>();
            // The one difference from XEvolvePageItem: the grid is set up for viewing another
            // player's heroes.
            mContent.mTPosition = TPosition.ELookOtherHeroes;
            mContent.ScrollCellIndex(ItemID);
        }
        else
        {
            GameObjPool.instance.Push(mContent.gameObject);
            mContent = null;
        }
    }

    public override void OnNowItemChanged(FScrollPage.FScrollPage page, Int32 ItemID, bool pageChanged)
    {
        base.OnNowItemChanged(page, ItemID, pageChanged);
        if (pageChanged && (this.ItemID == ItemID) && mContent != null)
        {
            mContent.OnPageExchange(ItemID);
        }
    }
}
