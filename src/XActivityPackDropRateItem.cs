/*
 * Shows one chest tier: its name, price and cost icon, a preview and the drop-rate rows. A preview
 * with several ids fills the hero head grid. A single id shows either an item cell chosen by the
 * item's type or a box sprite. The drop-rate rows list the normal loots first and then the special
 * loots after them.
 */
using Config;
using UnityEngine;
using ZaldeVex;
using System.Collections.Generic;
using UnityEngine.UI;
using Msg;
using Google.Protobuf.Collections;
using SUIFW;
public class XActivityPackDropRateItem : MonoBehaviour
{
	public Text mName;
	public Text mPrice;
	public Image mCoinIocn;
	public Text mDownText;
	public Image mLittleIocn;
	public List<XItem> mListLittleShow = new List<XItem>();
	public List<XPackHeroHeadItem> mListHeroHead = new List<XPackHeroHeadItem>();
	public List<XPackDropRatePrompt> mListDropRatePrompt = new List<XPackDropRatePrompt>();
	public void Refresh(int packId)
	{
		var chestStaticTable = CfgMgr.GetRecordById(CfgMgr.GetTable<chest>(), packId);
		RefreshLittleShow(chestStaticTable.LittleShowItemIds);
		RefreshDropRatePrompt(chestStaticTable);
		mName.text = chestStaticTable.Name;
		mPrice.text = chestStaticTable.ConsumeNum.ToString();
		ZaldeVex.XMainGeneralMethod.RefreshCoinIcon((Msg.TItemType)chestStaticTable.ConsumeType, chestStaticTable.ConsumeId, mCoinIocn);
	}

	private void RefreshLittleShow(RepeatedField<int> littleShowId)
	{
		CloseLittleShow();
		// More than one preview id uses the hero head grid; each head beyond the id count is
		// hidden.
		if (littleShowId.Count > 1)
		{
			mListHeroHead[0].transform.parent.gameObject.SetActive(true);
			for (int i = 0; i < mListHeroHead.Count; i++)
			{
				if (i < littleShowId.Count)
				{
					mListHeroHead[i].gameObject.SetActive(true);
					mListHeroHead[i].Refresh(littleShowId[i]);
				}
				else
				{
					mListHeroHead[i].gameObject.SetActive(false);
				}
			}
		}
		else
		{
			// A non-negative id is an item preview; a negative id loads a box sprite named "box"
			// plus the id, so -2 gives "box-2".
			if (littleShowId[0] >= 0)
			{
				var itemStaticTable = MonoSingleton<XRole>.instance._GetStaticItem(littleShowId[0]);
				// The preview slot is picked by ItemType, so mListLittleShow must be ordered hero,
				// gear, catalyst to match cases 0, 1 and 2.
				mListLittleShow[itemStaticTable.ItemType].gameObject.SetActive(true);
				TItemType iType = TItemType.Ehero;
				Item item = null;
				switch (itemStaticTable.ItemType)
				{
				case 0:
					iType = TItemType.Ehero; 
					item = MonoSingleton<XRole>.instance.GetItemAnyway(iType, littleShowId[0]); 					
					mListLittleShow[0].ExtractMethodRefreshHeroInfo(item, TPosition.ENone);
					break;
				case 1:
					iType = TItemType.Egear; 
					item = MonoSingleton<XRole>.instance.GetItemAnyway(iType, littleShowId[0]); 					
					mListLittleShow[1].ExtractMethodRefreshRelicsInfo(item, false);
					break;
				case 2:
					iType = TItemType.Ecatalyst; 
					item = MonoSingleton<XRole>.instance.GetItemAnyway(iType, littleShowId[0]); 					
					mListLittleShow[2].RefreshInterfaceInfoInventoryCatalyst(item, 0, false, 0);
					break;
				default:
					break;
				}

			}
			else
			{
				mLittleIocn.gameObject.SetActive(true);
				mLittleIocn.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "box" + littleShowId[0]);
			}
		}
	}
	/// <summary>
	/// Hides every preview element so only the one chosen by RefreshLittleShow stays visible.
	/// </summary>
	private void CloseLittleShow()
	{
		for (int i = 0; i < mListLittleShow.Count; i++)
		{
			mListLittleShow[i].gameObject.SetActive(false);
		}
		mLittleIocn.gameObject.SetActive(false);
		mListHeroHead[0].transform.parent.gameObject.SetActive(false);
	}

	/// <summary>
	/// 概率
	/// </summary>
	/// <param name="chestStaticTable"></param>
	private void RefreshDropRatePrompt(chest.Types.Record chestStaticTable)
	{
		// The first pass shows the normal loots and hides every row after them. The second pass
		// starts where the normal loots end and shows the special loots with indices shifted back
		// to 0. For example, 2 loots, 1 special loot and 5 rows give rows 0 and 1 normal, row 2
		// special index 0, and rows 3 and 4 hidden.
		for (int i = 0; i <  mListDropRatePrompt.Count; i++)
		{
			if (i < chestStaticTable.LootsIds.Count)
			{
				mListDropRatePrompt[i].gameObject.SetActive(true);
				mListDropRatePrompt[i].Refresh(chestStaticTable, i, false);
			}
			else
			{
				mListDropRatePrompt[i].gameObject.SetActive(false);
			}
		}

		int lootCount =  chestStaticTable.LootsIds.Count;
		int lootSpeCount =  chestStaticTable.SpelootIds.Count;
		for (int i = lootCount; i < mListDropRatePrompt.Count; i++)
		{
			if (i < lootCount + lootSpeCount)
			{
				mListDropRatePrompt[i].gameObject.SetActive(true);
				mListDropRatePrompt[i].Refresh(chestStaticTable, i - lootCount, true);
			}
			else
			{
				mListDropRatePrompt[i].gameObject.SetActive(false);
			}
		}
	}
}
