/*
 * Drives a small card slot for relic power-up that shows either a loot item or a relic for the ids
 * set through Id and StaticId. RefreshSmallCard picks the view with IsShowLootForRelics. A click
 * passes the item last shown to XPowerUpRelic's CancelHeroForFormation.
 */
using Msg;
using UnityEngine;
using UnityEngine.UI;

public class XSmallCardGridRelics : MonoBehaviour
{
	public Button mBtn;
	public XItem mXItem;
	public XItem mXItemLoot;
	[HideInInspector]
	public Item mItem;

	/// <summary>
	/// Both are -1 until set. They must be assigned before RefreshSmallCard: Id is fetched, and
	/// StaticId only picks the kind of item.
	/// </summary>
	private int mId = -1;
	private int mStaticId = -1;

	public int Id
	{
		get { return mId; }
		set { mId = value; }
	}

	public int StaticId
	{
		get { return mStaticId; }
		set { mStaticId = value;}
	}

	private void Start()
	{
		mBtn.onClick.AddListener(() =>
		{
			EventOnClick();
		});
	}

	public void RefreshSmallCard()
	{
		Item item = null;

		// Loot is fetched from the loot items and shown in the loot view. Otherwise the gear item
		// is fetched and shown in the relic view, and the other view is hidden.
		if (ZaldeVex.XMainGeneralMethod.IsShowLootForRelics(mStaticId))
        {
			item = ZaldeVex.MonoSingleton<XRole>.instance.GetItemAnyway(TItemType.Eloot, mId);
			mXItemLoot.RefreshInterfaceInfoInventoryLoot(item, 0, false);
			mXItemLoot.gameObject.SetActive(true);
			mXItem.gameObject.SetActive(false);
		}
        else
        {
			item = ZaldeVex.MonoSingleton<XRole>.instance.GetItemAnyway(TItemType.Egear, mId);
			mXItem.ExtractMethodRefreshRelicsInfo(item, false);
			mXItemLoot.gameObject.SetActive(false);
			mXItem.gameObject.SetActive(true);
		}

		// Kept so a click acts on the last shown item. It stays null before any refresh, which
		// makes the click do nothing.
		mItem = item;
	}


	private void EventOnClick()
	{
		if (mItem != null)
        {
			XPowerUpRelic.sXPowerUpRelics.CancelHeroForFormation(mItem);
		}
	}

	/// <summary>
	/// Hides both views without clearing mItem or the ids.
	/// </summary>
	public void CloseCard()
    {
		mXItemLoot.gameObject.SetActive(false);
		mXItem.gameObject.SetActive(false);
	}
}
