/*
 * Acts as a pager cell: it takes an XRelicDetailsItem from the object pool when it becomes
 * visible, fills it by this cell's ItemID, and returns it when hidden. Clicks reach the content
 * through SendMessage. A page change is passed only to the cell whose ItemID matches the new
 * current item.
 */
using FScrollPage;
using UnityEngine;
using UnityEngine.UI;

public class XRelicsDetailsPageItem : FScrollPage.FScrollItem
{
    public XRelicDetailsItem mContent;

    //点击事件
    public override void OnScrollClick()
    {
        if (mShowContent && mContent)
        {
            mContent.SendMessage("OnClick");
        }
    }

    //呈现具体内容
    public override void OnShowContent(bool flag)
    {
        if ((flag) && (mContent == null))
        {
            GameObject clone = GameObjPool.instance.Pool("Prefabs/Main/XRelicDetailsItem", transform);
            mContent = clone.GetComponent<XRelicDetailsItem>();
            mContent.transform.localPosition = Vector3.zero;

            mContent.ScrollCellIndex(ItemID);
            return;
        }
        else if ((!flag) && (mContent != null))
        {
            // mContent is cleared after the push, so a later show pulls a fresh clone and fills it
            // again.
            GameObjPool.instance.Push(mContent.gameObject);

            mContent = null;
            return;
        }
    }

    //页面切换回调
    public override void OnNowItemChanged(FScrollPage.FScrollPage page, int ItemID, bool pageChanged)
    {
        base.OnNowItemChanged(page, ItemID, pageChanged);
        if (pageChanged && this.ItemID == ItemID && mContent != null)
        {
            mContent.OnPageExchange(ItemID);
        }
    }
}
