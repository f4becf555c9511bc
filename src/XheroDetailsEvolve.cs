/*
 * A popup form that shows hero card details in one of three modes, chosen by the TPosition given
 * to Refresh. Collection mode and viewing another player's formation both fill the paged
 * FScrollPage with one page per hero. Evolve mode shows a single XheroDetailsGrid with no paging.
 * Both modes then write the hero's power text. Awake publishes the instance in sXheroDetailsEvolve
 * so that grid pages can call RefreshPwr and RefreshScrollRectPoint when the page changes. Those
 * callbacks resolve a page index against the same list Refresh used, so mTPosition and
 * mListFormationDate must still hold what Refresh set.
 */
using UnityEngine;
using ZaldeVex;
using SUIFW;
using UnityEngine.UI;
using Msg;

using System.Collections.Generic;
public class XheroDetailsEvolve : BaseUIForm
{
    /// <summary>
    /// Assigned in Awake; XheroDetailsGrid reaches this form through it for page callbacks and for
    /// mListFormationDate.
    /// </summary>
    public static XheroDetailsEvolve sXheroDetailsEvolve = null;

    /// <summary>
    /// Kept from Refresh so RefreshPwr indexes the same list that built the pages.
    /// </summary>
    private TPosition mTPosition;

    public Button mBtnClose;
    public Button mBtnEye;
    public Text mPwr;
    public FScrollPage.FScrollPage mFScrollPage;
    /// <summary>
    /// Page indicator dots, where dot i stands for page i; their shared parent is shown or hidden
    /// as one group.
    /// </summary>
    public List<Image> mListScrollRectPoint = new List<Image>();
    /// <summary>
    /// Heroes of the viewed formation in page order, rebuilt by GetFormationCardNums;
    /// XheroDetailsGrid.ScrollCellIndex reads it by page index in ELookOtherHeroes mode.
    /// </summary>
    public List<Item> mListFormationDate = new List<Item>();

    private Item mItem;

    public XheroDetailsGrid mXheroDetailsGrid;

    /// <summary>
    /// RGB values on a 0 to 255 scale for unselected dots; RefreshScrollRectPoint divides each by
    /// 255, so 150 becomes about 0.59 grey.
    /// </summary>
    private float[] mArrUnSelected = new float[3] { 150f, 150f, 150f };

    void Awake()
    {
        sXheroDetailsEvolve = this;

        CurrentUIType.UIForms_ShowMode = UIFormShowMode.HideOther;
        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.Pentrate;


        mBtnClose.onClick.AddListener(EventClose);
    }

    void EventClose()
    {
        // The grid may still show its back side; resetting here makes it open on the front next
        // time.
        mXheroDetailsGrid.ResetFrontBack();
        CloseUIForm();
    }

    //刷新子集界面
    public void Refresh(Item item, TPosition tposition, Msg.Formation formation = null)
    {
        mTPosition = tposition;

        mItem = item;

        // Own package cards or the other player's heroes are chosen by mIsCheckOneself; RefreshPwr
        // and XheroDetailsGrid.ScrollCellIndex repeat the same choice, so all three must agree.
        if (mTPosition == TPosition.ECollection)
        {
            mFScrollPage.gameObject.SetActive(true);
            mXheroDetailsGrid.gameObject.SetActive(false);

            bool flag = XCollection.sXCollection.mIsCheckOneself;

            List<Item> listHeroes;

            if (flag)
            {
                listHeroes = XCards.sXCards.mListPackageHeroCard;
            }
            else
            {
                listHeroes = XCollection.sXCollection.mListOtherHeroes;
            }

            // curIndex is the page to open on and nums the page count, both taken from the chosen
            // list.
            int curIndex = XMainGeneralMethod.GetLineUpCardIndex(item, listHeroes);
            int nums = listHeroes.Count;

            mFScrollPage.Init<XEvolvePageItem>(curIndex, XMainGeneralMethod.GetDicStrItem<XEvolvePageItem>(nums, "evolvePageItem"));
            // Collection mode has no dots.
            mListScrollRectPoint[0].transform.parent.gameObject.SetActive(false);

        }
        else if (mTPosition == TPosition.EEvolve)
        {
            mFScrollPage.gameObject.SetActive(false);

            XMenu.sXMenu.Adaptation(mXheroDetailsGrid.transform);
            mXheroDetailsGrid.gameObject.SetActive(true);
            // Evolve mode shows one fixed grid, so RefreshPwr ignores the index here.
            mXheroDetailsGrid.RefreshInterfaceInfo(item, TPosition.EEvolve);

            mListScrollRectPoint[0].transform.parent.gameObject.SetActive(false);
        }
        else if (mTPosition == TPosition.ELookOtherHeroes)
        {
            mFScrollPage.gameObject.SetActive(true);
            mXheroDetailsGrid.gameObject.SetActive(false);

            int curIndex = 0;
            // A formation must be passed in this mode, because GetFormationCardNums reads its
            // HeroIds directly.
            int nums = GetFormationCardNums(item, formation, out curIndex);

            mFScrollPage.Init<XEvolvePageItemForLookOtherHeroes>(curIndex, XMainGeneralMethod.GetDicStrItem<XEvolvePageItemForLookOtherHeroes>(nums, "evolvePageItemForLookOtherHeroes"));
            mListScrollRectPoint[0].transform.parent.gameObject.SetActive(true);
        }
        // Sets power for the item passed in; later page changes update it through RefreshPwr.
        ItemDynamicData mLocalDynamicData = MonoSingleton<XRole>.instance.GetDynamicData(item);
        mPwr.text = Translator.Get("PWR", "PWR ") + "  " + GameMath.GetDoubleString(mLocalDynamicData.mPwr);
    }

