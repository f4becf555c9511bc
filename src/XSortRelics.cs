/*
 * Runs a pop-up form for choosing how the relic list is sorted and filtered. Each of the four main
 * buttons in mListItem opens the list panel at the same index in mListScrollRect. A click on an
 * entry in that panel calls RefreshInterfaceInfo and then EventCloseScrollRect. mCurSelectedIndex
 * carries the open category between those calls, and mDicIndexBool stores, for each category,
 * whether something other than entry 0 was picked. Set, or the close button, passes IsSort to
 * XGear and closes the form; Clear passes false, closes, and resets every label and flag.
 */
using ZaldeVex;
using Config;
using DG.Tweening;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class XSortRelics : SUIFW.BaseUIForm
{
    /// <summary>
    /// Assigned in Awake and read by XSortRelicsScrollRect to label its entries and forward their
    /// clicks, so it must be set before any list panel wakes.
    /// </summary>
    public static XSortRelics sXSortRelics;

    public GameObject mParent;

    public Button mBtnClose;
    public Button mBtnArrow;
    public Transform mTraArrow;
    /// <summary>
    /// Read only by EventArrow to choose the next rotation.
    /// </summary>
    bool mIsArrowUp = false;

    public Button mBtnOnlyEvolvableHeroes;
    public GameObject mOnlyArrow;
    /// <summary>
    /// Flipped by EventOnlyEvolvableHeroes; while true, IsSort reports a sort even if every
    /// category is at entry 0.
    /// </summary>
    [HideInInspector]
    public bool mIsOnlyEvolvableHeroes = false;

    public Button mBtnClear;
    public Button mBtnSet;
    /// <summary>
    /// Set through Refresh by whoever opens the form; when true, RefreshGearEditRelics also
    /// refreshes XEditRelics.
    /// </summary>
    [HideInInspector]
    public bool mIsEditRelics = false;


    /// <summary>
    /// Option labels for each category, indexed by the entry position a list panel reports. In the
    /// last three arrays index 0 is "No Filter", which has no icon, so entry i &gt; 0 uses sprite
    /// suffix i-1.
    /// </summary>
    string[] mArrSortBy = { "Power", "Level", "Rarity", "Age" };
    string[] mArrTarget = { "No Filter", "All" };
    string[] mArrSituation = { "No Filter", "All", "GvG Defender" };
    string[] mArrEffect = { "No Filter", "Defender Power", "Health Up(Flat)" };


    public List<XSortHeroesItem> mListItem = new List<XSortHeroesItem>();
    public List<XSortRelicsScrollRect> mListScrollRect = new List<XSortRelicsScrollRect>();
    /// <summary>
    /// Category 0 to 3 whose list panel is open; it is -1 until a main button is clicked and again
    /// after ReSetInterface.
    /// </summary>
    int mCurSelectedIndex = -1; // 当前索引

    /// <summary>
    /// Key is a category index, value is true when that category's pick is not entry 0; a category
    /// never opened has no key and counts as unsorted.
    /// </summary>
    Dictionary<int, bool> mDicIndexBool = new Dictionary<int, bool>(); // 记录4条排序分类 是否被选择


    void Awake()
    {
        sXSortRelics = this;
       
        CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
        // 窗体透明度属性
        CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.ImPenetrable;

        //绑定事件                
        this.mBtnClose.onClick.AddListener(EventSet);
        this.mBtnArrow.onClick.AddListener(EventArrow);
        this.mBtnOnlyEvolvableHeroes.onClick.AddListener(EventOnlyEvolvableHeroes);
        this.mBtnClear.onClick.AddListener(EventClear);
        this.mBtnSet.onClick.AddListener(EventSet);

        // Main-button listeners are added once here, while the close button's listener is swapped
        // at runtime by those handlers and by EventCloseScrollRect.
        AddEvent();
    }

    /// <summary>
    /// Each main button hides the main panel, shows the list panel with the same index and
    /// remembers that index. It also rewires the close button to EventCloseScrollRect, so while a
    /// list is open, close steps back instead of applying the sort.
    /// </summary>
    void AddEvent() {

        for (int i = 0; i < mListItem.Count; i++)
        {
            // Copy of the loop variable so each lambda keeps its own index rather than the final
            // value of i.
            int index = i;
            mListItem[index].mBtn.onClick.AddListener(() =>
            {
                mParent.SetActive(false);
                mListScrollRect[index].gameObject.SetActive(true);
                mCurSelectedIndex = index;
                mBtnClose.onClick.RemoveAllListeners();
                mBtnClose.onClick.AddListener(EventCloseScrollRect);
            });
        }
    }

    /// <summary>
    /// Undoes a main-button click: shows the main panel, hides the open list and makes close
    /// apply-and-close again through EventSet. mCurSelectedIndex is not cleared here, so it must
    /// still name the open panel when this runs.
    /// </summary>
    public void EventCloseScrollRect() {
        mParent.SetActive(true);
        mListScrollRect[mCurSelectedIndex].gameObject.SetActive(false);
        mBtnClose.onClick.RemoveAllListeners();
        mBtnClose.onClick.AddListener(EventSet);
    }

    /// <summary>
    /// Rotates the arrow about its z axis between 90 and 270 degrees; the first click from the
    /// default state turns it to 270 and sets mIsArrowUp.
    /// </summary>
    void EventArrow()
    {
        if (mIsArrowUp)
        {
            mTraArrow.localEulerAngles = Vector3.forward * 90f;
            mIsArrowUp = false;
        }
        else
        {
            mTraArrow.localEulerAngles = Vector3.forward * 270f;
            mIsArrowUp = true;
        }
    }



    /// <summary>
    /// Toggles the only-evolvable flag and shows mOnlyArrow while the flag is on.
    /// </summary>
    void EventOnlyEvolvableHeroes()
    {
        if (mIsOnlyEvolvableHeroes)
        {
            mOnlyArrow.SetActive(false);
            mIsOnlyEvolvableHeroes = false;
        }
        else
        {
            mOnlyArrow.SetActive(true);
            mIsOnlyEvolvableHeroes = true;
        }
    }



    /// <summary>
    /// Called once from each list panel's Awake to label the entries it has just created. SortBy
    /// entries get text only; the other categories also get icons through
    /// ExtractMothedRefreshChild.
    /// </summary>
    public void RefreshChildInterface(ERelicsSort sort, List<XSortHeroesChildItem> listChild) {

        switch (sort)
        {
            case ERelicsSort.SortBy:
                { 
                    for (int i = 0; i < mArrSortBy.Length; i++)
                    {
                        if (i < listChild.Count)
                        {
                            // The two-space prefix matches the main-button text written in
                            // RefreshInterfaceInfo.
                            listChild[i].mName.text ="  "+ mArrSortBy[i];
                        }
                        else
                        {
                            listChild[i].gameObject.SetActive(false);
                        }
                    }
                    break;
                }
            case ERelicsSort.TARGET:
                {
                    ExtractMothedRefreshChild(mArrTarget, listChild, "sortTarget");
                    break;
                }
            case ERelicsSort.SITUATION:
                {
                    ExtractMothedRefreshChild(mArrSituation, listChild, "sortSituation");
                    break;
                }
            case ERelicsSort.EFFECTS:
                {
                    ExtractMothedRefreshChild(mArrEffect, listChild, "sortEffect");
                    break;
                }
        }

    }




    /// <summary>
    /// Writes arr[i] into entry i. Entry 0 hides its icon holder; every later entry shows it and
    /// loads path + (i-1) from the Main atlas. For mArrEffect with "sortEffect", entry 1 gets
    /// "sortEffect0" and entry 2 gets "sortEffect1".
    /// </summary>
    void ExtractMothedRefreshChild(string[] arr, List<XSortHeroesChildItem> listChild, string path) {

        for (int i = 0; i < arr.Length; i++)
        {
            if (i < listChild.Count)
            {
                listChild[i].mName.text ="  "+ arr[i];
                if (i != 0)
                {
                    listChild[i].mIcon.transform.parent.gameObject.SetActive(true);
                    listChild[i].mIcon.sprite = BundleMgr.instance.LoadSpriteByRes("SpriteAtlas/Main", path + (i-1));
                }
                else
                {
                    listChild[i].mIcon.transform.parent.gameObject.SetActive(false);
                }
            }
            else
            {
                listChild[i].gameObject.SetActive(false);
            }
        }
    }



    // 刷新界面信息  index：所选索引
    public void RefreshInterfaceInfo(int index) {

        // 取出是否为 ：No Filter
        int tempIndex = mCurSelectedIndex;
        // index is the position of the clicked entry in the open category; any non-zero index
        // counts as active, so in SortBy picking Level (1) records true while Power (0) records
        // false.
        bool tempBool = false;
        if (index != 0) // 不是No Filter
        {
            tempBool = true;
        }
        else
        {
            tempBool = false; // 是No Filter
        }
        // 字典记录不同种类 排序分类 是否被选择
        if (mDicIndexBool.ContainsKey(mCurSelectedIndex))
        {
            mDicIndexBool[tempIndex] = tempBool;
        }
        else
        {
            mDicIndexBool.Add(mCurSelectedIndex, tempBool);
        }
        // 按钮图标是否显示
        if (mCurSelectedIndex != 0 && index != 0)
        {
            // The main button's icon holder is shown only for categories 1 to 3 with a non-zero
            // pick; SortBy never shows it.
            mListItem[mCurSelectedIndex].mIcon.transform.parent.gameObject.SetActive(true);
        }
        else
        {
            mListItem[mCurSelectedIndex].mIcon.transform.parent.gameObject.SetActive(false);
        }

        // Copies the picked label to the main button and, for the filter categories, the same
        // sprite the entry shows. For example, category 2 with index 2 gives "  GvG Defender" and
        // sprite "sortSituation1". A "No Filter" pick keeps the old sprite, but its holder was
        // hidden above.
        switch (mCurSelectedIndex)
        {
            case 0:
                {
                    mListItem[mCurSelectedIndex].mName.text = "  " + mArrSortBy[index];
                    break;
                }
            case 1:
                {
                    mListItem[mCurSelectedIndex].mName.text = "  " + mArrTarget[index];
                    if (index != 0) // 不是No Filter时，显示Icon
                    {
                        mListItem[mCurSelectedIndex].mIcon.sprite = ExtractMothedSprite("sortTarget",index);
                    }
                    break;
                }
            case 2:
                {
                    mListItem[mCurSelectedIndex].mName.text = "  " + mArrSituation[index];
                    if (index != 0) // 不是No Filter时，显示Icon
                    {
                        mListItem[mCurSelectedIndex].mIcon.sprite = ExtractMothedSprite("sortSituation", index);
                    }
                    break;
                }
            case 3:
                {
                    mListItem[mCurSelectedIndex].mName.text = "  " + mArrEffect[index];
                    if (index != 0) // 不是No Filter时，显示Icon
                    {
                        mListItem[mCurSelectedIndex].mIcon.sprite = ExtractMothedSprite("sortEffect", index);
                    }
                    break;
                }
        }
    }



    /// <summary>
    /// Uses the same i-1 offset as ExtractMothedRefreshChild so the main button matches the chosen
    /// entry.
    /// </summary>
    Sprite ExtractMothedSprite(string path, int index) {

        Sprite sp = BundleMgr.instance.LoadSpriteByRes("SpriteAtlas/Main", path + (index-1));
        return sp;
    }


    // 点击Clear
    void EventClear()
    {
        // XGear is told the list is unsorted before the form closes; the stored picks are wiped
        // afterwards so the next opening starts from defaults.
        RefreshGearEditRelics(false);

        CloseUIForm();

        ReSetInterface();
    }


    // 记录数据的清零
    void ReSetInterface() {

        // Clears picks and toggles. The first main button goes back to the translated PWR text and
        // the others to No Filter with icons hidden.
        mOnlyArrow.SetActive(false);
        mCurSelectedIndex = -1;
        mDicIndexBool.Clear();
        mIsArrowUp = false;
        mIsOnlyEvolvableHeroes = false;

        // 修正第一个按钮上的文本 另外加空格
        for (int i = 0; i < mListItem.Count; i++)
        {
            if (i == 0)
            {
                mListItem[i].mName.text = Translator.Get("PWR","PWR");
            }
            else
            {
                mListItem[i].mName.text = Translator.Get("NO_FILTER", "  No Filter");
                mListItem[i].mIcon.transform.parent.gameObject.SetActive(false);
            }
        }
    }



    // 点击Set
    void EventSet()
    {
        // Also bound to the close button while no list is open, so closing applies the current
        // picks.
        RefreshGearEditRelics(IsSort());

        CloseUIForm();
    }


    // 判断是否排序了 当是No Filter时 不算
    bool IsSort() {

        // True when any stored category pick is non-zero or the only-evolvable toggle is on; for
        // example, a SortBy pick of Power alone with the toggle off gives false.
        foreach (var item in mDicIndexBool)
        {
            if (item.Value)
            {
                return true;
            }
        }

        if (mIsOnlyEvolvableHeroes)
        {
            return true;
        }

        return false;
    }



    // 刷新英雄界面
    void RefreshGearEditRelics(bool isSort) {
        XGear.sXGear.mIsSortRelics = isSort;
        XGear.sXGear.RefreshInterfaceInfo();

        // The edit-relics view is refreshed as well only when the form was opened with
        // Refresh(true).
        if (mIsEditRelics) {
           XEditRelics.sXEditRelics.Refresh(false, 0);
        }
    }



    // 外部刷新窗口
    public void Refresh(bool isEditRelics = false)
    {
        mIsEditRelics = isEditRelics;
    }


    void OnEnable()
    {
        // Plays the open animation and lets a click on the shared UI mask close the form;
        // OnDisable removes the same handler so repeated showings do not stack it.
        AnimationEffect.AnimationOpenPanelOne(this.transform);

        EventTriggerListener.Get(SUIFW.UIMaskMgr.GetInstance().GetUIMask()).onClick += CloseUIForm;
    }

    private void OnDisable()
    {
        EventTriggerListener.Get(SUIFW.UIMaskMgr.GetInstance().GetUIMask()).onClick -= CloseUIForm;
    }
}
