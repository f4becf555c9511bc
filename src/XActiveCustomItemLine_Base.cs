/*
 * Base for one row of ActiveCustomItem cells in a loop scroll list. Subclasses call BaseStart to
 * record their type and find the nearest LoopScrollRect and its rule provider. They call
 * BaseUpdate every frame, which applies the latest ScrollCellIndex request through the virtual
 * _Do_ScrollCellIndex once requests have paused. RebindGrid turns a global row index into a row
 * within its part and fills the row's cells from a list of items.
 */
using ZaldeVex;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class XActiveCustomItemLine_Base : MonoBehaviour
{
	public List<ActiveCustomItem> mListHeroGridSingle = new List<ActiveCustomItem>();
	protected float mLastSetTime = 0.0f;
	protected LoopScrollRect mScrollRect;
	protected LoopScrollPrefabNameRuleProvider mRule;
	/// <summary>
	/// -1 means no scroll request is pending.
	/// </summary>
	protected int mWillDoIndex = -1;

	TType mType;
	public enum TType
	{
		ENone,
		/// <summary>
		/// 编队界面
		/// </summary>
		ETeams,  
		EEditHero,
		/// <summary>
		/// 战利品背包界面
		/// </summary>
		EInventoryLoot,
		EInventoryCatalyst,
		EEditRelics,
		EPowerUpHero,
		ESelectSacrificeCard,
		EExpeditionSelectAlly,
		/// <summary>
		/// 远征队界面选择天赋用
		/// </summary>
		ESelectAlly,
		ECodex,
		ERelics,
		EScrolls,
		EPowerUpRelics,
		ESellHeros,
		ESellRelics,
		EAddCard,
	}

	public void BaseStart(TType t) 
	{
		mType = t;
		mScrollRect = gameObject.GetFirstComponentInAllParent<LoopScrollRect>();
		if (mScrollRect == null)
		{
			XDebug.LogError("mScrollRect == null");
		}
		else
		{
			mRule = mScrollRect.prefabSource.mPrefabNameRuleProvider;
		}
	}

	public void BaseUpdate() 
	{
		if (mWillDoIndex != -1)
		{
			float curTime = Time.time;
			// Each ScrollCellIndex call restarts the timer, so a burst of calls runs only the last
			// index, once more than 0.05 seconds pass with no new call.
			if (curTime - mLastSetTime > 0.05f)
			{
				_Do_ScrollCellIndex(mWillDoIndex);
				mWillDoIndex = -1;
			}
		}
	}

	public void ScrollCellIndex(int index) 
	{
		mWillDoIndex = index;
		mLastSetTime = Time.time;
	}

	public void RebindGrid(int index, List<Msg.Item> listItem)
	{
		int part = 0;
		// A null or destroyed provider is treated as false, and the index is then used as a row of
		// a single part.
		if (mRule)
		{
			part = mRule.GetPartIndex(index);
			int partStart = mRule.GetPartStartLine(part);
			// Subtracts the part's first line, so the data lookup starts at 0 for each part.
			index -= partStart;//转成部分中的序列
		}
		int rowIndex = index;
		int listLength = listItem.Count;
		int singleRowCount = mListHeroGridSingle.Count;
		for (int listHeroGridSingleIndex = 0; listHeroGridSingleIndex < singleRowCount; ++listHeroGridSingleIndex)
		{
			// With 3 cells per row, row 2 maps to items 6, 7 and 8; a list of 7 items shows cell 0
			// and hides cells 1 and 2.
			int dataId = rowIndex * singleRowCount + listHeroGridSingleIndex;
			if (dataId < listLength)
			{
				mListHeroGridSingle[listHeroGridSingleIndex].mLineType = mType;
				mListHeroGridSingle[listHeroGridSingleIndex].gameObject.SetVisible(true);
				mListHeroGridSingle[listHeroGridSingleIndex].RefreshInterfaceInfo(listItem[dataId]);
			}
			else
				mListHeroGridSingle[listHeroGridSingleIndex].gameObject.SetVisible(false);
		}
	}

	//不同子类定制滑动偏移算法,让经常用到的展开组往上滑一点 减少点击查看弹出时 需要再次细致滑动的现象 
	public virtual void _Do_ScrollCellIndex(int index)
	{
	}
}