    /// <summary>
    /// Called by XheroDetailsGrid.OnPageExchange with the new page index, which is looked up in the
    /// list for the current mode.
    /// </summary>
    public void RefreshPwr(int index)
    {

        Item item = null;
        if (mTPosition == TPosition.ECollection)
        {
            if (XCollection.sXCollection.mIsCheckOneself)
            {
                item = XCards.sXCards.mListPackageHeroCard[index];
            }
            else
            {
                item = XCollection.sXCollection.mListOtherHeroes[index];
            }
        }
        else if (mTPosition == TPosition.EEvolve)
        {
            item = mItem;
        }
        else if (mTPosition == TPosition.ELookOtherHeroes)
        {
            item = mListFormationDate[index];
        }

        ItemDynamicData mLocalDynamicData = MonoSingleton<XRole>.instance.GetDynamicData(item);
        mPwr.text = Translator.Get("PWR", "PWR ") + "  " + GameMath.GetDoubleString(mLocalDynamicData.mPwr);
    }

    /// <summary>
    /// 获取阵型中卡牌数量
    /// </summary>
    /// <returns>The formation card nums.</returns>
    /// <param name="_item">Item.</param>
    /// <param name="_formation">Formation.</param>
    /// <param name="curIndex">Current index.</param>
    private int GetFormationCardNums(Item _item, Msg.Formation _formation, out int curIndex)
    {
        // Cleared so the list holds only this formation's heroes.
        mListFormationDate.Clear();
        curIndex = 0;
        int nums = 0;

        Msg.Formation formation = _formation;
        List<int> temHeroIds = new List<int>();
        // Slots are read in the order 0, 3, 4, 2, 1, which sets the page order; HeroIds needs at
        // least five entries. For example, ids {10, 0, 30, 40, 50} become {10, 40, 50, 30, 0}.
        temHeroIds.Add(formation.HeroIds[0]);
        temHeroIds.Add(formation.HeroIds[3]);
        temHeroIds.Add(formation.HeroIds[4]);
        temHeroIds.Add(formation.HeroIds[2]);
        temHeroIds.Add(formation.HeroIds[1]);

        XRole role = MonoSingleton<XRole>.instance;
        // OtherRoleInfo holds the viewed profile's role info only while the items are fetched, and
        // is cleared right after.
        role.OtherRoleInfo = XPlayerProfile.sXPlayerProfile.mRoleInfo;
        for (int j = 0; j < temHeroIds.Count; j++)
        {
            // An id of 0 is an empty slot and is skipped, so nums always equals
            // mListFormationDate.Count; in the example above it is 4.
            if (temHeroIds[j] != 0)
            {
                nums++;

                Item fromationItem = role.GetItemAnyway(TItemType.Ehero, temHeroIds[j]);
                mListFormationDate.Add(fromationItem);
            }
        }
        role.OtherRoleInfo = null;

        // Matches by Id. If no hero matches, curIndex stays 0; if several match, the last one
        // wins.
        for (int i = 0; i < mListFormationDate.Count; i++)
        {
            if (mListFormationDate[i].Id == _item.Id)
            {
                curIndex = i;
            }
        }

        // Dots past nums are hidden; pages beyond the number of dots get no dot.
        for (int i = 0; i < mListScrollRectPoint.Count; i++)
        {
            if (i < nums)
            {
                mListScrollRectPoint[i].gameObject.SetActive(true);
            }
            else
            {
                mListScrollRectPoint[i].gameObject.SetActive(false);
            }
        }

        return nums;
    }

    /// <summary>
    /// Paints the dot at index white and all others grey; an index outside the list leaves every
    /// dot grey.
    /// </summary>
    public void RefreshScrollRectPoint(int index)
    {
        for (int i = 0; i < mListScrollRectPoint.Count; i++)
        {
            if(i == index)
            {
                mListScrollRectPoint[i].color = Color.white;
            }
            else
            {
                mListScrollRectPoint[i].color = new Color(mArrUnSelected[0] * 1.0f / 255, mArrUnSelected[1] * 1.0f / 255, mArrUnSelected[2] * 1.0f / 255);
            }
        }
    }
}
