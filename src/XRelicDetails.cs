/*
 * Shows a popup with the details of one relic item and lets the player forge it to the next star,
 * power it up or sell it. When the relic is equipped, the player can also unequip or swap it.
 * RefreshInterfaceInfo is the entry point. It records which screen opened the popup and picks the
 * relic list the pager walks: the formation line-up, another player's collection, or the player's
 * own package. It then builds the pager at the shown relic and sets the button bars for that
 * source. XRelicDetailsItem is the page content; when its page becomes current it calls
 * RefreshContent, so the lower panel follows each swipe. The two classes reach each other and
 * other screens through static instance fields, which Awake sets for this form.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.UI;
using FScrollPage;
using UnityEngine.EventSystems;

public class XRelicDetails : SUIFW.BaseUIForm
{
    /// <summary>
    /// Set in Awake, and the last instance to wake replaces it; page items and other forms reach
    /// the open popup through this field.
    /// </summary>
    public static XRelicDetails sXRelicDetails;
    [HideInInspector]
    public TPosition mTPosition;

    private Msg.Item mItem;
    /// <summary>
    /// Star count from the shown relic's config record, passed to the first forge slot.
    /// </summary>
    private int mCurStarNum;

    public ScrollRect mScrollRect;
    public Text mPwr;
    public GameObject mForge;
    /// <summary>
    /// Slot 0 shows the current relic card and slots 1 onward show the forge materials, one per
    /// material id; spare slots are hidden.
    /// </summary>
    public List<XForgeItem> mListForgeItem = new List<XForgeItem>();
    public Text mForgeName;
    public Image mNextRelicsBg;
    public Image mNextRelicsIcon;
    public Text mStarNum;
    public Text mNameStarNum;
    public Button mBtnCraft;
    public GameObject mCraftMask;
    /// <summary>
    /// Reset to true on every RefreshInterfaceInfo; RefreshContent wires the craft button only
    /// while it is true and otherwise shows the craft mask.
    /// </summary>
    public bool mIfCanCraft = true;//是否可以炼制

    public Button mBtnBack;
    public Button mBtnPowerUp;
    public Button mBtnSell;
    public Image mSellCoin;
    public Text mSellMoney;

    public Button mBtnNextRelics;

    public GameObject mNotOnFormation;
    public GameObject mOnFormation;

    public Button mBtnPowerUpOnFormation;
    public Button mBtnSellOnFormation;
    public Button mBtnUnequip;
    public Button mBtnSwap;
    public int mSelectedIndex;

    public Image mCoinIcon;
    public Text mSellMonenyNum;

    public FScrollPage.FScrollPage mFScrollPage;
    public GameObject mPoint;
    /// <summary>
    /// Page dots; RefreshPointNum shows only as many as there are relics in the formation list.
    /// </summary>
    public List<Image> mListPoint = new List<Image>();

    /// <summary>
    /// Its blocksRaycasts is turned off when the pager holds one relic or none, so a lone page
    /// takes no pointer input.
    /// </summary>
    public CanvasGroup mCG;

    public ScrollRect mVSR;//上下ScrollRect

    public GameObject mPowerUpMask;
    public GameObject mPowerUpMaskOnFormation;

    /// <summary>
    /// Chooses the bottom button bar, which index lookup Refresh uses, and what EventBack
    /// refreshes.
    /// </summary>
    private bool mIsOnTheFormation = false;

    public RectTransform mRectTraScrollRect;

    public Text mDesRelicsEffects;
    public Image mIconRelicesEffects;

    private void Awake()
    {
        sXRelicDetails = this;

        // These show settings are read by the SUIFW UI manager when the form is opened.
        CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.HideOther;
        CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.Pentrate;

        // Only these four buttons are wired once; the power-up, craft and next-relic buttons are
        // rewired on each refresh because their handlers depend on the shown item.
        mBtnBack.onClick.AddListener(EventBack);
        mBtnSell.onClick.AddListener(EventSell);
        mBtnUnequip.onClick.AddListener(EventUnequip);
        mBtnSwap.onClick.AddListener(EventSwap);
    }

    public void EventBack()
    {
        // Closes first, then refreshes the opening screen so it shows current data; sources with
        // no case here, such as ELookOtherHeroes, get no refresh.
        CloseUIForm();
        switch (mTPosition)
        {
            case TPosition.TeamInterface:
                if (mIsOnTheFormation)
                {
                    XTeams.sXTeams.mXTeamFormation.RefreshRelics(true);
                }
                else
                {
                    XGear.sXGear.RefreshInterfaceInfo();
                }
                break;
            case TPosition.ECollection:
                XCollection.sXCollection.EventRelics();
                break;
            case TPosition.EPlayerProfile:
                XPlayerProfile.sXPlayerProfile.mXTeamFormation.RefreshPlayerProfileFScrollPage();
                break;
        }
    }

    void EventCraft()
    {
        // The cards screen is refreshed and the popup closed only in the reply callback, so the
        // popup stays open while the evolve request is pending.
        ZaldeVex.MonoSingleton<XRole>.instance.ReqEvolveItem(mItem.Id, mItem.Type,
            (Msg.EvolveItemA cb) =>
            {
                XCards.sXCards.RefreshInterfaceInfo();
                CloseUIForm();
            });
    }

    void EventPowerUp()
    {
        // The power-up form is shown first and then handed mItem through its static instance.
        SUIFW.UIManager.GetInstance().ShowUIForms("XPowerUpRelic");
        XPowerUpRelic.sXPowerUpRelics.RefreshInterfaceInfo(mItem);
        //power up页面
    }

    void EventSell()
    {
        SUIFW.UIManager.GetInstance().ShowUIForms("XSellRelics");
        // Also tells the sell form whether the relic sits in a formation.
        XSellRelics.sXSellRelics.RefreshInterfaceInfo(mItem, mIsOnTheFormation);
        //sell gears页面
    }

    /// <summary>
    /// selectedIndex is kept only when isOnFormation is true; unequip and swap act on that
    /// formation slot, which a page swipe moves to the shown relic's slot.
    /// </summary>
    public void RefreshInterfaceInfo(Msg.Item item, bool isOnFormation, int selectedIndex, TPosition tPosition)
    {
        mTPosition = tPosition;
        mIfCanCraft = true;
        mIsOnTheFormation = isOnFormation;

        mScrollRect.verticalNormalizedPosition = 1;//默认滚动条滚动到最上端

        mItem = item;
        // Fills the lower panel before the pager exists; page callbacks call RefreshContent again
        // on each swipe.
        RefreshContent(item);

        if (isOnFormation)
        {
            mOnFormation.SetActive(true);
            mNotOnFormation.SetActive(false);

            mSelectedIndex = selectedIndex;
        }
        else
        {
            mOnFormation.SetActive(false);
            mNotOnFormation.SetActive(true);
        }

        // Fills mCoinIcon and mSellMonenyNum; RefreshSellInfo, called from RefreshContent, fills
        // mSellCoin and mSellMoney from the same sell info.
        CalcSellMoney();

        // Listeners are cleared because this method runs on every open and on every Refresh;
        // otherwise handlers would stack and one click would fire several times.
        mBtnPowerUp.onClick.RemoveAllListeners();
        mBtnPowerUpOnFormation.onClick.RemoveAllListeners();

        int curLevel = item.PowerupLevel;
        int maxLevel = XGameConfig.Instance.MaxLevelOfStaticItem(ZaldeVex.MonoSingleton<XRole>.instance._GetStaticItem(item.StaticId));
        // Below the configured max level, both buttons open power-up. At or above it, for example
        // level 10 of a max of 10, the masks show and a click only shows the "Item upto max" tip.
        if (curLevel < maxLevel)
        {
            mBtnPowerUp.onClick.AddListener(EventPowerUp);
            mBtnPowerUpOnFormation.onClick.AddListener(EventPowerUp);
            mPowerUpMask.SetActive(false);
            mPowerUpMaskOnFormation.SetActive(false);
        }
        else
        {
            mPowerUpMask.SetActive(true);
            mPowerUpMaskOnFormation.SetActive(true);

            mBtnPowerUp.onClick.AddListener(() =>
            {
                AnimationEffect.ShowTips(ZaldeVex.Translator.Get("ITEM_MAX", "Item upto max"), null);
            });
            mBtnPowerUpOnFormation.onClick.AddListener(() =>
            {
                AnimationEffect.ShowTips(ZaldeVex.Translator.Get("ITEM_MAX", "Item upto max"), null);
            });
        }

        if (isOnFormation)
        {
            int _visibleIndex;
            // Builds the line-up relic list for this source and outputs the page index of item.
            // The list is stored on XTeams because page items and RefreshPointNum read it from
            // there.
            var _listRelicsItem = ZaldeVex.XMainGeneralMethod.GetLineUpRelicsData(tPosition, item, out _visibleIndex);
            XTeams.sXTeams.mListRelicsInFormationItem = _listRelicsItem;

            // One pager entry per relic, opening on _visibleIndex.
            mFScrollPage.Init<XRelicsDetailsPageItem>(_visibleIndex, ZaldeVex.XMainGeneralMethod.GetDicStrItem<XRelicsDetailsPageItem>(_listRelicsItem.Count, "relicsDetailsPageItem"));

            // With a single relic the dots are hidden and raycasts are off, so there is nothing to
            // swipe.
            if (_listRelicsItem.Count > 1)
            {
                mPoint.SetActive(true);
                mCG.blocksRaycasts = true;
            }
            else
            {
                mPoint.SetActive(false);
                mCG.blocksRaycasts = false;
            }

            RefreshPointNum();
        }
        else
        {
            mPoint.SetActive(false);

            int _visibleIndex;
            List<Msg.Item> _listRelicsItem = null;
            // Viewing another player's collection pages through that player's relics, and every
            // other source pages through the player's own package.
            // XRelicDetailsItem.ScrollCellIndex makes the same choice, so the two must stay in
            // step.
            if (tPosition == TPosition.ECollection && !XCollection.sXCollection.mIsCheckOneself)
            {
                _visibleIndex = ZaldeVex.XMainGeneralMethod.GetRelicsIndex(item.Id, false, XCollection.sXCollection.mListOtherRelics);
                _listRelicsItem = XCollection.sXCollection.mListOtherRelics;
            }
            else
            {
                _visibleIndex = ZaldeVex.XMainGeneralMethod.GetRelicsIndex(item.Id, true);
                _listRelicsItem = XCards.sXCards.mListPackageRelicsCard;
            }

            mFScrollPage.Init<XRelicsDetailsPageItem>(_visibleIndex, ZaldeVex.XMainGeneralMethod.GetDicStrItem<XRelicsDetailsPageItem>(_listRelicsItem.Count, "relicsDetailsPageItem"));

            if (_listRelicsItem.Count > 1)
            {
                mCG.blocksRaycasts = true;
            }
            else
            {
                mCG.blocksRaycasts = false;
            }
        }

        // The collection view hides both button bars and stretches the scroll view to the bottom.
        // Other sources leave 180 units at the bottom for a bar. This overrides the bar toggles
        // set above.
        if (mTPosition == TPosition.ECollection)
        {
            mOnFormation.SetActive(false);
            mNotOnFormation.SetActive(false);

            mRectTraScrollRect.offsetMin = Vector2.zero;
        }
        else
        {
            mRectTraScrollRect.offsetMin = Vector2.up * 180;
        }

        // Runs after the offset above, so ELookOtherHeroes also loses both bars and the 180-unit
        // gap.
        if (mTPosition == TPosition.ELookOtherHeroes)
        {
            mOnFormation.SetActive(false);
            mNotOnFormation.SetActive(false);

            mRectTraScrollRect.offsetMin = Vector2.zero;
        }
    }

    private void RefreshSellInfo()
    {
        Msg.AwardItem awardItem = XGameConfig.Instance.GetSellInfo(mItem);
        mSellMoney.text = " " + awardItem.AwardNum.ToString();
        ZaldeVex.XMainGeneralMethod.RefreshCoinIcon(awardItem.AwardType, awardItem.AwardId, mSellCoin);
    }

    //manual when on formation
    void EventUnequip()
    {
        // mSelectedIndex must be the slot of the relic shown now; OnPageExchange keeps it in step
        // as the player swipes.
        int[][] _formationArr = ZaldeVex.XMainGeneralMethod.ExtractMothedGetFormationArr(Msg.TItemType.Egear, mSelectedIndex, 0);

        ZaldeVex.MonoSingleton<XRole>.instance.ReqChangeFormation(0, Msg.TItemType.Egear, _formationArr,
            (Msg.ChangeFormationA cb) =>
            {
                // In the reply, refreshes the opening screen and then closes; sources with no case
                // only close.
                switch (mTPosition)
                {
                    case TPosition.TeamInterface:
                        XTeams.sXTeams.mLVS.RefillCells();
                        XTeams.sXTeams.mXTeamFormation.RefreshFScrollPage();
                        break;
                    case TPosition.EPlayerProfile:
                        XPlayerProfile.sXPlayerProfile.mXTeamFormation.RefreshPlayerProfileFScrollPage();
                        break;
                }
                CloseUIForm();
            }
            );
    }

    //manual when on formation
    void EventSwap()
    {
        // Always opens the relic editor on the team screen, whatever mTPosition is, hides the main
        // menu, then preselects mSelectedIndex.
        CloseUIForm();
        XTeams.sXTeams.mXEditRelics.gameObject.SetActive(true);
        XMenu.sXMenu.gameObject.SetActive(false);
        XEditRelics.sXEditRelics.Refresh(false);

        XEditRelics.sXEditRelics.SetSelectedItem(mSelectedIndex);
    }

    private void CalcSellMoney()
    {
        Msg.AwardItem resPrice = XGameConfig.Instance.GetSellInfo(mItem);
        ZaldeVex.XMainGeneralMethod.RefreshCoinIcon(resPrice.AwardType, resPrice.AwardId, mCoinIcon);
        mSellMonenyNum.text = resPrice.AwardNum.ToString();
    }

    private void RefreshPointNum()
    {
        // Shows the first N dots, where N is the formation list size. For example, 3 relics and 5
        // dots shows dots 0 to 2. Relics beyond the dot count get no dot.
        int _numOfRelicsInFormation = XTeams.sXTeams.mListRelicsInFormationItem.Count;
        for (int i = 0; i < mListPoint.Count; i++)
        {
            if (i < _numOfRelicsInFormation)
            {
                mListPoint[i].gameObject.SetActive(true);
            }
            else
            {
                mListPoint[i].gameObject.SetActive(false);
            }
        }
    }

    public void RefreshContent(Msg.Item item)
    {
        mItem = item;

        // CurStar against MaxStar in this record decides whether the forge section is shown.
        Config.item.Types.Record r = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.item>(), item.StaticId);
        mCurStarNum = r.CurStar;

        mPwr.text = ZaldeVex.Translator.Get("PWR", "PWR") + ZaldeVex.MonoSingleton<XRole>.instance.GetDynamicData(item).mPwr.ToString();

        if (r.CurStar == r.MaxStar)
        {
            mForge.SetActive(false);
        }
        else
        {
            mForge.SetActive(true);

            // The next star is read as StaticId + 1, so the config table must hold each evolution
            // step at the following id. The next-relic button uses the same rule.
            Config.item.Types.Record nextRecord = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.item>(), item.StaticId + 1);

            mListForgeItem[0].RefreshInterfaceInfo(ZaldeVex.XMainGeneralMethod.GetRelics(r.ResName + "_card"), mCurStarNum);

            mNextRelicsIcon.sprite = ZaldeVex.XMainGeneralMethod.GetRelics(nextRecord.ResName + "_card");
            mForgeName.text = " " + ZaldeVex.Translator.Get(nextRecord.Name, string.Empty);
            mStarNum.text = nextRecord.CurStar.ToString();
            mNameStarNum.text = nextRecord.CurStar.ToString();



            mBtnNextRelics.onClick.RemoveAllListeners();
            mBtnNextRelics.onClick.AddListener(() =>
            {
                SUIFW.UIManager.GetInstance().ShowUIForms("XRelicDetailsSingle");
                // Works on a clone, so raising StaticId for the preview leaves mItem as it is.
                Msg.Item tempItem = mItem.Clone();
                tempItem.StaticId += 1;
                XRelicDetailsSingle.sXRelicDetailsSingle.RefreshInterfaceInfo(tempItem);
            });

            int materialNum = r.MaterialIds.Count;
            var ids = r.MaterialIds;
            var nums = r.MaterialNums;

            // Slot i shows material i-1. For example, two materials and four slots fill slots 1
            // and 2 and hide slot 3. Materials beyond the slot count are not shown.
            for (int i = 1; i < mListForgeItem.Count; i++)
            {
                if (i - 1 < materialNum)
                {
                    mListForgeItem[i].gameObject.SetActive(true);
                    mListForgeItem[i].RefreshInterfaceInfo(ids[i - 1], nums[i - 1]);
                }
                else
                {
                    mListForgeItem[i].gameObject.SetActive(false);
                }
            }

            // For another player's relic the forge section stays hidden, even though its widgets
            // were filled.
            if (mTPosition == TPosition.ECollection && !XCollection.sXCollection.mIsCheckOneself)
            {
                mForge.SetActive(false);
            }
        }

        // Cleared on each call, since RefreshContent runs again on every page change.
        mBtnCraft.onClick.RemoveAllListeners();
        if (mIfCanCraft)
        {
            mCraftMask.SetVisible(false);
            mBtnCraft.onClick.AddListener(EventCraft);
        }
        else
        {
            mCraftMask.SetVisible(true);
        }

        RefreshSellInfo();
        mDesRelicsEffects.text = ZaldeVex.MonoSingleton<XRole>.instance.GetGearDesc(item);
    }

    /// <summary>
    /// Recomputes the index from mItem's Id and reruns the full setup with the saved source. In
    /// formation mode this index becomes mSelectedIndex.
    /// </summary>
    public void Refresh()
    {
        int _visibleIndex;
        if (mIsOnTheFormation)
        {
            _visibleIndex = ZaldeVex.XMainGeneralMethod.GetLineUpRelicsIndex(mItem.Id, true);
        }
        else
        {
            _visibleIndex = ZaldeVex.XMainGeneralMethod.GetRelicsIndex(mItem.Id, true);
        }
        RefreshInterfaceInfo(mItem, mIsOnTheFormation, _visibleIndex, mTPosition);
    }
}

/// <summary>
/// 挂在每个滑动遗物预制体上的脚本
/// </summary>
public class XRelicDetailsItem : MonoBehaviour, IBeginDragHandler, IEndDragHandler, IDragHandler
{
    public XItem mXItem;
    private Msg.Item mItem;
    /// <summary>
    /// Set once per drag in OnBeginDrag; routes the rest of that drag to the vertical scroll or to
    /// the pager.
    /// </summary>
    private bool mIfUpDownMove;

    /// <summary>
    /// index is the pager's item id and must lie within the chosen list. The formation flag on
    /// XTeams is checked first, then another player's collection; otherwise the own package is
    /// used.
    /// </summary>
    public void ScrollCellIndex(int index)
    {
        if (XTeams.sXTeams.mIsRelicsDetailsInFormation)
        {
            mItem = XTeams.sXTeams.mListRelicsInFormationItem[index];
        }
        else if (XRelicDetails.sXRelicDetails.mTPosition == TPosition.ECollection && !XCollection.sXCollection.mIsCheckOneself)
        {
            mItem = XCollection.sXCollection.mListOtherRelics[index];
        }
        else
        {
            mItem = XCards.sXCards.mListPackageRelicsCard[index];
        }

        mXItem.ExtractMethodRefreshRelicsInfo(mItem, false);
    }

    /// <summary>
    /// Runs when this page becomes current. In formation mode it moves the dot and points
    /// mSelectedIndex at this relic's slot, so unequip and swap act on it. In every mode it
    /// refreshes the lower panel.
    /// </summary>
    public void OnPageExchange(int pageIdx)
    {
        if (XTeams.sXTeams.mIsRelicsDetailsInFormation)
        {
            ZaldeVex.XMainGeneralMethod.RefreshPoint(XRelicDetails.sXRelicDetails.mListPoint, pageIdx);
            XRelicDetails.sXRelicDetails.mSelectedIndex = ZaldeVex.XMainGeneralMethod.GetLineUpRelicsIndex(mItem.Id, XRelicDetails.sXRelicDetails.mTPosition != TPosition.ELookOtherHeroes);
        }

        XRelicDetails.sXRelicDetails.RefreshContent(mItem);
    }

    public void OnBeginDrag(UnityEngine.EventSystems.PointerEventData eventData)
    {
        // Takes the angle of the first movement from straight up. Under 60 or over 120 degrees
        // counts as vertical: delta (1,5) is about 11 degrees and scrolls vertically, while (5,1)
        // is about 79 degrees and pages. A zero delta gives 0 and counts as vertical.
        float _angleUpDown = Vector2.Angle(eventData.delta, Vector2.up);
        if (_angleUpDown < 60 || _angleUpDown > 120)
        {
            mIfUpDownMove = true;
        }
        else
        {
            mIfUpDownMove = false;
        }

        if (mIfUpDownMove)
        {
            XRelicDetails.sXRelicDetails.mVSR.OnBeginDrag(eventData);
        }
        else
        {
            XRelicDetails.sXRelicDetails.mFScrollPage.OnBeginDrag(eventData);
        }
    }

    public void OnDrag(UnityEngine.EventSystems.PointerEventData eventData)
    {
        // Forwards to the target chosen in OnBeginDrag, so one drag's begin, moves and end all
        // reach the same handler.
        if (mIfUpDownMove)
        {
            XRelicDetails.sXRelicDetails.mVSR.OnDrag(eventData);
        }
        else
        {
            XRelicDetails.sXRelicDetails.mFScrollPage.OnDrag(eventData);
        }
    }

    public void OnEndDrag(UnityEngine.EventSystems.PointerEventData eventData)
    {
        if (mIfUpDownMove)
        {
            XRelicDetails.sXRelicDetails.mVSR.OnEndDrag(eventData);
        }
        else
        {
            XRelicDetails.sXRelicDetails.mFScrollPage.OnEndDrag(eventData);
        }
    }
}
