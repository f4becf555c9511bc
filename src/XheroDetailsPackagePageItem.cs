/*
 * Lazily fills a scroll page cell with a pooled hero details grid while the cell is visible, and
 * returns the grid to the pool when it is hidden.
 */
using UnityEngine;

public class XHeroDetailsPackagePageItem : FScrollPage.FScrollItem
{
	public XheroDetailsGrid mContent;
	public override void OnScrollClick()
	{
		if (mShowContent && mContent)
		{
            mContent.SendMessage("OnClick");
		}
	}

	public override void OnShowContent(bool flag) 
	{
		// Returns early when the cell already matches the requested state, so no second grid is
		// pooled and no pushed grid is pushed twice.
		if ((flag && mContent != null) || (!flag && mContent == null))
			return;

		if (flag) 
		{
			GameObject go = GameObjPool.instance.Pool("Prefabs/Main/heroesDetailsItem", transform);
			go.transform.localPosition = Vector3.up * -40f;
			mContent = go.GetComponent<XheroDetailsGrid>();
            mContent.mTPosition = TPosition.InThePackage;
			mContent.ScrollCellIndex (ItemID);
		} 
		else 
		{
			GameObjPool.instance.Push (mContent.gameObject);
			mContent = null;
		}
	}
	public override void OnNowItemChanged(FScrollPage.FScrollPage page, int ItemID, bool pageChanged)
	{
		base.OnNowItemChanged(page, ItemID, pageChanged);
		// Only the cell whose ItemID matches the new current item forwards a page change to its
		// grid.
		if(pageChanged && this.ItemID == ItemID && mContent != null) {
			mContent.OnPageExchange (ItemID);
		}
	}
}
