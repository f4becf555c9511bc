/*
 * Controls the team screen and its buttons for editing heroes, sorting, raising capacity, team
 * details and renaming. The current formation index lives in a static field behind an instance
 * property, so other classes read XTeams.sCurFormationIndex without holding an instance.
 * RefreshInterfaceInfo rebuilds only while DataDirty.TeamDirgy is set: it clears the flag, refills
 * the loop scroll, picks the sort icon, then refreshes the team name and card count. Awake also
 * fills two lookup tables: one of index triples and one mapping formations 0 to 5 to their hero
 * grid dictionaries.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using Msg;
using ZaldeVex;
using SUIFW;
using DG.Tweening;
using Config;

public class XTeams : MonoBehaviour
{
    [HideInInspector]
    public static XTeams sXTeams = null;
    public Button mBtnEditHeroes; // 编辑队伍
    public LoopVerticalScrollRect mLVS;

    public static int sCurFormationIndex = 0;
    /// <summary>
    /// Reads and writes the static field, so every instance shares one index.
    /// </summary>
    public int mCurFormationIndex { get { return sCurFormationIndex; } set { sCurFormationIndex = value; } }
    public Text mTatleCardNum; // 队伍总卡牌
    public Button mBtnSort; // 排序
    public Image mSortIcon; // 排序图标
    public Button mBtnIncrease; // 增强
    public Button mBtnTeamDetails; // 队伍详情
    [HideInInspector]
    public bool mIsSort = false; // 是否需要排序 ， 点击排序后 false

    public XEditHeroes mXEditHeroes; // 编辑英雄组合
    public XEditRelics mXEditRelics; // 编辑饰品
    public Button mBtnEditName;
    public Text mTeamName; // 队伍名字

    [HideInInspector]
    public bool mIsRelicsDetailsInFormation = false; // 选择是否进入队伍饰品详情

    [HideInInspector]
    public XTeamFormation mXTeamFormation; // team formation

    public Dictionary<int, XItem> mDicIdHeroGridSingle = new Dictionary<int, XItem>();

    public Dictionary<int, XItem> mDicFormationUpIdHeroGridSingle0 = new Dictionary<int, XItem>();
    public Dictionary<int, XItem> mDicFormationUpIdHeroGridSingle1 = new Dictionary<int, XItem>();
    public Dictionary<int, XItem> mDicFormationUpIdHeroGridSingle2 = new Dictionary<int, XItem>();
    public Dictionary<int, XItem> mDicFormationUpIdHeroGridSingle3 = new Dictionary<int, XItem>();
    public Dictionary<int, XItem> mDicFormationUpIdHeroGridSingle4 = new Dictionary<int, XItem>();
    public Dictionary<int, XItem> mDicFormationUpIdHeroGridSingle5 = new Dictionary<int, XItem>();

    public Dictionary<int, Dictionary<int, XItem>> mDicDicFormationUpIdSingle = new Dictionary<int, Dictionary<int, XItem>>();

    public List<int[]> mlistArr = new List<int[]>();
    [HideInInspector]
    public List<Item> mListRelicsInFormationItem = new List<Item>(); // 队伍项中的饰品
    public Sprite[] mArrSpriteElement = new Sprite[5]; // 队伍战力五个元素Icon
    public List<XCatelystSynthesis> mListXCatelystSynthesis = new List<XCatelystSynthesis>();

    public string mColor = "FFD366FF";//卡牌总数正常时的颜色RGBA

    void Awake()
    {
        // Builds 667 triples of consecutive values: i=0 gives {0,1,2}, i=2 gives {6,7,8} and the
        // last, i=666, gives {1998,1999,2000}.
        for (int i = 0; i < 667; i++)
        {
            mlistArr.Add(new int[] { 0 + 3 * i, 1 + 3 * i, 2 + 3 * i });
        }

        sXTeams = this;

        AssignmentDicDicFormationUpIdSingle();
    }

    // Use this for initialization
    void Start()
    {
        mBtnEditHeroes.onClick.AddListener(EventEditHeroes);
        mBtnSort.onClick.AddListener(EventSort);
        mBtnIncrease.onClick.AddListener(EventIncrease);
        mBtnTeamDetails.onClick.AddListener(EventTeamDetails);// 点击 : 卡牌属性 : 队伍详情界面
        mBtnEditName.onClick.AddListener(EventEditName);// 编辑团队名字
    }

    public void RefreshInterfaceInfo()
    {
        // The flag is cleared before rebuilding; when nothing is dirty the method returns without
        // touching the UI.
        if (!DataDirty.TeamDirgy) return;
        DataDirty.TeamDirgy = false;
        // Line counts are reset on the prefab rule provider before the cells are refilled.
        mLVS.prefabSource.mPrefabNameRuleProvider.SetLineNums();
        mLVS.RefillCells(-1);
        if (mIsSort)
        {
            mSortIcon.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "sortGreen");
        }
        else
        {
            mSortIcon.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "sortNormal");
        }

        RefreshTeamName();
        RefreshCardPackSize();
    }

    public void EventEditHeroes()// 编辑队伍
    {
        // The main menu is hidden while the hero editor is shown.
        XMenu.sXMenu.gameObject.SetActive(false);
        mXEditHeroes.gameObject.SetActive(true);
        mXEditHeroes.Refresh();
    }
    
    private void AssignmentDicDicFormationUpIdSingle()
    {
        mDicDicFormationUpIdSingle.Add(0, mDicFormationUpIdHeroGridSingle0);
        mDicDicFormationUpIdSingle.Add(1, mDicFormationUpIdHeroGridSingle1);
        mDicDicFormationUpIdSingle.Add(2, mDicFormationUpIdHeroGridSingle2);
        mDicDicFormationUpIdSingle.Add(3, mDicFormationUpIdHeroGridSingle3);
        mDicDicFormationUpIdSingle.Add(4, mDicFormationUpIdHeroGridSingle4);
        mDicDicFormationUpIdSingle.Add(5, mDicFormationUpIdHeroGridSingle5);
    }

    void EventSort()
    {
        SUIFW.UIManager.GetInstance().ShowUIForms("XSortHeroes");
        XSortHeroes.sXSortHeroes.Refresh(false);
    }

    void EventIncrease()
    {
        SUIFW.UIManager.GetInstance().ShowUIForms("XIncreaseHeroCapacity");
    }

    void EventTeamDetails()
    {
        SUIFW.UIManager.GetInstance().ShowUIForms("XTeamIntel");
        // Details open with the scrolls section hidden.
        XTeamIntel.sXTeamIntel.Refresh(false);
    }

    void EventEditName()
    {
        SUIFW.UIManager.GetInstance().ShowUIForms("XEditName");
        // The rename form starts from the displayed team name.
        XEditName.sXEditName.Refresh(TItemType.Ead, mTeamName.text);
    }

    public void RefreshTeamName()
    {
        mTeamName.text = MonoSingleton<XRole>.instance.GetFormation(mCurFormationIndex).Name.ToUpper();
    }

    public void RefreshCardPackSize()
    {
        int num = XCards.sXCards.mListPackageHeroCard.Count;
        int size = MonoSingleton<XRole>.instance.RoleInfo.CardPackSize;
        string text = "(" + num.ToString() + "/" + size.ToString() + ")";
        mTatleCardNum.text = text;
        // Over capacity the text turns red; otherwise it is wrapped in a color tag, e.g. 12 of 50
        // gives "<color=#FFD366FF>(12/50)</color>".
        if (num > size)
        {
            mTatleCardNum.color = Color.red;
        }
        else
        {
            mTatleCardNum.text = "<color=#" + mColor + ">" + text + "</color>";
        }
    }
}
