/*
 * Runs the relic-selling pop-up, which works on gear items. RefreshInterfaceInfo preselects the
 * relic it is given and loads the list of relics that can be sold. Selected and UnSelected keep
 * mListSelectedId in step with the cells. CalcSellMoney adds up the gold and dust awards for the
 * current selection and wires the sell button to the confirm form. EventSell sends the selected
 * ids in one sell request, and its callback closes this form and the relic details form.
 */
using Msg;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using SUIFW;
using System;
using Config;



public class XSellRelics : BaseUIForm
{
	/// <summary>
	/// Set in Awake, so it points at the most recently awakened instance; other forms call into
	/// this form through it.
	/// </summary>
	public static XSellRelics sXSellRelics;


	public Button mBtnBack;
	public Button mBtnSort;
	public Button mBtnSell;
	public GameObject mSellMask;
	public GameObject mIconGold;
	public Text mSellMonenyGold;
	public GameObject mIconDust;
	public Text mSellMonenyDust;
	public LoopVerticalScrollRect mLVS;
	[HideInInspector]
	public List<int> mListSelectedId = new List<int>();
	[HideInInspector]
	public List<Item> mListPackageRelics = new List<Item>();


	private Item mItem;
	/// <summary>
	/// Totals from the last CalcSellMoney run, kept so EventSellConfirm can pass them without
	/// summing again.
	/// </summary>
	private int mGold;
	private int mDust;


	void Awake()
	{
		sXSellRelics = this;

		CurrentUIType.UIForms_ShowMode = UIFormShowMode.HideOther;
		CurrentUIType.UIForms_Type = UIFormType.PopUp;
		CurrentUIType.UIForm_LucencyType = UIFormLucenyType.Pentrate;

		mBtnBack.onClick.AddListener(() => 
		{
			EventBack();
		});
	}

	private void EventBack()
	{
		CloseUIForm();
	}

	public void EventSell()
	{
		// Only runs the success steps inside the callback: it refreshes the card data, closes this
		// form, then closes the relic details form.
		ZaldeVex.MonoSingleton<XRole>.instance.ReqSellItems(TItemType.Egear, mListSelectedId, cb => 
		{
			XCards.sXCards.RefreshLatestCardInfo();
			CloseUIForm();
			XRelicDetails.sXRelicDetails.EventBack();
		});
	}

	public void RefreshInterfaceInfo(Item item, bool ifInTheFormation = false)
	{
		mItem = item;
		// Cleared first so a selection from an earlier opening does not carry over.
		mListSelectedId.Clear();
		// A relic that is in the formation starts unselected and the sell area is masked;
		// otherwise it becomes the first pick and the totals are worked out at once.
		if (!ifInTheFormation)
		{
			mListSelectedId.Add(item.Id);
			CalcSellMoney();
		}
		else
		{
			SetSellBtnGray();
		}

		mListPackageRelics = ZaldeVex.MonoSingleton<XRole>.instance.GetSortedListByItemType(TItemType.Egear,                 // Get the sorted relics
			TSortType.Power, TSortOrder.EDesc, (Item _item) =>
			{
				// The filter keeps an item only when it returns true. It drops relics that are in
				// the formation and relics whose config record has SellType 20.
				item.Types.Record Record = CfgMgr.GetRecordById(CfgMgr.GetTable<item>(), _item.StaticId);
                bool ret = false;
				if (ZaldeVex.XMainGeneralMethod.GetIfInTheFormation(TItemType.Egear, _item.Id))
				{
					ret = false;//In the team do not appear
					return ret;
				}
				if (Record.SellType == 20)
				{
					ret = false;
					return ret;
				}

				ret = true;
				return ret;
			});

		// Rounds up to whole rows of three cells. For example, 7 relics give (7+2)/3 = 3 rows, 6
		// give 2, and 0 give no rows.
		mLVS.totalCount = (mListPackageRelics.Count + 2) / 3;
		mLVS.RefreshCells();
	}

	public void Selected(XItem xItem)
	{
        // Selected
		xItem.mSelectedNum.transform.parent.gameObject.SetVisible(true);
		// The badge shows the item's place in the selection order. It is worked out before the
		// add, so with two already picked the new one shows "3".
		xItem.mSelectedNum.text = (mListSelectedId.Count + 1).ToString();
		mListSelectedId.Add(xItem.mItem.Id);

		CalcSellMoney();
	}

	public void UnSelected(XItem xItem)
	{
        // Cancel Pick
        mListSelectedId.Remove(xItem.mItem.Id);
        xItem.mSelectedNum.transform.parent.gameObject.SetVisible(false);
        mLVS.RefreshCells();
        CalcSellMoney();
    }

	private void CalcSellMoney()
	{
		int goldSum = 0;
		int dustSum = 0;
		// Each selected id is looked up as a gear item and given to GetSellInfo. Only gold and
		// loot award types are counted. For example, two relics paying 100 gold and one paying 5
		// loot show " 200 " and " 5".
		for (int index = 0; index < mListSelectedId.Count; index++)
		{
            // How to sell relics
			var xItem = XGameConfig.Instance.GetSellInfo(ZaldeVex.MonoSingleton<XRole>.instance.GetItemAnyway(TItemType.Egear, mListSelectedId[index]));
			if (xItem.AwardType == TItemType.Egold)
            {
				goldSum += xItem.AwardNum;
			}
			if (xItem.AwardType == TItemType.Eloot)
            {
				dustSum += xItem.AwardNum;
			}
		}

		//Gold
		if (goldSum == 0)
        {
			mSellMonenyGold.gameObject.SetActive(false);
			mIconGold.SetActive(false);
        }
        else
        {
			mSellMonenyGold.gameObject.SetActive(true);
			mIconGold.SetActive(true);
			mSellMonenyGold.text = " " + goldSum.ToString() + " ";
		}

		//Dust
		if (dustSum == 0)
        {
			mSellMonenyDust.gameObject.SetActive(false);
			mIconDust.SetActive(false);
        }
		else
        {
			mSellMonenyDust.gameObject.SetActive(true);
			mIconDust.SetActive(true);
			mSellMonenyDust.text = " " + dustSum.ToString();
		}

		// Listeners are cleared on every recalculation so repeated selections do not stack several
		// confirm handlers on one click.
		mBtnSell.onClick.RemoveAllListeners();
		// Both sums are zero when nothing is selected. The mask is then shown and the button is
		// left with no listener.
		if (goldSum == 0 && dustSum == 0)
        {
			mSellMask.SetVisible(true);
        }
        else
        {
			mBtnSell.onClick.AddListener(() =>
			{
				EventSellConfirm();
			});
			mSellMask.SetVisible(false);
		}

		mGold = goldSum;
		mDust = dustSum;
	}

	/// <summary>
	/// Hides both totals and shows the sell mask. It is used when the given relic sits in the
	/// formation.
	/// </summary>
	private void SetSellBtnGray()
    {
		mSellMonenyGold.gameObject.SetActive(false);
		mIconGold.SetActive(false);

		mSellMonenyDust.gameObject.SetActive(false);
		mIconDust.SetActive(false);

		mSellMask.SetVisible(true);
	}

	private void EventSellConfirm()
    {
		// The confirm form is shown first and then refreshed with the item type, the selected
		// count and both cached totals.
		UIManager.GetInstance().ShowUIForms("XSellConfirm");
		// Both the gold sum and the dust sum are passed.
		XSellConfirm.sXSellConfirm.Refresh(TItemType.Egear, mListSelectedId.Count, mGold, mDust);
	}
}
