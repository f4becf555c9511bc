/*
 * Page item for the formation pager: when shown, it takes a hero-formation view from the object
 * pool and parents it to itself, and when hidden it returns that view to the pool. Clicks and page
 * changes are passed on to the view while it exists.
 */
using ZaldeVex;
using UnityEngine;

public class XEditHeroesFormationPageItem : FScrollPage.FScrollItem
{
    public XHeroFormationItem mContent;

    public override void OnScrollClick()
    {
        if (mShowContent && mContent)
        {
            mContent.SendMessage("OnClick");
        }
    }
    /// <summary>
    /// 显示内容
    /// </summary>
    /// <param name="flag"></param>
    public override void OnShowContent(bool flag)
    {
        // Returns early when the state already matches: asked to show while content exists, or
        // asked to hide while none exists.
        if (flag && mContent != null || (!flag && mContent == null))
        {
            return;
        }
        if (flag)
        {
            GameObject o = GameObjPool.instance.Pool("Prefabs/Main/heroFormationItem", transform);
            o.transform.localPosition = Vector3.zero;

            mContent = o.GetComponent<XHeroFormationItem>();
            mContent.mTPosition = TPosition.EditHeroesInterface;
            // The pooled view is clicked right away and then told which page cell it fills,
            // through this item's ItemID.
            mContent.OnClick();
            mContent.ScrollCellIndex(ItemID);
        }
        else
        {
            GameObjPool.instance.Push(mContent.gameObject);
            mContent = null;
        }
    }
    /// <summary>
    /// 翻页触发
    /// </summary>
    /// <param name="page"></param>
    /// <param name="ItemID"></param>
    /// <param name="pageChanged"></param>
    public override void OnNowItemChanged(FScrollPage.FScrollPage page, int ItemID, bool pageChanged)
    {
        base.OnNowItemChanged(page, ItemID, pageChanged);
        // Only the item whose ID equals the newly current item reacts, and only when the page
        // actually changed.
        if (pageChanged && this.ItemID == ItemID)
        {
            if (mContent != null)
            {
                mContent.OnPageExchange(ItemID);
            }
        }
    }
}
