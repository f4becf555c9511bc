/*
 * Scroll page cell that takes a pooled hero formation view when it becomes visible and pushes it
 * back to the pool when hidden, forwarding clicks and page changes to that view.
 */
using UnityEngine;

public class XTeamFormationPageItem : FScrollPage.FScrollItem
{
    public XHeroFormationItem mContent;

    /// <summary>
    /// A click is forwarded only while content is shown and present, through SendMessage to its
    /// OnClick.
    /// </summary>
    public override void OnScrollClick()
    {
        if (mShowContent && mContent)
        {
            mContent.SendMessage("OnClick");
        }
    }

    public override void OnShowContent(bool flag)
    {
        // Returns early when the requested state already matches whether content exists.
        if (flag && mContent != null || !flag && mContent == null)
        {
            return;
        }

        if (flag)
        {
            GameObject item = GameObjPool.instance.Pool("Prefabs/Main/heroFormationItem", transform);
            item.transform.localPosition = Vector3.zero;
            mContent = item.GetComponent<XHeroFormationItem>();
            mContent.mTPosition = TPosition.TeamInterface;
            mContent.OnClick();
            // The cell's ItemID is used as the formation index.
            mContent.ScrollCellIndex(ItemID);
        }
        else if (mContent != null)
        {
            GameObjPool.instance.Push(mContent.gameObject);
            mContent = null;
        }
    }

    public override void OnNowItemChanged(FScrollPage.FScrollPage page, int ItemID, bool pageChanged)
    {
        base.OnNowItemChanged(page, ItemID, pageChanged);
        // Only the cell matching the new current item reacts, and only when the page actually
        // changed.
        if (pageChanged && this.ItemID == ItemID && mContent != null)
        {
            mContent.OnPageExchange(ItemID);
        }
    }
}
