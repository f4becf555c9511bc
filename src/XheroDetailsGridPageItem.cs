/*
 * Scroll page cell that takes a pooled XheroDetailsGrid when its page becomes visible and returns
 * it when hidden. Its ItemID is the index the grid reads from the formation list. Clicks and page
 * changes are passed on to the grid.
 */
using UnityEngine;
using ZaldeVex;




public class XheroDetailsGridPageItem : FScrollPage.FScrollItem
{
	public XheroDetailsGrid mContent = null;

	void Awake ()
	{

	}

    public override void OnScrollClick()
    {
        if (mShowContent == true && mContent != null)
            mContent.SendMessage("OnClick");
    }

	public override void OnShowContent(bool flag)
	{
        // Nothing to do when the grid is already present or already released; this prevents
        // pooling it twice.
        if ((flag == true && null != mContent) || (flag == false && null == mContent))
			return;
        
        if (flag == true) 
		{
            GameObject go = GameObjPool.instance.Pool("Prefabs/Main/heroesDetailsItem", transform);
			go.transform.localPosition = Vector3.up * -30;
			mContent = go.GetComponent<XheroDetailsGrid>();
			// The mode is set before ScrollCellIndex because it decides which list the index
			// reads.
			mContent.mTPosition = TPosition.OnTheFormation;
			mContent.ScrollCellIndex(ItemID);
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
        if (pageChanged == true)
        {
            // Only the cell that became current notifies its grid.
            if (this.ItemID == ItemID)
            {
                if (null != mContent)
                    mContent.OnPageExchange(ItemID);
            }
        }
    }
}
