/*
 * Drives a small card slot that shows either a loot item or a hero for the ids set through Id and
 * StaticId. RefreshSmallCard fetches the item and switches between the two views. A click passes
 * the item last shown to XPowerUpHero.CancelHeroForFormation.
 */
using Msg;
using UnityEngine;
using UnityEngine.UI;

public class XSmallCardGrid : MonoBehaviour
{
	public Button mBtn;
	public XItem mXItem;
	public XItem mXItemLoot;
	public Item mItem;

	/// <summary>
	/// Both are -1 until set. They must be set before RefreshSmallCard: Id is the instance id to
	/// fetch, and StaticId only decides which kind of item to show.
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
		Item xItem = null;

		// IsShowLoot on the static id picks the branch. Loot is fetched from the loot items and
		// shown in the loot view; otherwise the hero is fetched and shown in the hero view. The
		// unused view is hidden.
		if (ZaldeVex.XMainGeneralMethod.IsShowLoot(mStaticId))
        {
			xItem = ZaldeVex.MonoSingleton<XRole>.instance.GetItemAnyway(TItemType.Eloot, mId);

			mXItemLoot.RefreshInterfaceInfoInventoryLoot(xItem, 0, false);

			mXItemLoot.gameObject.SetActive(true);
			mXItem.gameObject.SetActive(false);
		}
        else
        {
			xItem = ZaldeVex.MonoSingleton<XRole>.instance.GetItemAnyway(TItemType.Ehero, mId);

			mXItem.ExtractMethodRefreshHeroInfo(xItem, TPosition.ENone);

			mXItemLoot.gameObject.SetActive(false);
			mXItem.gameObject.SetActive(true);
		}

		// Stored so a click acts on whatever was last shown. It is null before the first refresh,
		// and then the click does nothing.
		mItem = xItem;
	}

	private void EventOnClick()
	{
		if (mItem != null)
        {
			XPowerUpHero.sXPowerUpHero.CancelHeroForFormation(mItem);
        }
	}

	/// <summary>
	/// Hides both views and leaves mItem and the ids as they are.
	/// </summary>
	public void CloseCard()
    {
		mXItemLoot.gameObject.SetActive(false);
		mXItem.gameObject.SetActive(false);
	}
}
