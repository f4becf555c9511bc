/*
 * Drives one page of a hero team formation that three screens share, picked by mTPosition: the
 * team screen, the edit-heroes screen and a player profile. ScrollCellIndex loads the formation
 * for a page index, caches this cell's slot list in the owning screen's page dictionary and draws
 * each slot. OnPageExchange then refreshes that screen's page dots, relics, power and team name
 * from the formation it loaded. OnClick wires the slot buttons for the current screen. On the edit
 * screen the click handlers run a selection state kept in XEditHeroes and XTeams, where a slot Id
 * of -1 marks an empty slot. Drag events are passed to the enclosing scrollers according to the
 * direction the drag starts in.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Msg;
using Config;
using ZaldeVex;
using SUIFW;
using UnityEngine.EventSystems;


public class XHeroFormationItem : MonoBehaviour ,IBeginDragHandler,IEndDragHandler,IDragHandler  {
	/// <summary>
	/// Picks which screen this cell serves; every switch in the class branches on it and skips
	/// positions other than the three it handles.
	/// </summary>
	[HideInInspector]
	public TPosition mTPosition;
 
	private XTeamFormation mXTeamFormation;
	private Formation mMsgFormation;
	/// <summary>
	/// Slots in formation order, and the list index is the slot index every handler uses.
	/// ExtractMothedSaveItem stores this same list object in the owning screen's page cache, so
	/// later slot changes are visible through that cache.
	/// </summary>
	public List<XItem>  mListXItem = new List<XItem>();
	public GameObject mLeader;
	/// <summary>
	/// Activated by OpenPlus when the formation is the player's own and deactivated by ClosePlus
	/// when viewing another player's profile.
	/// </summary>
	public List<GameObject> mListPlus = new List<GameObject>();
	public GameObject mPrompt;
    /// <summary>
    /// Set once per gesture in OnBeginDrag and read by OnDrag and OnEndDrag, so every event of one
    /// drag goes to the same scroller.
    /// </summary>
    private bool mIfUpDownMove;
	
	
	/// <summary>
	/// Caches the team formation owner and hides every slot's selection icon and close button
	/// before the first page is drawn.
	/// </summary>
	void Awake() {
		mXTeamFormation = XTeams.sXTeams.mXTeamFormation;
		ResetInterfaceInfo ();
	}
	/// <summary>
	/// Loads and draws the formation for page index. When viewing someone else's profile the
	/// formation comes from that player's role info; otherwise it comes from XRole. mMsgFormation
	/// keeps it for OnPageExchange and for the look-other-heroes handler.
	/// </summary>
	public void ScrollCellIndex(int index)
	{
		switch (mTPosition) {
		case TPosition.TeamInterface:
			//编队接口缓存临时编队数据
			ExtractMothedSaveItem(mXTeamFormation.mDicFormationIndexList,index);
			XMainGeneralMethod.RefreshPrompt(XMenu.sXMenu.mIsNeedSetLeader, mPrompt);//刷新编队提示图标
			break;
		case TPosition.EditHeroesInterface:
			//编辑英雄编队接口缓存临时编队数据
			ExtractMothedSaveItem(XEditHeroes.sXEditHeroes.mDicFormationIndexList,index);
			break;
		case TPosition.EPlayerProfile:
			//编辑玩家资料编队接口缓存临时编队数据
			ExtractMothedSaveItem(XPlayerProfile.sXPlayerProfile.mXTeamFormation.mDicFormationIndexList,index);
			break;
		}


        //编辑英雄接口刷新单个英雄编队属性
        bool ifCheckOneself = true;
        if (mTPosition == TPosition.EPlayerProfile && XPlayerProfile.sXPlayerProfile.mIsCheckOneself == false)
        {
            ifCheckOneself = false;
            mMsgFormation = XPlayerProfile.sXPlayerProfile.mRoleInfo.ExtendInfo.Formations[index];
            ClosePlus();
        }
        else
        {
            mMsgFormation = XRole.instance.GetFormation(index);
            OpenPlus();
        }
		// A hero id above zero fills the slot. Zero or a negative id hides the card and sets Id to
		// -1, the empty marker that the click handlers test.
		for (int i = 0; i < mMsgFormation.HeroIds.Count; i++) {
			if (mMsgFormation.HeroIds [i] > 0) {
                Msg.Item mItem;
                if (ifCheckOneself)
                {
                    mItem = XRole.instance.GetItemAnyway (TItemType.Ehero, mMsgFormation.HeroIds [i]);
                }
                else
                {
                    // OtherRoleInfo is set just around this lookup and reset to null straight
                    // after, so it is non-null only for this one call.
                    XRole.instance.OtherRoleInfo = XPlayerProfile.sXPlayerProfile.mRoleInfo;
                    mItem = XRole.instance.GetItemAnyway(TItemType.Ehero, mMsgFormation.HeroIds[i]);
                    XRole.instance.OtherRoleInfo = null;
                }
				mListXItem [i].ExtractMethodRefreshHeroInfo (mItem,TPosition.ENone);
                mListXItem [i].mCard.SetVisible (true);
			} else {
				mListXItem [i].mCard.SetVisible (false);
				mListXItem [i].Id = -1;
			}
		}
		// The hero id at index 4 decides the leader marker: an id above 0 there shows it, and 0
		// hides it.
		if(mMsgFormation.HeroIds[4]>0)
		{
			mLeader.SetActive(true);
		}else{
			mLeader.SetActive(false);
		}
    }
	/// <summary>
	/// Records pageIdx in XTeams first, then refreshes the owning screen using mMsgFormation, so it
	/// relies on ScrollCellIndex having loaded this cell already.
	/// </summary>
	public void OnPageExchange(int pageIdx)
	{
		XTeams.sXTeams.mCurFormationIndex = pageIdx;
		switch (mTPosition) {
		case TPosition.TeamInterface:
			mXTeamFormation.RefreshScrollRectPoint (pageIdx);
            mXTeamFormation.RefreshRelics (true, 0, null);
            mXTeamFormation.AddEventRelics ();
            mXTeamFormation.AddEventRelicsItem ();
            mXTeamFormation.RefreshPWR (mMsgFormation);
            XTeams.sXTeams.RefreshTeamName ();
			break;
		case TPosition.EditHeroesInterface:
			XEditHeroes.sXEditHeroes.RefreshScrollRectPoint (pageIdx);
			XEditHeroes.sXEditHeroes.ResetSavedRecord ();
			// The edit-screen click handlers look up the current formation's dictionary through
			// this index, so it has to match the shown page before any slot is tapped.
			XEditHeroes.sXEditHeroes.mCurFormationIndex = pageIdx;
			XEditHeroes.sXEditHeroes.SetTeamName ();
			XEditHeroes.sXEditHeroes.mLVS.RefreshCells();
			XEditHeroes.sXEditHeroes.RefreshPWR ();
			break;
		case TPosition.EPlayerProfile:
			XTeamFormation xTeamForamtion = XPlayerProfile.sXPlayerProfile.mXTeamFormation;
			xTeamForamtion.RefreshScrollRectPoint (pageIdx);
            xTeamForamtion.RefreshRelics (false, XPlayerProfile.sXPlayerProfile.mRoleInfo.Level, mMsgFormation);
            // Relic events are attached only for the player's own profile; for another player the
            // relics are just drawn from that player's level and formation.
            if (XPlayerProfile.sXPlayerProfile.mIsCheckOneself)
            {
                xTeamForamtion.AddEventRelics();
                xTeamForamtion.AddEventRelicsItem();
            }
            xTeamForamtion.RefreshPWR (mMsgFormation);
			XPlayerProfile.sXPlayerProfile.RefreshTeamName (mMsgFormation);
			break;
		}
    }


    #region 编辑英雄界面接口
    /// <summary>
    /// 编辑英雄界面添加事件
    /// </summary>
    private void AddEventEditHeroes()
    {
        // Gives every slot a click handler, replacing earlier ones. Each click reads two
        // selections from XEditHeroes, with -1 meaning none: mCurSelectedIndex, a slot in this
        // formation, and mCurSelectedIdInThePackage, a hero picked from the owned-hero grid.
        // dicFormationUpId maps hero ids in the current formation to their grid cells, and
        // dicIdHeroGrid records the hero of a slot picked while nothing else is selected.
        for (int i = 0; i < mListXItem.Count; i++)
        {
            // Copy of i so each lambda keeps its own slot index rather than the loop variable's
            // final value.
            int index = i;
            mListXItem[index].mBtn.onClick.RemoveAllListeners();
            mListXItem[index].mBtn.onClick.AddListener(() =>
            {
				int selectedIndex = XEditHeroes.sXEditHeroes.mCurSelectedIndex;
				int selectId = XEditHeroes.sXEditHeroes.mCurSelectedIdInThePackage;
				Dictionary<int, XItem> dicFormationUpId = XTeams.sXTeams.mDicDicFormationUpIdSingle[XEditHeroes.sXEditHeroes.mCurFormationIndex];
				Dictionary<int, XItem> dicIdHeroGrid = XTeams.sXTeams.mDicIdHeroGridSingle;
				if (selectedIndex != -1)
				{//已选择编队中英雄
					// Tapping the selected slot again ends the selection: the slot returns to its
					// normal draw order and its hero's grid cell shows the in-use mask again.
					if (index == selectedIndex)
					{//取消选择
						mListXItem[index].transform.SetSiblingIndex(index);
						mListXItem[index].mSelectedIcon.SetVisible(false);
						mListXItem[index].mBtnClose.gameObject.SetVisible(false);
						XEditHeroes.sXEditHeroes.mCurSelectedIndex = -1;
						dicIdHeroGrid.Clear();
						if (mListXItem [index].Id != -1 && dicFormationUpId.ContainsKey (mListXItem [index].Id)) {
							if (dicFormationUpId [mListXItem [index].Id] != null && dicFormationUpId [mListXItem [index].Id].Id == mListXItem [index].Id) {
								dicFormationUpId [mListXItem [index].Id].mInUseMask.SetVisible(true);
								dicFormationUpId [mListXItem [index].Id].mSelectedIcon.SetVisible(false);
							}
						}
					}
					else
					{//英雄交换
						// The selected slot holds a hero, so its grid cell goes back to in-use.
						// The two heroes then swap if the tapped slot is occupied; otherwise the
						// hero moves into the empty tapped slot.
						if (mListXItem[selectedIndex].Id != -1)
						{
							int lastId = mListXItem[selectedIndex].Id;
							if (dicFormationUpId.ContainsKey(lastId))
							{
								if (dicFormationUpId[lastId] != null && dicFormationUpId[lastId].Id == lastId)
								{
									dicFormationUpId[lastId].mSelectedIcon.SetVisible(false);
									dicFormationUpId[lastId].mInUseMask.SetVisible(true);
								}
							}
							if (mListXItem[index].Id != -1)
							{//对换
								// The tapped slot's item is read before it is overwritten so it
								// can be written into the selected slot. Example: slot 1 is
								// selected with hero A and slot 3 is tapped with hero B; slot 3
								// gets A, then slot 1 gets B.
								Msg.Item mItem = mListXItem[index].mItem;//交换英雄
								mListXItem[selectedIndex].mBtnClose.gameObject.SetVisible(false);
								HeroExchangeInTheFormation(index, mListXItem[selectedIndex].mItem);
								HeroExchangeInTheFormation(selectedIndex, mItem);
								CancelSelected(selectedIndex);
								ResetSibling();
							}else{//布阵
								HeroGoToBattle(index, mListXItem[selectedIndex].Id, mListXItem[selectedIndex]);
								this.ResetHeroFormationSingle(selectedIndex);
							}
							XEditHeroes.sXEditHeroes.ResetSelectedIndexAndId();
							dicIdHeroGrid.Clear();
						}
						else if (mListXItem [index].Id != -1){
							CancelSelected(selectedIndex);
							HeroGoToBattle (selectedIndex, mListXItem [index].Id,mListXItem[index]);
							ResetHeroFormationSingle(index);
							XEditHeroes.sXEditHeroes.ResetSelectedIndexAndId();
						}else{//交换空位置
							// Both slots are empty, so the selection just moves to the tapped
							// slot, which is drawn on top.
							mListXItem[selectedIndex].transform.SetSiblingIndex(selectedIndex);
							mListXItem[selectedIndex].mSelectedIcon.SetVisible(false);
							mListXItem[index].transform.SetAsLastSibling();
							mListXItem[index].mSelectedIcon.SetVisible(true);
							XEditHeroes.sXEditHeroes.mCurSelectedIndex = index;
						}
					}
				}
				else if (selectId != -1)
				{//已选择自己拥有的英雄
					// An owned hero is selected and the tapped slot is occupied.
					if (mListXItem [index].Id != -1) {
						// Tapping the slot that already holds the selected hero cancels the
						// selection without changing the formation.
						if (mListXItem [index].Id == selectId) {//取消选择
							CancelSelected(index);
							mListXItem[index].mBtnClose.gameObject.SetVisible(false);
							ResetSibling ();
							if (dicIdHeroGrid [selectId].Id == selectId) {
								dicIdHeroGrid [selectId].mSelectedIcon.SetVisible(false);
								dicIdHeroGrid [selectId].mInUseMask.SetVisible(true);
							}

							dicIdHeroGrid.Clear();
							XEditHeroes.sXEditHeroes.ResetSelectedIndexAndId ();
							return;

						} else {
							// If the selected hero is already in this formation, the loop finds
							// it; the two slots then swap heroes and the handler returns.
							foreach (KeyValuePair<int, XItem> items in dicFormationUpId) {
								if (items.Key == selectId) {
									if (dicFormationUpId.ContainsKey (selectId)) {
										if (dicFormationUpId [selectId] != null && dicFormationUpId [selectId].Id == selectId) {
											dicFormationUpId [selectId].mSelectedIcon.SetVisible(false);
											dicFormationUpId [selectId].mInUseMask.SetVisible(true);
										}
									}
									// Ends as the index of the slot holding selectId, and stays 0
									// if no slot has that id.
									int lastNeedSetActiveSelectedIconIndex = 0;
									for (int k = 0; k < mListXItem.Count; k++) {
										if (mListXItem [k].Id == selectId) {
											mListXItem [k].mSelectedIcon.SetVisible(false);
											mListXItem[k].mBtnClose.gameObject.SetVisible(false);
											lastNeedSetActiveSelectedIconIndex = k;
										}
									}
									Msg.Item mItem = mListXItem [index].mItem;
									HeroExchangeInTheFormation (index, dicFormationUpId [selectId].mItem);
									HeroExchangeInTheFormation (lastNeedSetActiveSelectedIconIndex, mItem);
									ResetSibling ();
									XEditHeroes.sXEditHeroes.ResetSelectedIndexAndId ();
									dicIdHeroGrid.Clear();
									return;
								}
							}
							// Otherwise the tapped slot's hero is replaced. The new hero is
							// registered, the old hero's id is removed from the formation
							// dictionary and its grid cell loses the in-use mask. lastId is read
							// first because HeroGoToBattle overwrites the slot's Id.
							int lastId = mListXItem[index].Id;
							HeroGoToBattle (index, selectId, dicIdHeroGrid [selectId]);
							if (dicIdHeroGrid [selectId].Id == selectId) {
								dicIdHeroGrid [selectId].mInUseMask.SetVisible(true);
							}
							if (dicFormationUpId.ContainsKey(lastId))
							{
								if (dicFormationUpId[lastId] != null && dicFormationUpId[lastId].Id == lastId)
								{
									dicFormationUpId[lastId].mInUseMask.SetVisible(false);
								}
							}
							dicFormationUpId.Remove (lastId);
							if (dicIdHeroGrid [selectId].Id == selectId) {
								dicIdHeroGrid [selectId].mSelectedIcon.SetVisible(false);
							}
						}
					}
					else {
						// The tapped slot is empty. Any slot already holding the selected hero is
						// cleared first, so the hero appears in one slot only, and then it is
						// placed here.
						for (int k = 0; k < mListXItem.Count; k++) {
							if (mListXItem [k].Id == selectId) {
								ResetHeroFormationSingle (k);
							}
						}
						HeroGoToBattle (index, selectId, dicIdHeroGrid [selectId]);
						if (dicIdHeroGrid [selectId].Id == selectId) {
							dicIdHeroGrid [selectId].mSelectedIcon.SetVisible(false);
							dicIdHeroGrid [selectId].mInUseMask.SetVisible(true);
						}
					}
					XEditHeroes.sXEditHeroes.ResetSelectedIndexAndId();
					dicIdHeroGrid.Clear();
				}else{//没有选择出战英雄与选择自己拥有的英雄
					// Nothing was selected, so this slot becomes the selection. SetAsLastSibling
					// draws it above the other slots until ResetSibling or SetSiblingIndex puts it
					// back.
					mListXItem [index].transform.SetAsLastSibling ();
					mListXItem [index].mSelectedIcon.SetVisible(true);
					XEditHeroes.sXEditHeroes.mCurSelectedIndex = index;
					if (mListXItem [index].Id != -1) {
						mListXItem[index].mBtnClose.gameObject.SetVisible(true);
						// An occupied slot records its hero here and lights that hero's grid cell;
						// the other branches clear this dictionary when they finish a selection.
						dicIdHeroGrid.Add (mListXItem [index].Id, mListXItem [index]);
						if (dicFormationUpId.ContainsKey (mListXItem [index].Id)) {
							if (dicFormationUpId [mListXItem [index].Id] != null && dicFormationUpId [mListXItem [index].Id].Id == mListXItem [index].Id) {
								dicFormationUpId [mListXItem [index].Id].mInUseMask.SetVisible(false);
								dicFormationUpId [mListXItem [index].Id].mSelectedIcon.SetVisible(true);
							}
						}
					}
				}
            });
        }
    }
    /// <summary>
    /// 刷新信息，按照听过来方法改变
    /// </summary>
    /// <param name="index"></param>
    /// <param name="item"></param>
    public void HeroExchangeInTheFormation(int index, Msg.Item item)
    {
        // Only Id changes: the slot redraws itself through RefreshInterfaceInfoForFormationHero,
        // and item is used for its id alone.
        mListXItem[index].Id = item.Id;
        mListXItem[index].RefreshInterfaceInfoForFormationHero();
    }
    /// <summary>
    /// 取消选择
    /// </summary>
    /// <param name="index"></param>
    public void CancelSelected(int index)
    {
        mListXItem[index].mSelectedIcon.SetVisible(false);
    }
	public void ResetSibling(){
		// Puts each slot back at the hierarchy position equal to its list index, undoing the
		// SetAsLastSibling used to raise a selected slot.
		for (int i = 0; i < mListXItem.Count; i++) {
			mListXItem [i].transform.SetSiblingIndex (i);
		}
	}
    /// <summary>
    /// 英雄出战
    /// </summary>
    /// <param name="index">在编队中的索引</param>
    /// <param name="id">在背包总的id</param>
    /// <param name="xItem">单个英雄</param>
    public void HeroGoToBattle(int index, int id, XItem xItem)
    {
        // Fills slot index with hero id, redraws it and restores draw order; xItem is the grid
        // cell registered for that id in the current formation.
        mListXItem[index].mCard.SetVisible(true);
        mListXItem[index].Id = id;
        mListXItem[index].RefreshInterfaceInfoForFormationHero();
		ResetSibling ();
        mListXItem[index].mBtnClose.gameObject.SetVisible(false);
		// an id already in the dictionary is not added again
		if (!XTeams.sXTeams.mDicDicFormationUpIdSingle[XEditHeroes.sXEditHeroes.mCurFormationIndex].ContainsKey (id)) {
			XTeams.sXTeams.mDicDicFormationUpIdSingle [XEditHeroes.sXEditHeroes.mCurFormationIndex].Add (id, xItem);
		}
    }

    /// <summary>
    /// 重置编队中单个英雄
    /// </summary>
    /// <param name="index">编队中索引</param>
    private void ResetHeroFormationSingle(int index)
    {
        // Marks the slot empty with Id -1 and hides its card, highlight and close button.
        mListXItem[index].Id = -1;
        mListXItem[index].mCard.SetVisible(false);
        mListXItem[index].mSelectedIcon.SetVisible(false);
        mListXItem[index].mBtnClose.gameObject.SetVisible(false);
		ResetSibling ();
    }

	/// <summary>
	/// 重置界面
	/// </summary>
	private void ResetInterfaceInfo()
	{
		for (int i = 0; i < mListXItem.Count; i++) {
			mListXItem [i].mSelectedIcon.SetVisible (false);
			mListXItem [i].mBtnClose.gameObject.SetVisible (false);

		}
	}
    #endregion




	#region 其他公用接口
	/// <summary>
	/// 缓存需要编辑英雄编队的数据，翻页的时候不丢失
	/// </summary>
	private void ExtractMothedSaveItem(Dictionary<int,List<XItem>> dicList,int index)
	{
		// Stores the slot list under the page index and replaces any earlier entry; for an index
		// already present, Remove then Add ends with that single key pointing at mListXItem.
		if (dicList.ContainsKey (index)) {
			dicList.Remove (index);
			dicList.Add (index, mListXItem);

		} else {
			dicList.Add (index, mListXItem);
		}
	}

	/// <summary>
	/// 添加关闭事件
	/// </summary>
	private void AddCloseEvent()
	{
		// Gives each slot's close button a handler that takes the hero out of the formation. Its
		// grid cell's highlight and in-use mask are hidden, the grid selection is cleared, the id
		// is removed from the current formation dictionary and the slot is emptied.
		for (int i = 0; i < mListXItem.Count; i++) {
			int index = i;
			mListXItem [index].mBtnClose.onClick.AddListener (() => {
				Dictionary<int,XItem> dicFormationUpId = XTeams.sXTeams.mDicDicFormationUpIdSingle[XEditHeroes.sXEditHeroes.mCurFormationIndex];	
				if(dicFormationUpId.ContainsKey(mListXItem[index].Id) && dicFormationUpId[mListXItem[index].Id] != null){
					dicFormationUpId[mListXItem[index].Id].mSelectedIcon.SetVisible(false);
					dicFormationUpId[mListXItem[index].Id].mInUseMask.SetVisible(false);
				}
				XTeams.sXTeams.mDicIdHeroGridSingle.Clear();
				// The id is read from the slot list cached for the current page by
				// ExtractMothedSaveItem, before ResetHeroFormationSingle sets it to -1.
				int id = XEditHeroes.sXEditHeroes.mDicFormationIndexList[XEditHeroes.sXEditHeroes.mCurFormationIndex][index].Id;
				dicFormationUpId.Remove(id);
				ResetHeroFormationSingle(index);
				XEditHeroes.sXEditHeroes.ResetSelectedIndexAndId();
			});
		}
	}
	/// <summary>
	/// 添加创建队伍的界面事件
	/// </summary>
	private void AddEventTeams()
	{
		// Occupied slots open the hero details form for that hero and slot, and empty slots open
		// the add-card form for the slot index; both receive mTPosition.
		for (int i = 0; i < mListXItem.Count; i++) {
			int index = i;
			mListXItem[i].mBtn.onClick.RemoveAllListeners();
			mListXItem [index].mBtn.onClick.AddListener (() => {
				if (mListXItem [index].Id != -1) {
					XheroDetails xHeroDetails = UIManager.GetInstance ().ShowUIForms ("XheroDetails") as XheroDetails;
					xHeroDetails.RefreshInterfaceInfo (mListXItem [index].mItem, mTPosition,index);

				} else {
					UIManager.GetInstance ().ShowUIForms ("XAddCard");
					XAddCard.sXAddCard.Refresh (index,mTPosition);
				}
			});
		}
	}
	/// <summary>
	/// 添加查看其他英雄事件
	/// </summary>
	private void AddEventForLookOtherHeroes()
	{
		// Only occupied slots react, opening the evolve view in look-other-heroes mode with the
		// loaded formation; empty slots do nothing.
		for (int i = 0; i < mListXItem.Count; i++) {
			int index = i;
            mListXItem[i].mBtn.onClick.RemoveAllListeners();
            mListXItem [index].mBtn.onClick.AddListener (() => {
				if (mListXItem [index].Id != -1) {
					UIManager.GetInstance ().ShowUIForms ("XheroDetailsEvolve");
					XheroDetailsEvolve.sXheroDetailsEvolve.Refresh (mListXItem [index].mItem, TPosition.ELookOtherHeroes,mMsgFormation);
				}
			});
		}
	}
	#endregion

    #region 滑动
    public void OnBeginDrag(PointerEventData eventData)
    {
        // Angle from straight up, from 0 to 180 degrees; under 60 or over 120 counts as vertical.
        // A delta of (1, 5) gives about 11 degrees and goes to the vertical scroller, while (5, 1)
        // gives about 79 degrees and goes to the page scroller.
        float angle = Vector2.Angle(eventData.delta, Vector2.up);
        if (angle < 60 || angle > 120)
        {
            mIfUpDownMove = true;
        }
        else
        {
            mIfUpDownMove = false;
        }
        switch (mTPosition)
        {
            case TPosition.TeamInterface:
                if (mIfUpDownMove == true)
                {
                    XTeams.sXTeams.mLVS.OnBeginDrag(eventData);
                }
                else
                {
                    XTeams.sXTeams.mXTeamFormation.mFScrollPage.OnBeginDrag(eventData);
                }
                break;
            case TPosition.EditHeroesInterface:
                // The edit screen sends every drag to its page scroller, whatever the direction.
                XEditHeroes.sXEditHeroes.mFScrollPage.OnBeginDrag(eventData);
                break;
            case TPosition.EPlayerProfile:
                if (mIfUpDownMove == true)
                {
                    XPlayerProfile.sXPlayerProfile.mScrollRect.OnBeginDrag(eventData);
                }
                else
                {
                    XPlayerProfile.sXPlayerProfile.mXTeamFormation.mFScrollPage.OnBeginDrag(eventData);
                }
                break;
        }
    }

    /// <summary>
    /// Forwards to the target OnBeginDrag chose, using mIfUpDownMove.
    /// </summary>
    public void OnDrag(PointerEventData eventData)
    {
        switch(mTPosition)
        {
            case TPosition.TeamInterface:
                if (mIfUpDownMove == true)
                {
                    XTeams.sXTeams.mLVS.OnDrag(eventData);
                }
                else
                {
                    XTeams.sXTeams.mXTeamFormation.mFScrollPage.OnDrag(eventData);
                }
                break;
            case TPosition.EditHeroesInterface:
                XEditHeroes.sXEditHeroes.mFScrollPage.OnDrag(eventData);
                break;
            case TPosition.EPlayerProfile:
                if (mIfUpDownMove == true)
                {
                    XPlayerProfile.sXPlayerProfile.mScrollRect.OnDrag(eventData);
                }
                else
                {
                    XPlayerProfile.sXPlayerProfile.mXTeamFormation.mFScrollPage.OnDrag(eventData);
                }
                break;
        }

    }

    /// <summary>
    /// Ends the drag on the same target chosen in OnBeginDrag.
    /// </summary>
    public void OnEndDrag(PointerEventData eventData)
    {
        switch (mTPosition)
        {
            case TPosition.TeamInterface:
                if (mIfUpDownMove == true)
                {
                    XTeams.sXTeams.mLVS.OnEndDrag(eventData);
                }
                else
                {
                    XTeams.sXTeams.mXTeamFormation.mFScrollPage.OnEndDrag(eventData);
                }
                break;
            case TPosition.EditHeroesInterface:
                XEditHeroes.sXEditHeroes.mFScrollPage.OnEndDrag(eventData);
                break;
            case TPosition.EPlayerProfile:
                if (mIfUpDownMove == true)
                {
                    XPlayerProfile.sXPlayerProfile.mScrollRect.OnEndDrag(eventData);
                }
                else
                {
                    XPlayerProfile.sXPlayerProfile.mXTeamFormation.mFScrollPage.OnEndDrag(eventData);
                }
                break;
        }

    }
    #endregion

    /// <summary>
    /// Wires the slot buttons for the current screen, so mTPosition must already be set; the edit
    /// screen also gets close-button handlers.
    /// </summary>
    public void OnClick()
    {
        switch (mTPosition)
        {
            case TPosition.TeamInterface:
                AddEventTeams();
                break;
            case TPosition.EditHeroesInterface:
                AddEventEditHeroes();
                AddCloseEvent();
                break;
            case TPosition.EPlayerProfile:
                AddEventTeams();
                //查看玩家资料需要屏蔽掉其他的物品点击
                if (XPlayerProfile.sXPlayerProfile.mIsCheckOneself == false)
                {
                    ClearEvent();
                    XPlayerProfile.sXPlayerProfile.mXTeamFormation.ClearEvent();
                    AddEventForLookOtherHeroes();
                    XPlayerProfile.sXPlayerProfile.mXTeamFormation.ClearEvent();
                    XPlayerProfile.sXPlayerProfile.mXTeamFormation.AddEventRelicsItemForLookOtherHeroes();
                }
                break;
        }
    }
    private void ClearEvent()
    {
        for (int i = 0; i < mListXItem.Count; i++)
        {
            mListXItem[i].mBtn.onClick.RemoveAllListeners();
        }
    }

    private void OpenPlus()
    {
        for (int i = 0; i < mListPlus.Count; i++)
        {
            mListPlus[i].SetActive(true);
        }
    }
    private void ClosePlus()
    {
        for (int i = 0; i < mListPlus.Count; i++)
        {
            mListPlus[i].SetActive(false);
        }
    }
}
