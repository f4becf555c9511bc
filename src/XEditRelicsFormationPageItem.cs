using UnityEngine;

/// <summary>
/// One formation page of XEditRelics: borrows a pooled relic slot row while shown, registers its
/// slots as that formation's in XEditRelics.mDicFormationIndexList, and passes page changes on.
/// </summary>
public class XEditRelicsFormationPageItem : FScrollPage.FScrollItem
{
    public XRelicsFormationItem mContent;

    public override void OnShowContent(bool flag)
    {
        if (flag && mContent != null || (!flag && mContent == null))
        {
            return;
        }
        if (flag)
        {
            GameObject o = GameObjPool.instance.Pool("Prefabs/Main/relicsFormationItem", transform);
            o.transform.localPosition = Vector3.zero;
            mContent = o.GetComponent<XRelicsFormationItem>();
            mContent.ScrollCellIndex(ItemID);
            XEditRelics.sXEditRelics.mDicFormationIndexList[ItemID] = mContent.mListXItem;
        }
        else
        {
            GameObjPool.instance.Push(mContent.gameObject);
            mContent = null;
        }
    }

    public override void OnNowItemChanged(FScrollPage.FScrollPage page, int ItemID, bool pageChanged)
    {
        base.OnNowItemChanged(page, ItemID, pageChanged);
        if (pageChanged && this.ItemID == ItemID && mContent != null)
        {
            mContent.OnPageExchange(ItemID);
        }
    }
}
