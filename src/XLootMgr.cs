/*
 * Builds a reverse index from each star variant of an item to the battles that can drop it, using
 * the battle, loots and item config tables. Instance creates the object and runs Reload on first
 * access. Reload passes each battle to DealBattle, which sends every dropped item to
 * DealItemForBattle. GetLootBattleSource turns the stored battle ids back into records.
 */
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;

class XLootMgr
{
	private static XLootMgr _instance = null;
	/// <summary>
	/// Keyed by star-adjusted item id; each list holds battle ids with no repeats, in the order
	/// they were first found.
	/// </summary>
	Dictionary<int, List<int>> mItemBattleSource = new Dictionary<int, List<int>>();

	public XLootMgr()
	{
	}

	public static XLootMgr Instance()
	{
		if (_instance == null)
		{
			_instance = new XLootMgr();
			_instance.Reload();
		}
		return _instance;
	}

	public void Reload()
	{
		Stopwatch watch = new Stopwatch();
        watch.Start();
		// Cleared first so that running Reload again does not keep entries from older config data.
		mItemBattleSource.Clear();
		var packArr = CfgMgr.GetTable<Config.battle>().Records;
		for(int i=0;i<packArr.Count;++i)
		{
			Config.battle.Types.Record packData = packArr[i];
			DealBattle(packData);
		}
		watch.Stop();
		XDebug.LogWarningFormat("LootMgrReload elapsed milli:{0}", watch.ElapsedMilliseconds);
	}

	public List<Config.battle.Types.Record> GetLootBattleSource(int itemStaticId)
	{
		List<Config.battle.Types.Record> packList = new List<Config.battle.Types.Record>();
		// An item with no entry gets an empty list, not null.
		if(mItemBattleSource.ContainsKey(itemStaticId))
		{
			List<int> idList = mItemBattleSource[itemStaticId];
			for(int i=0;i<idList.Count;++i)
			{
				Config.battle.Types.Record packData = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.battle>(), idList[i]);
				packList.Add(packData);
			}
		}
		return packList;
	}

	public void DebugPrint()
	{
		var enumer = mItemBattleSource.GetEnumerator();
		while(enumer.MoveNext())
		{
			var kv = enumer.Current;
			string mssg = string.Format("Loot of {0}: ", kv.Key);
			for(int i=0;i<kv.Value.Count;++i)
			{
				mssg += kv.Value[i] + ",";
			}
			mssg += "\n";
			XDebug.LogWarning(mssg);
		}
	}

	/// <summary>
	/// Special loots count only when their type is 0 to 4 and a SpelootId exists at the same index.
	/// They pass record id 0, so no star weights filter them.
	/// </summary>
	void DealBattle(Config.battle.Types.Record b)
	{
		if (b.LootsId > 0)
		{
			var lootConfig = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.loots>(), b.LootsId);
			if (lootConfig != null)
			{
				for (int k = 0; k < lootConfig.LootIds.Count; ++k)
				{
					int itemId = lootConfig.LootIds[k];
					DealItemForBattle(itemId, b, lootConfig.Id);
				}
			}
		}
		for(int i=0;i<b.SpelootType.Count;++i)
		{
			if(b.SpelootType[i]<5 && 
				b.SpelootType[i]>=0 && 
				i<b.SpelootId.Count)
			{
				DealItemForBattle(b.SpelootId[i], b, 0);
			}
		}

	}

	void DealItemForBattle(int itemId, Config.battle.Types.Record b, int lootRecordId)
	{
		if(itemId <= 0)
		{
			return;
		}
		var itemConfig = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.item>(), itemId);
		if(itemConfig == null)
		{
			return;
		}
		Config.loots.Types.Record lootConfig = null;
		if (lootRecordId > 0)
		{
			lootConfig = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.loots>(), lootRecordId);
		}
		for(int j=itemConfig.CurStar;j<=itemConfig.MaxStar;++j)
		{
			// Star variants use consecutive ids: item 1002 with CurStar 2 and MaxStar 4 gives ids
			// 1002, 1003 and 1004, checked against StarWeights at indexes 1, 2 and 3.
			int sid = itemId + j - itemConfig.CurStar;
			int starIndex = j - 1;
			// A star is skipped only when its weight exists and is zero; an empty list or an
			// out-of-range index keeps the star.
			if (lootConfig != null && lootConfig.StarWeights.Count > 0)
			{
				if (starIndex >= 0 && starIndex < lootConfig.StarWeights.Count)
				{
					if (lootConfig.StarWeights[starIndex] == 0)
					{
						continue; //忽略权重0的物品
					}
				}
			}
			if(!mItemBattleSource.ContainsKey(sid))
			{
				mItemBattleSource.Add(sid, new List<int>());
			}
			if(!mItemBattleSource[sid].Contains(b.Id))
			{
				mItemBattleSource[sid].Add(b.Id);
			}
		}
	}

}
