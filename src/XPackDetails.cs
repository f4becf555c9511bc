/*
 * Shows the detail page for one pack from the chest config table: a large preview that cycles
 * through the pack's showcase items, a small preview row, drop-rate rows, the price and an open
 * button. Refresh is the entry point. It loads the chest record, spawns one preview object per
 * showcase id, then sets up either the single-hero leader layout (mOne) or the normal purchase
 * layout (mTwo). Update runs three flag-gated timers: showcase swap, level toggle of the shown
 * card, and the countdown text. EventBack stops those timers and destroys the spawned previews
 * before closing, and opening a pack also passes through it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Msg;
using Config;
using SUIFW;
using ZaldeVex;
using Google.Protobuf.Collections;

public class XPackDetails : BaseUIForm
{
    /// <summary>
    /// Set in Awake so other forms can reach the live instance, for example after
    /// ShowUIForms("XPackDetails").
    /// </summary>
    public static XPackDetails sXPackDetails;
    /// <summary>
    /// Cards indexed by static item type (0 hero, 1 gear, 2 catalyst, 3 loot). Only the card
    /// matching the current showcase item is active, so the list needs an entry for each type index
    /// used by ExtractMothedShowBigCard.
    /// </summary>
    public List<XItem> mListItem = new List<XItem>();
    public List<CanvasGroup> mListItemCG = new List<CanvasGroup>();
    public List<XPackHeroHeadItem> mListHeroHead = new List<XPackHeroHeadItem>();
    public List<XPackDropRatePrompt> mListDropRatePrompt = new List<XPackDropRatePrompt>();
    /// <summary>
    /// Indexed by item type 0 to 2 in RefreshLittleShow.
    /// </summary>
    public List<XItem> mListLittleShow = new List<XItem>();
    Config.chest.Types.Record mPackStaticTable;
    /// <summary>
    /// Resting local positions of mListItem, captured once in Awake. They stay parallel to
    /// mListItem and mListTweener by index.
    /// </summary>
    List<Vector3> mListFristPos = new List<Vector3>();
    /// <summary>
    /// One float tween per card. Each entry is null until AniCard first runs.
    /// </summary>
    List<Tweener> mListTweener = new List<Tweener>();
    public Button mBtnBack;
    public Text mEndIn;
    public GameObject mOne;
    public Text mOneDes1;
    public Text mOneDes2;
    public Image mOneIcon;
    public Button mOneBtnDropRate;
    public Button mOneOpenPack;
    public Text mOnePrice;
    public Image mOneCoinIocn;
    public Text mOneTitleName;
    public Image mOneTitleCoinIcon;
    public Text mOneTitleCoinNum;
    public GameObject mTwo;
    public Text mTwoName;
    public Button mTwoBtnDropRate;
    public Button mTwoOpenPack;
    public GameObject mTwoOpenPackMask;
    public Text mTwoPrice;
    public Image mTwoCoinIocn;
    public Text mTwoPrompt;
    public Text mTwoTitleName;
    public Image mBasePackIocn;
    /// <summary>
    /// Index into BigShowItemIds and mList3dHero of the showcase item now shown. It is -1 until
    /// Refresh.
    /// </summary>
    int mBigShowIndex = -1;
    /// <summary>
    /// Item type of the shown card, which ItemLvAni uses to pick the card from mListItem.
    /// </summary>
    int mItemIndex = -1;
    bool mIsCheckBigShowAni = false;
    /// <summary>
    /// Seconds Update waits before starting the next automatic showcase swap.
    /// </summary>
    float mBigShowAniCD = 6.0f;
    float mBigShowAniTime = 0;
    Tweener mBigShowTweener;
    bool mIsCheckItemLvAni = false;
    float mItemLvAniCD = 2.5f;
    float mItemLvAniTime = 0;
    /// <summary>
    /// Flips on each ItemLvAni call, so the shown card alternates between its max-level and
    /// base-level view.
    /// </summary>
    bool mIsItemLvMax = false;
    /// <summary>
    /// Written by IsShowTitleCoin for non-gem costs only and read by EventOpenChest, so
    /// IsShowTitleCoin must run first.
    /// </summary>
    bool mIsMoneyEnough = false;
    bool mIsRefreshEndIn = false;
    float mRefreshEndInCD = 1f;
    float mRefreshEndInTime = 0;
    /// <summary>
    /// Supplies EndTime for the countdown text.
    /// </summary>
    Msg.ChestItem mChestItem;
    public CanvasGroup mCGBlackMask;
    public Button mBtnOnClick;
    public Transform mTra3dHero;
    public Transform mTraRelicsScrolls;
    public Transform mItemParent;
    [HideInInspector]
    public bool mIsChooseLeader;
    /// <summary>
    /// SaveCardPos must run here before any AniCard call, because AniCard iterates the tweener list
    /// that SaveCardPos fills. With an empty list no card would float.
    /// </summary>
    void Awake()
    {
        sXPackDetails = this;
        base.CurrentUIType.UIForms_ShowMode = UIFormShowMode.HideOther;
        base.CurrentUIType.UIForms_Type = UIFormType.PopUp;
        base.CurrentUIType.UIForm_LucencyType = UIFormLucenyType.Pentrate;
        SaveCardPos();
        mBtnBack.onClick.AddListener(EventBack);
        AddEvent();
        mBtnOnClick.onClick.AddListener(EventBigShow);
        Adaptation();
    }
    string[] mArrHeroPath = { "alice06", "aramis06", "beowulf06", "bill06"};
    /// <summary>
    /// Spawned preview objects, appended by Load3dHero in BigShowItemIds order, so index i belongs
    /// to showcase id i.
    /// </summary>
    List<string> mList3dHeroPath = new List<string>();
    List<GameObject> mList3dHero = new List<GameObject>();
    /// <summary>
    /// Each timer adds deltaTime and fires once it passes its CD. The showcase and level timers
    /// clear their flag before firing and are re-armed by the callee: ItemLvAni re-arms itself, and
    /// the showcase timer is re-armed in the fade's completion. The countdown keeps ticking until
    /// EventBack.
    /// </summary>
    void Update()
    {
        if (mIsCheckBigShowAni)
        {
            mBigShowAniTime += Time.deltaTime;
            if (mBigShowAniTime > mBigShowAniCD)
            {
                mBigShowAniTime = 0;
                mIsCheckBigShowAni = false;
                BigShowAni();
            }
        }
        if (mIsCheckItemLvAni)
        {
            mItemLvAniTime += Time.deltaTime;
            if (mItemLvAniTime > mItemLvAniCD)
            {
                mItemLvAniTime = 0;
                mIsCheckItemLvAni = false;
                ItemLvAni();
            }
        }
        if (mIsRefreshEndIn)
        {
            mRefreshEndInTime += Time.deltaTime;
            if (mRefreshEndInTime > mRefreshEndInCD)
            {
                mRefreshEndInTime = 0;
                RefreshEndIn();
            }
        }
    }
	//========================================================
    void EventBack()
    {
        mIsCheckBigShowAni =false;
        mBigShowAniTime = 0;
        mIsCheckItemLvAni = false;
        mItemLvAniTime = 0;
        mIsRefreshEndIn = false;
        mRefreshEndInTime = 0;
        XMenu.sXMenu.mNormal.SetActive(true);
        // Load3dHero only appends, so without this clear the preview indices would drift away from
        // BigShowItemIds on the next Refresh.
        mList3dHero.Clear();
        mList3dHeroPath.Clear();
        XMainGeneralMethod.DestroyChild(mTra3dHero);
        XMainGeneralMethod.DestroyChild(mTraRelicsScrolls);
        CloseUIForm();
    }
    /// <summary>
    /// Assumes the chest record has at least one showcase id, since RefreshBigShow and the leader
    /// icon both read index 0 or a random index. The shared preview setup runs before the layout
    /// branch.
    /// </summary>
    public void Refresh(int packId, bool isShowEndIn, Msg.ChestItem chestItem, bool isChooseYourLeader)
    {
        mIsChooseLeader = isChooseYourLeader;
        // Visible
		XMenu.sXMenu.mNormal.SetActive(false);
        //Init
        mChestItem = chestItem;
        mPackStaticTable = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.chest>(), packId);
        AniCard();
        RefreshBigShow(mPackStaticTable.BigShowItemIds);
        if (isChooseYourLeader)
        {
            mOne.SetActive(true);
            mTwo.SetActive(false);
            mOneTitleName.gameObject.SetActive(false);
            mTwoTitleName.gameObject.SetActive(true);
            mTwoTitleName.text = Translator.Get(mPackStaticTable.Name, string.Empty);
            mOneDes1.text = Translator.Get(mPackStaticTable.Des, string.Empty);
            mOneDes2.text = Translator.Get(mPackStaticTable.Des2, string.Empty);
            // The leader icon is built from the first showcase item's ResName plus "_head".
            Config.item.Types.Record st = MonoSingleton<XRole>.instance._GetStaticItem(mPackStaticTable.BigShowItemIds[0]);
            mOneIcon.sprite = Resources.Load<Sprite>("Main/Image/heroHead/" + st.ResName + "_head");
            EventOpenChestForChooseYourLeader();
        }
        else
        {
            mOne.SetActive(false);
            mTwo.SetActive(true);
            // Must precede EventOpenChest, because it sets mIsMoneyEnough, which decides whether
            // the open button is masked.
            IsShowTitleCoin(mPackStaticTable);
            IsShowEndIn(isShowEndIn);
            RefreshLittleShow(mPackStaticTable);
            RefreshDropRatePrompt(mPackStaticTable);
            mTwoName.text = Translator.Get(mPackStaticTable.Des, string.Empty);
            EventOpenChest(mPackStaticTable);
        }
    }
    /// <summary>
    /// Kills any running float without completing it and snaps each card back to its saved position
    /// before starting a new endless yoyo. For example, a rest y of 100 moves to 120 and back, one
    /// second per leg. The reset keeps repeated Refresh calls from shifting the resting point.
    /// </summary>
    void AniCard()
    {
        for (int i = 0; i < mListTweener.Count; i++)
        {
            int tm = i;
            if (mListTweener[tm] != null)
            {
                mListTweener[tm].Kill(false);
            }
            mListItem[tm].transform.localPosition = mListFristPos[tm];
            float y = mListFristPos[tm].y + 20;
            mListTweener[tm] = mListItem[tm].transform.DOLocalMoveY(y, 1).SetLoops(-1, LoopType.Yoyo);
        }
    }
    void AddEvent()
    {
        // Reads mPackStaticTable at click time, so it always shows the pack from the latest
        // Refresh.
        mTwoBtnDropRate.onClick.AddListener(() => {
            SUIFW.UIManager.GetInstance().ShowUIForms("XActivityPackDropRate");
            XActivityPackDropRate.sXActivityPackDropRate.Refresh(mPackStaticTable.Id);
        });
    }
    /// <summary>
    /// A gem cost shows the mTwo title with the gem icon. Any other cost shows the mOne title with
    /// the player's count of that consume id as a loot item. RefreshCoinIcon sets the cost icon and
    /// reports whether ConsumeNum is affordable.
    /// </summary>
    void IsShowTitleCoin(Config.chest.Types.Record record)
    {
        Msg.TItemType itemType = (Msg.TItemType)record.ConsumeType;
        bool isShowMoney = false;
        if (itemType == Msg.TItemType.Egem)
        {
            mTwoTitleName.text = Translator.Get(record.Name, string.Empty);
            mTwoCoinIocn.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "gem");
            isShowMoney = false;
        }
        else
        {
            Msg.Item itemInfo = MonoSingleton<XRole>.instance.GetItemAnyway(Msg.TItemType.Eloot, record.ConsumeId);
            mOneTitleCoinNum.text = itemInfo.Nums.ToString();
            mIsMoneyEnough = XMainGeneralMethod.RefreshCoinIcon((Msg.TItemType)record.ConsumeType, record.ConsumeId, mTwoCoinIocn, record.ConsumeNum);
            mOneTitleName.text = Translator.Get(record.Name, string.Empty);
            // Copies the sprite RefreshCoinIcon just put on mTwoCoinIocn, so it has to follow that
            // call.
            mOneTitleCoinIcon.sprite = mTwoCoinIocn.sprite;
            isShowMoney = true;
        }
        mTwoPrice.text = record.ConsumeNum.ToString();
        if (!isShowMoney)
        {
            mTwoTitleName.gameObject.SetActive(true);
            mOneTitleName.gameObject.SetActive(false);
        }
        else
        {
            mTwoTitleName.gameObject.SetActive(false);
            mOneTitleName.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// The countdown's parent row is toggled. RefreshEndIn runs at once so the text is right before
    /// the first one-second tick.
    /// </summary>
    void IsShowEndIn(bool isShowEndIn)
    {
        if (isShowEndIn)
        {
            mEndIn.transform.parent.gameObject.SetActive(true);
            RefreshEndIn();
            mIsRefreshEndIn = true;
        }
        else
        {
            mEndIn.transform.parent.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// There are three cases. With more than one id, a row of hero heads shows, one per id up to
    /// mListHeroHead.Count: for example, 3 ids and 5 heads show heads 0 to 2 and hide 3 and 4. With
    /// a single positive id, one XItem of that item type shows. Otherwise the pack's own icon named
    /// LittleShowItemSpicon shows. The ids come from mPackStaticTable, which is the same record
    /// callers pass in.
    /// </summary>
    void RefreshLittleShow(Config.chest.Types.Record record)
    {
        RepeatedField<int> ListId = mPackStaticTable.LittleShowItemIds;
        // Hides every variant first so that only the chosen case ends up visible.
        CloseLittleShow();
        if (ListId.Count > 1)
        {
            mListHeroHead[0].transform.parent.gameObject.SetActive(true);
            for (int i = 0; i < mListHeroHead.Count; i++)
            {
                if (i < ListId.Count)
                {
                    mListHeroHead[i].gameObject.SetActive(true);
                    mListHeroHead[i].Refresh(ListId[i]);
                }
                else
                {
                    mListHeroHead[i].gameObject.SetActive(false);
                }
            }
        }
        else if (ListId[0] > 0)
        {
            Config.item.Types.Record tempStaticItem = MonoSingleton<XRole>.instance._GetStaticItem(ListId[0]);
            // The slot is picked by item type. The switch below fills types 0 to 2.
            mListLittleShow[tempStaticItem.ItemType].gameObject.SetActive(true);
            Msg.TItemType tempItemType = TItemType.Ehero;
            Msg.Item item = null;
            switch (tempStaticItem.ItemType)
            {
                case 0:
                    {
                        tempItemType = Msg.TItemType.Ehero;
                        item = MonoSingleton<XRole>.instance.GetItemAnyway(tempItemType, ListId[0]);
                        mListLittleShow[0].ExtractMethodRefreshHeroInfo(item, TPosition.ENone);
                    }
                    break;
                case 1:
                    {
                        tempItemType = Msg.TItemType.Egear;
                        item = MonoSingleton<XRole>.instance.GetItemAnyway(tempItemType, ListId[0]);
                        mListLittleShow[1].ExtractMethodRefreshRelicsInfo(item, false);
                    }
                    break;
                case 2:
                    {
                        tempItemType = Msg.TItemType.Ecatalyst;
                        item = MonoSingleton<XRole>.instance.GetItemAnyway(tempItemType, ListId[0]);
                        mListLittleShow[2].RefreshInterfaceInfoInventoryCatalyst(item, 0, false, 0);
                    }
                    break;

            }
        }
        else
        {
            mBasePackIocn.gameObject.SetActive(true);
            mBasePackIocn.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", record.LittleShowItemSpicon);
        }
    }
    void CloseLittleShow()
    {
        for (int i = 0; i < mListLittleShow.Count; i++)
        {
            mListLittleShow[i].gameObject.SetActive(false);
        }
        mBasePackIocn.gameObject.SetActive(false);
        mListHeroHead[0].transform.parent.gameObject.SetActive(false);
    }
    /// <summary>
    /// Two passes share the same prompt slots. Regular loot rows take slots 0 to lootsCount-1, and
    /// special loot rows follow. For example, 2 loots, 1 speloot and 5 slots give loot rows at 0
    /// and 1, speloot index 0 at slot 2, and slots 3 and 4 hidden. The second pass may re-show
    /// slots the first pass hid.
    /// </summary>
    void RefreshDropRatePrompt(Config.chest.Types.Record chestStaticTable)
    {
        for (int i = 0; i < mListDropRatePrompt.Count; i++)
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
        int lootsCount = chestStaticTable.LootsIds.Count;
        int spelootCount = chestStaticTable.SpelootIds.Count;
        for (int i = lootsCount; i < mListDropRatePrompt.Count; i++)
        {
            if (i < spelootCount + lootsCount)
            {
                mListDropRatePrompt[i].gameObject.SetActive(true);
                mListDropRatePrompt[i].Refresh(chestStaticTable, i - lootsCount, true);
            }
            else
            {
                mListDropRatePrompt[i].gameObject.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Load3dHero must run first so that mList3dHero exists before Open3dItem shows the random
    /// start. Random.Range with ints excludes the upper bound, giving 0 to Count-1. Auto-cycling is
    /// armed only when there is more than one id.
    /// </summary>
    void RefreshBigShow(RepeatedField<int> listBigShowId)
    {
        Load3dHero(listBigShowId);
        this.mBigShowIndex = Random.Range(0, listBigShowId.Count);
        // Listeners are rebuilt on each Refresh, so repeated opens don't stack handlers.
        SetItemOnClick();
        ExtractMothedShowBigCard(listBigShowId[mBigShowIndex]);//so,当前显示的是哪个大图
        Open3dItem(mBigShowIndex);
        if (listBigShowId.Count > 1)
        {
            mIsCheckBigShowAni = true;
        }
    }
    /// <summary>
    /// Called once from Awake. It adds one null tweener slot per card, keeping the three lists
    /// aligned by index.
    /// </summary>
    void SaveCardPos()
    {
        for (int i = 0; i < mListItem.Count; i++)
        {
            mListFristPos.Add(mListItem[i].transform.localPosition);
            mListTweener.Add(null);
        }
    }
    void OpenItem(int index)
    {
        for (int i = 0; i < mListItem.Count; i++)
        {
            if (i == index)
            {
                mListItem[i].gameObject.SetActive(true);
            }
            else
            {
                mListItem[i].gameObject.SetActive(false);
            }
        }
    }
    void Open3dItem(int index)
    {
        for (int i = 0; i < mList3dHero.Count; i++)
        {
            if (i == index)
            {
                mList3dHero[i].gameObject.SetActive(true);
            }
            else
            {
                mList3dHero[i].gameObject.SetActive(false);
            }
        }
    }
    /// <summary>
    /// The handlers read mListItem[i].mItem at click time. The hero card passes a clone, so raising
    /// it to max level doesn't change the card's own item.
    /// </summary>
    void SetItemOnClick()
    {
        for (int i = 0; i < mListItem.Count; i++)
        {
            mListItem[i].mBtn.onClick.RemoveAllListeners();
        }
        mListItem[0].mBtn.onClick.AddListener(() => {
            SUIFW.UIManager.GetInstance().ShowUIForms("XheroDetailsEvolve");
            Msg.Item tempItem = mListItem[0].mItem.Clone();
            SetItemMaxLvAndAwakenLv(tempItem);
            XheroDetailsEvolve.sXheroDetailsEvolve.Refresh(tempItem, TPosition.EEvolve, null);
        });
        mListItem[1].mBtn.onClick.AddListener(() => {
            SUIFW.UIManager.GetInstance().ShowUIForms("XRelicDetailsSingle");
            XRelicDetailsSingle.sXRelicDetailsSingle.RefreshInterfaceInfo(mListItem[1].mItem);
        });
        mListItem[2].mBtn.onClick.AddListener(() => {
            SUIFW.UIManager.GetInstance().ShowUIForms("XCatelystSynthesis");
            XCatelystSynthesis.sXCatelystSynthesis.RefreshInterfaceInfo(mListItem[2].mItem, true);
        });
    }
    /// <summary>
    /// Maps the static item type to a Msg item type, fetches the player's item through
    /// GetItemAnyway, fills the card of that type, and shows only that card. Catalysts and loot are
    /// filled with a count of 999. The level toggle is armed only for heroes and gear.
    /// </summary>
    void ExtractMothedShowBigCard(int id)
    {
        Config.item.Types.Record tempStaticItem = MonoSingleton<XRole>.instance._GetStaticItem(id);
        Msg.TItemType tempItemType = TItemType.Ehero;
        Msg.Item item = null;
        switch (tempStaticItem.ItemType)
        {
            case 0:
                {
                    tempItemType = Msg.TItemType.Ehero;
                    item = MonoSingleton<XRole>.instance.GetItemAnyway(tempItemType, id);
                    mListItem[tempStaticItem.ItemType].ExtractMethodRefreshHeroInfo(item, TPosition.ENone);
                }
                break;
            case 1:
                {
                    tempItemType = Msg.TItemType.Egear;
                    item = MonoSingleton<XRole>.instance.GetItemAnyway(tempItemType, id);
                    mListItem[tempStaticItem.ItemType].ExtractMethodRefreshRelicsInfo(item, false);
                }
                break;
            case 2:
                {
                    tempItemType = Msg.TItemType.Ecatalyst;
                    item = MonoSingleton<XRole>.instance.GetItemAnyway(tempItemType, id);
                    mListItem[tempStaticItem.ItemType].RefreshInterfaceInfoInventoryCatalyst(item, 999, false, 0);
                }
                break;
            case 3:
                {
                    tempItemType = Msg.TItemType.Eloot;
                    item = MonoSingleton<XRole>.instance.GetItemAnyway(tempItemType, id);
                    mListItem[tempStaticItem.ItemType].RefreshInterfaceInfoInventoryLoot(item, 999, false);
                }
                break;
        }
        mItemIndex = tempStaticItem.ItemType;
        OpenItem(tempStaticItem.ItemType);
        // Types 2 and 3 turn the level toggle off, so an earlier hero's toggle doesn't keep
        // running on a catalyst or loot card.
        if (mItemIndex != 2 && mItemIndex != 3)
        {
            mIsCheckItemLvAni = true;
        }
        else
        {
            mIsCheckItemLvAni = false;
        }
    }
    /// <summary>
    /// Fades the black mask from 0 to 1 over 1.2 s. On completion it advances the index with
    /// wraparound (for example, 3 ids at index 2 go to 0), shows the next card and preview behind
    /// full black, fades back over 0.8 s, restarts the swap timer and re-adds the click handler.
    /// With a single id it returns and nothing changes.
    /// </summary>
    void ExtractMothedBigShowTweener()
    {
        if (mPackStaticTable.BigShowItemIds.Count == 1)
        {
            return;
        }
        mBigShowTweener = DOTween.To(() => 0f, x => mCGBlackMask.alpha = x, 1f, 1.2f).OnComplete(() =>
        {
            mBigShowIndex++;
            if (mBigShowIndex >= mPackStaticTable.BigShowItemIds.Count)
            {
                mBigShowIndex = 0;
            }
            ExtractMothedShowBigCard(mPackStaticTable.BigShowItemIds[mBigShowIndex]);
            Open3dItem(mBigShowIndex);
            DOTween.To(() => 1f, x => mCGBlackMask.alpha = x, 0f, 0.8f);
            mBigShowAniTime = 0;
            mIsCheckBigShowAni = true;
            // Pairs with RemoveAllListeners in EventBigShow, so a click during a fade can't start
            // a second fade.
            mBtnOnClick.onClick.AddListener(EventBigShow);
        }
        );
    }
    void BigShowAni()
    {
        ExtractMothedBigShowTweener();
    }
    /// <summary>
    /// A click skips the wait. It detaches itself, stops the timer, kills the running fade and
    /// starts a fresh one.
    /// </summary>
    void EventBigShow()
    {
        mBtnOnClick.onClick.RemoveAllListeners();
        mIsCheckBigShowAni = false;
        mBigShowTweener.Kill();
        ExtractMothedBigShowTweener();
    }

    /// <summary>
    /// Works on a clone so the card's stored item keeps its real levels. The first call shows max
    /// level, because mIsItemLvMax starts false, and the next call shows level 1 with awaken 0. It
    /// re-arms its own timer.
    /// </summary>
    void ItemLvAni()
    {
        Msg.Item tempItem = mListItem[mItemIndex].mItem.Clone();
        if (mIsItemLvMax)
        {
            mIsItemLvMax = false;
            tempItem.PowerupLevel = 1;
            tempItem.AwakenLevel = 0;
        }
        else
        {
            mIsItemLvMax = true;
            SetItemMaxLvAndAwakenLv(tempItem);
        }
        ExtractMothedRefreshBigShow(mListItem[mItemIndex], tempItem);
        mItemLvAniTime = 0;
        mIsCheckItemLvAni = true;
    }

    /// <summary>
    /// EventBack closes this form before the reward panel shows. mPackStaticTable survives because
    /// EventBack doesn't clear it.
    /// </summary>
    void ExtractMothedOpenPack(RepeatedField<Msg.Item> items)
    {
        AudioController.Play("se_ui_packageopen");
        EventBack();
        XStore.sXStore.mXPackRewardShow.gameObject.SetActive(true);
        XStore.sXStore.mXPackRewardShow.Refresh(mPackStaticTable, items);
        XMenu.sXMenu.gameObject.SetActive(false);
        XNavigator.sXNavigator.gameObject.SetActive(false);
    }
    /// <summary>
    /// The reward only appears in the server callback. For a non-gem cost the player can't afford,
    /// the mask is shown and the listeners added above are removed again, so the button does
    /// nothing. A gem cost always leaves it enabled here.
    /// </summary>
    void EventOpenChest(Config.chest.Types.Record record)
    {
        mTwoOpenPack.onClick.RemoveAllListeners();
        mTwoOpenPack.onClick.AddListener(() =>
        {
            MonoSingleton<XRole>.instance.ReqOpenChest(record.Id, (OpenChestA cb) =>
            {
                ExtractMothedOpenPack(cb.Items);
            });
        });
        TItemType tempItemType = (Msg.TItemType)record.ConsumeType;
        if (tempItemType == Msg.TItemType.Egem)
        {
            mTwoOpenPackMask.SetActive(false);
        }
        else
        {
            if (!mIsMoneyEnough)
            {
                mTwoOpenPackMask.SetActive(true);
                mTwoOpenPack.onClick.RemoveAllListeners();
            }
            else
            {
                mTwoOpenPackMask.SetActive(false);
            }
        }
    }
    void EventOpenChestForChooseYourLeader()
    {
        mOneOpenPack.onClick.RemoveAllListeners();
        mOneOpenPack.onClick.AddListener(() =>
        {
            // The server receives the pack id's position in KNewbieHeroSingleChest, not the id
            // itself. IList.IndexOf gives -1 when the id isn't listed.
            int index = ((IList)XGameConfig.Instance.KNewbieHeroSingleChest).IndexOf(mPackStaticTable.Id);
            MonoSingleton<XRole>.instance.ReqChooseGiftLeader(
                index,
                (ChooseGiftLeaderA cb) =>
                {
                    // On success the menu flags move on from choosing a leader to setting one. The
                    // store is refreshed, and the reward shows the hero from the first special
                    // loot id.
                    XMenu.sXMenu.mIsNeedChooseYourLeader = false;
                    XMenu.sXMenu.mIsNeedSetLeader = true;
                    XMenu.sXMenu.RefreshPrompt(true, 1);
                    XStore.sXStore.Refresh();
                    Google.Protobuf.Collections.RepeatedField<Msg.Item> items = new Google.Protobuf.Collections.RepeatedField<Msg.Item>();
                    items.Add(MonoSingleton<XRole>.instance.GetItemAnyway(Msg.TItemType.Ehero, mPackStaticTable.SpelootIds[0]));
                    ExtractMothedOpenPack(items);
                    EventBack();
                }
           );
        });
    }
    /// <summary>
    /// The remaining time is EndTime minus the current server time, cast to int seconds and
    /// formatted by GetShortTimeStr. For example, 10000 - 9400 gives 600.
    /// </summary>
    void RefreshEndIn()
    {
        mEndIn.text = Translator.Instance.GetText("ENDS", new object[] { "END " }) + " " + XTools.GetShortTimeStr((int)(mChestItem.EndTime- MonoSingleton<XRole>.instance.CurServerTime));
    }

    /// <summary>
    /// The max level comes from config for the item's static record. The awaken level is fixed at
    /// 5.
    /// </summary>
    void SetItemMaxLvAndAwakenLv(Msg.Item item)
    {
        int maxLv = XGameConfig.Instance.MaxLevelOfStaticItem(MonoSingleton<XRole>.instance._GetStaticItem(item.StaticId));
        item.PowerupLevel = maxLv;
        item.AwakenLevel = 5;
    }

    /// <summary>
    /// Redraws an existing card with a changed item. Catalysts and loot use a count of 1 here
    /// instead of 999.
    /// </summary>
    void ExtractMothedRefreshBigShow(XItem xItem, Msg.Item item)
    {
        Config.item.Types.Record tempStaticItem = MonoSingleton<XRole>.instance._GetStaticItem(item.StaticId);
        switch (tempStaticItem.ItemType)
        {
            case 0:
                {
                    xItem.ExtractMethodRefreshHeroInfo(item, TPosition.ENone);
                }
                break;
            case 1:
                {
                    xItem.ExtractMethodRefreshRelicsInfo(item, false);
                }
                break;
            case 2:
                {
                    xItem.RefreshInterfaceInfoInventoryCatalyst(item, 1, false, 0);
                }
                break;
            case 3:
                {
                    xItem.RefreshInterfaceInfoInventoryLoot(item, 1, false);
                }
                break;
        }
    }

    /// <summary>
    /// Spawns one hidden object per showcase id in order, so mList3dHero[i] matches
    /// BigShowItemIds[i]. A hero loads its Spine asset under mTra3dHero, scaled by BigShow100/100
    /// (150 gives 1.5). The other types instantiate the card prefab under mTraRelicsScrolls with a
    /// "_card" sprite from that type's folder.
    /// </summary>
    void Load3dHero(RepeatedField<int> listBigShowId)
    {
        GameObject tempGameObject = null;
        for (int i = 0; i < listBigShowId.Count; i++)
        {
            Config.item.Types.Record tempStaticItem = MonoSingleton<XRole>.instance._GetStaticItem(listBigShowId[i]);
            switch (tempStaticItem.ItemType)
            {
                case 0:
                    {
                        string tempPath = "SpineAsset/art2d/" + tempStaticItem.SpineResName;
                        tempGameObject = MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>(tempPath, mTra3dHero, null);
                        tempGameObject.transform.localScale = Vector3.one * (tempStaticItem.BigShow100/100.0f);
                    }
                    break;
                case 1:
                    {
                        GameObject tempObj = Resources.Load<GameObject>("Prefabs/Main/pack3dRelicsScroll");
                        Sprite tempSprite = Resources.Load<Sprite>("Main/Image/Relics/" + tempStaticItem.ResName + "_card");
                        tempGameObject = Instantiate(tempObj, mTraRelicsScrolls);
                        tempGameObject.GetComponent<Image>().sprite = tempSprite;
                        tempGameObject.name = tempStaticItem.ResName;
                    }
                    break;
                case 2:
                    {
                        GameObject tempObj = Resources.Load<GameObject>("Prefabs/Main/pack3dRelicsScroll");
                        Sprite tempSprite = Resources.Load<Sprite>("Main/Image/catalysts/" + tempStaticItem.ResName + "_card");
                        tempGameObject = Instantiate(tempObj, mTraRelicsScrolls);
                        tempGameObject.GetComponent<Image>().sprite = tempSprite;
                        tempGameObject.name = tempStaticItem.ResName;
                    }
                    break;
                case 3:
                    {
                        GameObject tempObj = Resources.Load<GameObject>("Prefabs/Main/pack3dRelicsScroll");
                        Sprite tempSprite = Resources.Load<Sprite>("Main/Image/loot/" + tempStaticItem.ResName + "_card");
                        tempGameObject = Instantiate(tempObj, mTraRelicsScrolls);
                        tempGameObject.GetComponent<Image>().sprite = tempSprite;
                        tempGameObject.name = tempStaticItem.ResName;
                    }
                    break;
            }                 
            // Every preview starts at its parent's origin and stays hidden until Open3dItem picks
            // it.
            tempGameObject.transform.localPosition = Vector3.zero;
            tempGameObject.SetActive(false);
            mList3dHero.Add(tempGameObject);
        }
    }

     //适配
    void Adaptation()
    {
        // When the menu runs zoomed, the card parent takes the same factor so the cards match the
        // rest of the UI.
        if (XMenu.sXMenu.mIsZoom)
        {
            mItemParent.localScale = Vector3.one * XMenu.sXMenu.mZoomFactor;
        }
    }
}
