using ZaldeVex;
using Msg;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Relic lineup editor for the six formations (the relic twin of XEditHeroes, an embedded child of
/// XTeams switched on and off): a pager of the formations' relic slots (XRelicsFormationItem) over
/// the relic package (rows XItemLine_EditRelics). Slots and relics are placed locally by XItem and
/// XRelicsFormationItem; leaving the screen sends every formation's relics in ChangeFormationR.
/// </summary>
public class XEditRelics : SUIFW.BaseUIForm
{
    public static XEditRelics sXEditRelics;

    public const int mFormationCount = 6;
    public const int mSlotCount = 5;

    public Button mBtnBack;
    public Button mBtnEditHeroes;
    public Button mBtnSort;
    public Image mSortIcon;
    public Button mBtnUnequip;
    public Button mBtnEditName;
    public LoopVerticalScrollRect mLVS;
    public FScrollPage.FScrollPage mFScrollPage;
    public Text mTeamName;
    public Text mPwr;
    public Text mRelicsNum;
    public List<Image> mListScrollRectPoint = new List<Image>();

    [HideInInspector]
    public int mCurFormationIndex;
    [HideInInspector]
    public int mCurSelectedIndex = -1;
    [HideInInspector]
    public int mCurSelectedIdInThePackage = -1;
    /// <summary>
    /// The relic slots of each formation page, filled as the pages show (XEditRelicsFormationPageItem).
    /// </summary>
    public Dictionary<int, List<XItem>> mDicFormationIndexList = new Dictionary<int, List<XItem>>();

    private void Awake()
    {
        sXEditRelics = this;
        CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.HideOther;
        CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.Lucency;
    }

    void Start()
    {
        mBtnBack.onClick.AddListener(EventBack);
        mBtnEditHeroes.onClick.AddListener(OpenEditHeroesInterface);
        mBtnSort.onClick.AddListener(EventSort);
        mBtnUnequip.onClick.AddListener(EventUnequip);
        mBtnEditName.onClick.AddListener(EventEditName);
    }

    void EventBack()
    {
        SaveFormation();
        // The pages may have moved the team screen's formation: its pages and name follow it.
        XTeams.sXTeams.mXTeamFormation.RefreshFScrollPage();
        XTeams.sXTeams.RefreshTeamName();
        ResetData();
        ResetSelectedIndexAndId();
        gameObject.SetActive(false);
        XMenu.sXMenu.gameObject.SetActive(true);
    }

    void OpenEditHeroesInterface()
    {
        SaveFormation();
        CloseUIForm();
        ResetData();
        ResetSelectedIndexAndId();
        XTeams.sXTeams.mXEditHeroes.gameObject.SetActive(true);
        XEditHeroes.sXEditHeroes.Refresh();
        gameObject.SetActive(false);
    }

    void EventSort()
    {
        SUIFW.UIManager.GetInstance().ShowUIForms("XSortRelics");
        XSortRelics.sXSortRelics.Refresh(true);
    }

    void EventUnequip()
    {
        SUIFW.UIManager.GetInstance().ShowUIForms("XUnequipAllHeroes");
        XUnequipAllHeroes.sXUnequipAllHeroes.Refresh(TItemType.Egear, MonoSingleton<XRole>.instance.GetFormation(mCurFormationIndex).Name);
    }

    void EventEditName()
    {
        SUIFW.UIManager.GetInstance().ShowUIForms("XEditName");
        XEditName.sXEditName.Refresh(TItemType.Egear, mTeamName.text);
    }

    /// <summary>
    /// Rebuilds the screen from XRole for the team screen's formation: the package list (kept
    /// where it was scrolled when keepScroll, else refilled from line startLine) and the pages.
    /// </summary>
    public void Refresh(bool keepScroll, int startLine = 0)
    {
        mCurFormationIndex = XTeams.sXTeams.mCurFormationIndex;
        ResetData();
        SynchronousData();
        List<Item> relics = XCards.sXCards.mListPackageRelicsCard;
        mLVS.totalCount = (relics.Count + 2) / 3;
        if (keepScroll)
        {
            mLVS.RefreshCells();
        }
        else
        {
            mLVS.RefillCells(startLine);
        }
        mDicFormationIndexList.Clear();
        mFScrollPage.Init<XEditRelicsFormationPageItem>(mCurFormationIndex, XMainGeneralMethod.GetDicStrItem<XEditRelicsFormationPageItem>(mFormationCount, "editRelicsFormationPageItem"));
        mSortIcon.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", XGear.sXGear != null && XGear.sXGear.mIsSortRelics ? "sortGreen" : "sortNormal");
        mRelicsNum.text = "(" + relics.Count + ")";
        SetTeamName();
        ResetSavedRecord();
        RefreshScrollRectPoint(mCurFormationIndex);
        RefreshPWR();
    }

    /// <summary>
    /// Selects a slot of the current formation (from the relic details' swap).
    /// </summary>
    public void SetSelectedItem(int index)
    {
        if (!mDicFormationIndexList.ContainsKey(mCurFormationIndex))
        {
            return;
        }
        XItem slot = mDicFormationIndexList[mCurFormationIndex][index];
        slot.mSelectedIcon.SetVisible(true);
        slot.mEditRelicsPlus.sprite = XMainGeneralMethod.GetMainAtlasSprite("exchangeIcon");
        mCurSelectedIndex = index;
        if (slot.Id != -1)
        {
            slot.mBtnClose.gameObject.SetVisible(true);
            XTeams.sXTeams.mDicIdHeroGridSingle[slot.Id] = slot;
            mLVS.RefreshCells();
        }
    }

    public void ResetSelectedIndexAndId()
    {
        mCurSelectedIndex = -1;
        mCurSelectedIdInThePackage = -1;
    }

    List<XItem> CurSlots()
    {
        return mDicFormationIndexList[mCurFormationIndex];
    }

    /// <summary>
    /// Puts relic id into slot index and marks it as in this formation.
    /// </summary>
    public void HeroGoToBattle(int index, XItem xItem, int id)
    {
        XItem slot = CurSlots()[index];
        slot.mCard.SetVisible(true);
        slot.Id = id;
        slot.RefreshInterfaceInfoForFormationRelic();
        slot.mBtnClose.gameObject.SetVisible(false);
        Dictionary<int, XItem> inFormation = XTeams.sXTeams.mDicDicFormationUpIdSingle[mCurFormationIndex];
        if (!inFormation.ContainsKey(id))
        {
            inFormation.Add(id, xItem);
        }
    }

    public void HeroExchangeInTheFormation(int index, Item item)
    {
        XItem slot = CurSlots()[index];
        slot.Id = item.Id;
        slot.RefreshInterfaceInfoForFormationRelic();
    }

    public void CancelSelected(int index)
    {
        CurSlots()[index].mSelectedIcon.SetVisible(false);
    }

    /// <summary>
    /// Empties one slot (-1 = empty).
    /// </summary>
    public void ResetHeroFormationSingle(int index)
    {
        XItem slot = CurSlots()[index];
        slot.Id = -1;
        slot.mCard.SetVisible(false);
        slot.mSelectedIcon.SetVisible(false);
        slot.mBtnClose.gameObject.SetVisible(false);
        slot.mEditRelicsPlus.sprite = XMainGeneralMethod.GetMainAtlasSprite("plus");
        slot.mEditRelicsPlus.gameObject.SetActive(true);
        slot.mEditRelicsLv.gameObject.SetActive(true);
    }

    /// <summary>
    /// The slot of relic id in the current formation; 0 (logged) when it is in none.
    /// </summary>
    public int GetXItemIndex(int id)
    {
        List<XItem> slots = CurSlots();
        for (int i = 0; i < slots.Count; i++)
        {
            if (slots[i].Id == id)
            {
                return i;
            }
        }
        XDebug.LogError("No relic id in the formation");
        return 0;
    }

    public void RefreshScrollRectPoint(int index)
    {
        XMainGeneralMethod.RefreshPoint(mListScrollRectPoint, index);
    }

    /// <summary>
    /// Drops the selection of the current page.
    /// </summary>
    public void ResetSavedRecord()
    {
        ResetSelectedIndexAndId();
        XTeams.sXTeams.mDicIdHeroGridSingle.Clear();
        if (!mDicFormationIndexList.ContainsKey(mCurFormationIndex))
        {
            return;
        }
        List<XItem> slots = CurSlots();
        for (int i = 0; i < slots.Count; i++)
        {
            if (slots[i] != null)
            {
                slots[i].mSelectedIcon.SetVisible(false);
                slots[i].mBtnClose.gameObject.SetVisible(false);
            }
        }
    }

    public void SetTeamName()
    {
        mTeamName.text = MonoSingleton<XRole>.instance.GetFormation(mCurFormationIndex).Name.ToUpper();
    }

    /// <summary>
    /// The summed PWR of the relics the current formation holds.
    /// </summary>
    public void RefreshPWR()
    {
        XRole role = MonoSingleton<XRole>.instance;
        Formation f = role.GetFormation(mCurFormationIndex);
        int pwr = 0;
        for (int i = 0; i < f.GearIds.Count; i++)
        {
            if (f.GearIds[i] > 0)
            {
                pwr += role.GetDynamicData(role.GetItemAnyway(TItemType.Egear, f.GearIds[i])).mPwr;
            }
        }
        mPwr.text = Translator.Get("PWR", "PWR") + "  " + GameMath.GetDoubleString(pwr);
    }

    void ResetData()
    {
        XTeams.sXTeams.mDicIdHeroGridSingle.Clear();
        foreach (KeyValuePair<int, Dictionary<int, XItem>> kvp in XTeams.sXTeams.mDicDicFormationUpIdSingle)
        {
            kvp.Value.Clear();
        }
    }

    /// <summary>
    /// Marks the current formation's relics as in use (keys only, until their rows show).
    /// </summary>
    void SynchronousData()
    {
        Formation f = MonoSingleton<XRole>.instance.GetFormation(mCurFormationIndex);
        Dictionary<int, XItem> inFormation = XTeams.sXTeams.mDicDicFormationUpIdSingle[mCurFormationIndex];
        for (int i = 0; i < f.GearIds.Count; i++)
        {
            if (f.GearIds[i] > 0)
            {
                inFormation[f.GearIds[i]] = null;
            }
        }
    }

    /// <summary>
    /// Sends the relics of all six formations (0 = empty); a formation whose page never showed
    /// keeps what XRole holds.
    /// </summary>
    void SaveFormation()
    {
        XRole role = MonoSingleton<XRole>.instance;
        int[][] gearIds = new int[mFormationCount][];
        for (int f = 0; f < mFormationCount; f++)
        {
            int[] ids = new int[mSlotCount];
            List<XItem> slots;
            if (mDicFormationIndexList.TryGetValue(f, out slots))
            {
                for (int i = 0; i < slots.Count && i < mSlotCount; i++)
                {
                    ids[i] = slots[i] != null && slots[i].Id > 0 ? slots[i].Id : 0;
                }
            }
            else
            {
                Formation saved = role.GetFormation(f);
                for (int i = 0; i < saved.GearIds.Count && i < mSlotCount; i++)
                {
                    ids[i] = saved.GearIds[i];
                }
            }
            gearIds[f] = ids;
        }
        role.ReqChangeFormation(0, TItemType.Egear, gearIds, (ChangeFormationA cb) =>
        {
            XTeams.sXTeams.mXTeamFormation.RefreshRelics(true, 0, null);
            XTeams.sXTeams.mXTeamFormation.AddEventRelics();
            XTeams.sXTeams.mXTeamFormation.AddEventRelicsItem();
        });
    }
}
