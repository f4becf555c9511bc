/*
 * A popup that lists a chest's tiers. Refresh reads the chest record and collects one chest id for
 * each tier from 1 to MaxTier in the chest's group. It then refreshes one item per tier and hides
 * any items left over.
 */
using System.Collections.Generic;
using UnityEngine;
using ZaldeVex;
using Config;
using Google.Protobuf.Collections;
using UnityEngine.UI;
using Msg;
using SUIFW;

public class XActivityPackDropRate : BaseUIForm
{
	public static XActivityPackDropRate sXActivityPackDropRate;
	public Text mName;
	public Button mBtnBack;

	public List<XActivityPackDropRateItem> mListActivityItem = new List<XActivityPackDropRateItem>();

	private void Awake()
	{
		sXActivityPackDropRate = this;

		CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
		CurrentUIType.UIForms_Type = UIFormType.PopUp;
		CurrentUIType.UIForm_LucencyType = UIFormLucenyType.Lucency;

		mBtnBack.onClick.AddListener(EventBack);
	}

	void EventBack()
	{
		CloseUIForm();
	}

	public void Refresh(int packId)
	{
		var tableInfo = CfgMgr.GetTable<chest>();
		var chestStaticTable = CfgMgr.GetRecordById(tableInfo, packId);
		mName.text = chestStaticTable.Name;
		int tierMax = chestStaticTable.MaxTier;
		int GroupID = chestStaticTable.GroupId;
		List<int> listActivityId = new List<int>();
		// Tiers start at 1, so MaxTier 3 collects tiers 1, 2 and 3 at list indices 0 to 2.
		for (int i = 1; i < tierMax + 1; i++)
		{
			listActivityId.Add(XGameConfig.GetChestIdByGroupId(GroupID, i));
		}
		for (int i = 0; i < mListActivityItem.Count; i++)
		{
			// If MaxTier is larger than the number of items, the extra tiers are not shown.
			if (i < tierMax)
			{
				mListActivityItem[i].gameObject.SetActive(true);
				mListActivityItem[i].Refresh(listActivityId[i]);
			}
			else
			{
				mListActivityItem[i].gameObject.SetActive(false);
			}
		}
	}
}
