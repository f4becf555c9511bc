/*
 * Hero formation editor for up to six formations, each a list of slot items kept in
 * mDicFormationIndexList and picked by mCurFormationIndex. Refresh takes the current index from
 * XTeams, clears the XTeams dictionaries that record selected and placed heroes, reseeds the
 * current formation's entry from the stored formation, then rebuilds the hero list, formation
 * pages, sort icon, name, power and card count. Slot methods such as HeroGoToBattle,
 * SetSelectedItem and ResetHeroFormationSingle act only on the current formation's list and write
 * into those same XTeams dictionaries. Leaving through Back or the relics button calls
 * SaveFormation, which sends every formation's hero ids to the server.
 */
using ZaldeVex;
using Config;
using Msg;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class XEditHeroes : SUIFW.BaseUIForm
{
    /// <summary>
    /// Set in Awake and reached by other forms such as XEditName and XEditHeroesScrollRect, so it
    /// points at the most recently awakened instance.
    /// </summary>
    public static XEditHeroes sXEditHeroes;

    /// <summary>
    /// Sizes the id array built in SaveFormation and the number of page items passed to
    /// FScrollPage.Init.
    /// </summary>
    public const int mFormationCount = 6;

    public UnityEngine.UI.Button mBtnBack;
    /// <summary>
    /// Key into mDicFormationIndexList for every slot operation; Refresh copies it from XTeams and
    /// XEditHeroesScrollRect changes it when a swipe moves to another page.
    /// </summary>
    [HideInInspector]
    public int mCurFormationIndex;

    public Button mBtnEditRelics;

    public UnityEngine.UI.LoopVerticalScrollRect mLVS;
    public FScrollPage.FScrollPage mFScrollPage;

    public Button mBtnDetails;
    public Button mBtnSort;
    public Image mSortIcon;
    public Button mBtnUnequip;
    public Button mBtnEditName;

    /// <summary>
    /// Slot items of each formation; AssignmentDicFormation maps them to keys 0 to 5 in this order.
    /// </summary>
    public List<XItem> mListTeamFormation0 = new List<XItem>();
    public List<XItem> mListTeamFormation1 = new List<XItem>();
    public List<XItem> mListTeamFormation2 = new List<XItem>();
    public List<XItem> mListTeamFormation3 = new List<XItem>();
    public List<XItem> mListTeamFormation4 = new List<XItem>();
    public List<XItem> mListTeamFormation5 = new List<XItem>();
    /// <summary>
    /// Every slot method reads this by mCurFormationIndex, so the index must be a key between 0 and
    /// 5.
    /// </summary>
    public Dictionary<int, List<XItem>> mDicFormationIndexList = new Dictionary<int, List<XItem>>();

    [HideInInspector]
    public int mCurSelectedIndex = -1;
    [HideInInspector]
    public int mCurSelectedIdInThePackage = -1;
    public Text mTeamName;
    public Text mPwr;
    public Text mCardNum;
    public List<Image> mListScrollRectPoint = new List<Image>();
    /// <summary>
    /// RGB on a 0 to 255 scale, divided by 255 in RefreshScrollRectPoint, so each channel is about
    /// 0.59 grey for unselected dots.
    /// </summary>
    private float[] mArrUnSelected = new float[] { 150, 150, 150 };

    private void Awake()
    {
        sXEditHeroes = this;


        // Must run before any slot method reads the dictionary; Dictionary.Add throws on a
        // repeated key, so it can run only once per instance.
        AssignmentDicFormation();

        CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.HideOther;
        CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.Lucency;
    }
    // Use this for initialization
    void Start()
    {
        mBtnBack.onClick.AddListener(EventBack);
        mBtnEditRelics.onClick.AddListener(OpenEditRelicsInterface);

        mBtnDetails.onClick.AddListener(EventDetails);
        mBtnSort.onClick.AddListener(EventSort);
        mBtnUnequip.onClick.AddListener(EventUnequip);
        mBtnEditName.onClick.AddListener(EventEditName);
    }
    void EventBack()
    {
        //存储阵容
        SaveFormation();
        // XTeams' formation pages and team name are refreshed before this form hides and the menu
        // is shown again.
        XTeams.sXTeams.mXTeamFormation.RefreshFScrollPage();
        XTeams.sXTeams.RefreshTeamName();
        gameObject.SetActive(false);
        XMenu.sXMenu.gameObject.SetActive(true);
    }
    /// <summary>
    /// 重置下标和Id
    /// </summary>
    public void ResetSelectedIndexAndId()
    {
        mCurSelectedIndex = -1;
        mCurSelectedIdInThePackage = -1;
    }

    /// <summary>
    /// 去战斗
    /// </summary>
    public void HeroGoToBattle(int index, XItem xItem, int id)
    {
        //将这个英雄添加到下标对应的位置上
        mDicFormationIndexList[mCurFormationIndex][index].mCard.SetVisible(true);

        //转换下标
        mDicFormationIndexList[mCurFormationIndex][index].Id = id;
        //刷新一下labelitem中的信息
        mDicFormationIndexList[mCurFormationIndex][index].RefreshInterfaceInfoForFormationHero();
        //刷新下标
        ResetSibling();
        //隐藏叉叉和边框
        mDicFormationIndexList[mCurFormationIndex][index].mBtnClose.gameObject.SetVisible(false);
        //进行存储
        if (!XTeams.sXTeams.mDicDicFormationUpIdSingle[sXEditHeroes.mCurFormationIndex].ContainsKey(id))
        {
            // The ContainsKey check keeps Add from throwing on a repeated id, so the first XItem
            // stored for a hero id in this formation is kept.
            XTeams.sXTeams.mDicDicFormationUpIdSingle[sXEditHeroes.mCurFormationIndex].Add(id, xItem);
        }
    }
    /// <summary>
    /// 阵容上的英雄进行交换
    /// </summary>
    /// <param name="index"></param>
    /// <param name="item"></param>
    public void HeroExchangeInTheFormation(int index, Msg.Item item)
    {
        //转换下标
        mDicFormationIndexList[mCurFormationIndex][index].Id = item.Id;
        //刷新一下labelitem中的信息
        mDicFormationIndexList[mCurFormationIndex][index].RefreshInterfaceInfoForFormationHero();
    }
    /// <summary>
    /// 取消英雄被选中的状态
    /// </summary>
    /// <param name="index"></param>
    public void CancelSelected(int index)
    {
        // Only hides the icon; mCurSelectedIndex and the XTeams selection map are left as they
        // were.
        mDicFormationIndexList[mCurFormationIndex][index].mSelectedIcon.SetVisible(false);
    }

    /// <summary>
    /// 刷新同级下标
    /// </summary>
    public void ResetSibling()
    {
        // Puts each slot's transform at the child position equal to its list index, so the
        // on-screen order follows the list; null entries are skipped.
        for (int i = 0; i < mDicFormationIndexList[mCurFormationIndex].Count; i++)
        {
            if (mDicFormationIndexList[mCurFormationIndex][i] != null)
            {
                mDicFormationIndexList[mCurFormationIndex][i].transform.SetSiblingIndex(i);
            }
        }
    }
    /// <summary>
    /// 仅仅重置单个位置
    /// </summary>
    /// <param name="index"></param>
    public void ResetHeroFormationSingle(int index)
    {
        // -1 marks an empty slot: SetSelectedItem skips -1 ids and SaveFormation writes 0 for any
        // id of 0 or less.
        mDicFormationIndexList[mCurFormationIndex][index].Id = -1;
        mDicFormationIndexList[mCurFormationIndex][index].mCard.SetVisible(false);
        mDicFormationIndexList[mCurFormationIndex][index].mSelectedIcon.SetVisible(false);
        mDicFormationIndexList[mCurFormationIndex][index].mBtnClose.gameObject.SetVisible(false);
        ResetSibling();
    }

    /// <summary>
    /// 将六个队型加入Dictionary
    /// </summary>
    void AssignmentDicFormation()
    {
        mDicFormationIndexList.Add(0, mListTeamFormation0);
        mDicFormationIndexList.Add(1, mListTeamFormation1);
        mDicFormationIndexList.Add(2, mListTeamFormation2);
        mDicFormationIndexList.Add(3, mListTeamFormation3);
        mDicFormationIndexList.Add(4, mListTeamFormation4);
        mDicFormationIndexList.Add(5, mListTeamFormation5);
    }
    /// <summary>
    /// 重置存储记录
    /// </summary>
    public void ResetSavedRecord()
    {
        ResetSelectedIndexAndId();
        ResetSibling();
        // SetSelectedItem uses Dictionary.Add, which throws on a repeated id, so this clear lets
        // the same hero be selected again after a reset.
        XTeams.sXTeams.mDicIdHeroGridSingle.Clear();
        for (int i = 0; i < mDicFormationIndexList[mCurFormationIndex].Count; i++)
        {
            if (mDicFormationIndexList[mCurFormationIndex][i] != null)
            {
                mDicFormationIndexList[mCurFormationIndex][i].mSelectedIcon.SetVisible(false);
                mDicFormationIndexList[mCurFormationIndex][i].mBtnClose.gameObject.SetVisible(false);
            }
        }
    }
    /// <summary>
    /// 打开编辑遗物界面
    /// </summary>
    void OpenEditRelicsInterface()
    {
        // Saving runs before ResetData clears the XTeams dictionaries, and the selection is reset
        // before the relics editor opens.
        SaveFormation();
        CloseUIForm();
        ResetData();
        ResetSelectedIndexAndId();
        XTeams.sXTeams.mXEditRelics.gameObject.SetActive(true);
        XEditRelics.sXEditRelics.Refresh(false, 0);
        gameObject.SetActive(false);
    }

    public void Refresh()
    {
        // Resets the hero list scroll position before the cells are refilled.
        mLVS.verticalNormalizedPosition = 0;

        mCurFormationIndex = XTeams.sXTeams.mCurFormationIndex;
        // ResetData empties every formation's placed-hero map, then SynchronousData refills only
        // the current formation's map from the stored formation.
        ResetData();
        SynchronousData();
        List<Msg.Item> mSortedListForHero = MonoSingleton<XRole>.instance.GetSortedListByItemType(Msg.TItemType.Ehero, TSortType.Power, TSortOrder.EDesc, null, false);
        // Rounds up to rows of three; for example 7 heroes give (7 + 2) / 3 = 3 rows, and 0 heroes
        // give 0.
        int mTempNum = (mSortedListForHero.Count + 2) / 3;
        mLVS.totalCount = mTempNum;
        mLVS.RefreshCells();
        // Opens the pager on the current formation, with mFormationCount page items.
        mFScrollPage.Init<XEditHeroesFormationPageItem>(mCurFormationIndex, XMainGeneralMethod.GetDicStrItem<XEditHeroesFormationPageItem>(mFormationCount, "editHeroesFormationPageItem"));

        if (XTeams.sXTeams.mIsSort)
        {
            // The sort icon's sprite follows XTeams.mIsSort: green when set, normal otherwise.
            mSortIcon.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "sortGreen");
        }
        else
        {
            mSortIcon.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "sortNormal");
        }
        SetTeamName();
        ResetSavedRecord();
        RefreshPWR();
        // Text and colour are copied from the XTeams card count label.
        mCardNum.text = XTeams.sXTeams.mTatleCardNum.text;
        mCardNum.color = XTeams.sXTeams.mTatleCardNum.color;

    }

    /// <summary>
    /// 重置数据
    /// </summary>
    void ResetData()
    {
        XTeams.sXTeams.mDicIdHeroGridSingle.Clear();
        foreach (KeyValuePair<int, Dictionary<int, XItem>> kvp in XTeams.sXTeams.mDicDicFormationUpIdSingle)
        {
            kvp.Value.Clear();
        }
    }

    /// <summary>
    /// 存储阵容
    /// </summary>
    void SaveFormation()
    {

        // One row per formation; each row is filled in the loop below.
        int[][] argHeroIds = new int[mFormationCount][];
        int mTempNum = 0;
        // Rows are written in the dictionary's enumeration order, with mTempNum as the row index
        // rather than the key.
        foreach (KeyValuePair<int, List<XItem>> kvp in mDicFormationIndexList)
        {
            // Five slots per formation; a formation list longer than five would go past this
            // array's bounds.
            int[] mArrTempHeroIds = new int[5];
            for (int i = 0; i < kvp.Value.Count; i++)
            {
                if (kvp.Value[i] != null)
                {
                    // Empty slots (-1) and any other id of 0 or less are sent as 0; null entries
                    // keep the array's default of 0.
                    if (kvp.Value[i].Id <= 0)
                    {
                        mArrTempHeroIds[i] = 0;
                    }
                    else {
                        mArrTempHeroIds[i] = kvp.Value[i].Id;
                    }
                    
                }
            }
            argHeroIds[mTempNum] = mArrTempHeroIds;
            mTempNum++;
        }
        // The request is asynchronous; XTeams' list is refilled only when the reply callback runs.
        MonoSingleton<XRole>.instance.ReqChangeFormation(0, Msg.TItemType.Ehero, argHeroIds, (Msg.ChangeFormationA cb) => 
        {
            XTeams.sXTeams.mLVS.RefillCells(-1);
        });
    }
    /// <summary>
    /// 刷新下方点点
    /// </summary>
    public void RefreshScrollRectPoint(int index)
    {
        for (int i = 0; i < mListScrollRectPoint.Count; i++)
        {
            // The dot at index is white and all others are grey; an index outside the list greys
            // every dot.
            if (i == index)
            {
                //选中效果
                mListScrollRectPoint[i].color = Color.white;
            }
            else
            {
                mListScrollRectPoint[i].color = new Color(mArrUnSelected[0] * 1.0f / 255, mArrUnSelected[1] * 1.0f / 255, mArrUnSelected[2] * 1.0f / 255);
            }
        }
    }

    public void SetSelectedItem(int index)
    {
        // index must be a valid slot in the current formation's list.
        XItem mTempItem = mDicFormationIndexList[mCurFormationIndex][index];
        mTempItem.mSelectedIcon.SetVisible(true);
        mCurSelectedIndex = index;
        //将有卡片的条目的id加入存储
        if (mTempItem.Id != -1)
        {
            mTempItem.mBtnClose.gameObject.SetVisible(true);
            // Add throws if this id was already stored; ResetSavedRecord and ResetData clear the
            // map before reuse.
            XTeams.sXTeams.mDicIdHeroGridSingle.Add(mTempItem.Id, mTempItem);
            // Redraws the hero list so it can reflect the newly selected slot.
            mLVS.RefreshCells();
        }
    }
    void EventDetails()
    {
        SUIFW.UIManager.GetInstance().ShowUIForms("XTeamIntel");
        XTeamIntel.sXTeamIntel.Refresh(true);
    }
    void EventSort()
    {
        SUIFW.UIManager.GetInstance().ShowUIForms("XSortHeroes");
        XSortHeroes.sXSortHeroes.Refresh(true);
    }
    void EventUnequip()
    {
        SUIFW.UIManager.GetInstance().ShowUIForms("XUnequipAllHeroes");
        // The name comes from XTeams' current formation index, not from this form's
        // mCurFormationIndex.
        string mTempName = MonoSingleton<XRole>.instance.GetFormation(XTeams.sXTeams.mCurFormationIndex).Name;
        XUnequipAllHeroes.sXUnequipAllHeroes.Refresh(Msg.TItemType.Ehero, mTempName);
    }
    void EventEditName()
    {
        SUIFW.UIManager.GetInstance().ShowUIForms("XEditName");
        XEditName.sXEditName.Refresh(Msg.TItemType.Ehero, mTeamName.text);
    }
    /// <summary>
    /// 设置队伍名称
    /// </summary>
    public void SetTeamName()
    {
        // The stored name is shown in upper case; XEditName also writes upper case into this
        // label.
        mTeamName.text = MonoSingleton<XRole>.instance.GetFormation(mCurFormationIndex).Name.ToUpper();
    }
    /// <summary>
    /// 同步数据
    /// </summary>
    void SynchronousData()
    {
        Msg.Formation mTempgFormation = MonoSingleton<XRole>.instance.GetFormation(mCurFormationIndex);

        Dictionary<int, XItem> mTempDic = XTeams.sXTeams.mDicDicFormationUpIdSingle[mCurFormationIndex];
        for (int i = 0; i < mTempgFormation.HeroIds.Count; i++)
        {
            // Remove then Add sets each stored hero id to a null XItem without throwing if the key
            // already exists; repeated ids become one key.
            mTempDic.Remove(mTempgFormation.HeroIds[i]);
            mTempDic.Add(mTempgFormation.HeroIds[i], null);
        }
    }

    /// <summary>
    /// Linear search of the current formation's slots for the first one with this id.
    /// </summary>
    public int GetXItemIndex(int id)
    {
        int mTempIndex = 0;
        for (int i = 0; i < mDicFormationIndexList[mCurFormationIndex].Count; i++)
        {
            if (mDicFormationIndexList[mCurFormationIndex][i].Id == id)
            {
                return i;
            }
        }
        // When no slot matches, an error is logged and 0 is returned, which is also the result for
        // a match in the first slot.
        XDebug.LogError("阵容上没有这个英雄id");
        return mTempIndex;
    }
    /// <summary>
    /// 刷新PWR(英雄)
    /// </summary>
    public void RefreshPWR()
    {
        string mTempStr;
        Vector3 pwr;
        // Only the x component is used for the displayed power.
        XMainGeneralMethod.GetElementDamagePwrHp(out pwr, out mTempStr, true, null);
        string mTempInternational = Translator.Instance.GetText("PWR");
        // Two spaces separate the translated label from the formatted number.
        mPwr.text = mTempInternational + "  " + GameMath.GetDoubleString(pwr.x);
    }
}
