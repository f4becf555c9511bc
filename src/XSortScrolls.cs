/*
 * Runs the pop-up form for sorting and filtering scrolls, with the same flow as XSortRelics but
 * keyed by EScrollSort. Main buttons in mListItem open the list panel at the same index, and that
 * panel's entries report back through RefreshInterfaceInfo and EventCloseScrollRect.
 * mCurSelectedIndex links those two calls, and mDicIndexBool holds whether each category's pick is
 * not entry 0. Set or close writes IsSort into XGear.mIsSortScroll and refreshes XGear; Clear
 * writes false, closes and resets. There is no edit-relics path here.
 */
using ZaldeVex;
using Config;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class XSortScrolls : SUIFW.BaseUIForm
{
    /// <summary>
    /// Set in Awake and read by XSortScrollsScrollRect, so it must exist before any list panel
    /// wakes.
    /// </summary>
    public static XSortScrolls sXSortScrolls;

    public GameObject mParent;

    public Button mBtnClose;
    public Button mBtnArrow;
    public Transform mTraArrow;
    /// <summary>
    /// Used only by EventArrow to choose the next rotation.
    /// </summary>
    bool mIsArrowUp = false;

    public Button mBtnOnlyEvolvableHeroes;
    public GameObject mOnlyArrow;
    /// <summary>
    /// Flipped by EventOnlyEvolvableHeroes; while true, IsSort returns true whatever the category
    /// picks are.
    /// </summary>
    [HideInInspector]
    public bool mIsOnlyEvolvableHeroes = false;

    public Button mBtnClear;
    public Button mBtnSet;


    /// <summary>
    /// Option labels for each category. Position 0 of the last three is "No Filter" with no icon,
    /// so entry i &gt; 0 uses sprite suffix i-1.
    /// </summary>
    string[] mArrSortBy = { "Power", "Level", "Rarity", "Age" };
    string[] mArrTarget = { "No Filter", "All" };
    string[] mArrSituation = { "No Filter", "All", "GvG Defender" };
    string[] mArrEffect = { "No Filter", "Defender Power", "Health Up(Flat)" };


    public List<XSortHeroesItem> mListItem = new List<XSortHeroesItem>();
    public List<XSortScrollsScrollRect> mListScrollRect = new List<XSortScrollsScrollRect>();
    /// <summary>
    /// Open category 0 to 3, or -1 before any main-button click and after ReSetInterface.
    /// </summary>
    int mCurSelectedIndex = -1; // 当前索引

    /// <summary>
    /// Category index mapped to whether its pick is non-zero; categories never opened have no entry
    /// and count as unsorted.
    /// </summary>
    Dictionary<int, bool> mDicIndexBool = new Dictionary<int, bool>(); // 记录4条排序分类 是否被选择


    void Awake()
    {
        sXSortScrolls = this;
        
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

        // Close starts out applying the sort; the main-button handlers switch it to stepping back
        // while a list is open.
        AddEvent();
    }

    void AddEvent()
    {

        for (int i = 0; i < mListItem.Count; i++)
        {
            // Per-iteration copy so every lambda captures its own button index.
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
    /// Returns from a list to the main panel and restores close to EventSet. The open panel is
    /// found through mCurSelectedIndex, which must still hold the index set by the main-button
    /// click.
    /// </summary>
    public void EventCloseScrollRect()
    {
        mParent.SetActive(true);
        mListScrollRect[mCurSelectedIndex].gameObject.SetActive(false);
        mBtnClose.onClick.RemoveAllListeners();
        mBtnClose.onClick.AddListener(EventSet);
    }

    /// <summary>
    /// Alternates the arrow's z rotation between 90 and 270 degrees, starting with 270 on the first
    /// click.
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
    /// Switches the only-evolvable flag and shows mOnlyArrow while it is on.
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
    /// Invoked from each list panel's Awake with that panel's entries; SortBy gets plain labels,
    /// and the other categories get labels and icons.
    /// </summary>
    public void RefreshChildInterface(EScrollSort sort, List<XSortHeroesChildItem> listChild)
    {

        switch (sort)
        {
            case EScrollSort.SortBy:
                {
                    for (int i = 0; i < mArrSortBy.Length; i++)
                    {
                        if (i < listChild.Count)
                        {
                            // Two-space prefix, the same as the main-button labels.
                            listChild[i].mName.text = "  " + mArrSortBy[i];
                        }
                        else
                        {
                            listChild[i].gameObject.SetActive(false);
                        }
                    }
                    break;
                }
            case EScrollSort.TARGET:
                {
                    ExtractMothedRefreshChild(mArrTarget, listChild, "sortTarget");
                    break;
                }
            case EScrollSort.SITUATION:
                {
                    ExtractMothedRefreshChild(mArrSituation, listChild, "sortSituation");
                    break;
                }
            case EScrollSort.EFFECTS:
                {
                    ExtractMothedRefreshChild(mArrEffect, listChild, "sortEffect");
                    break;
                }
        }

    }




    /// <summary>
    /// Entry i gets arr[i]. Entry 0 hides its icon holder; entry i &gt; 0 shows it with sprite path
    /// + (i-1) from the Main atlas, so for mArrTarget entry 1 ("All") gets "sortTarget0".
    /// </summary>
    void ExtractMothedRefreshChild(string[] arr, List<XSortHeroesChildItem> listChild, string path)
    {

        for (int i = 0; i < arr.Length; i++)
        {
            if (i < listChild.Count)
            {
                listChild[i].mName.text = "  " + arr[i];
                if (i != 0)
                {
                    listChild[i].mIcon.transform.parent.gameObject.SetActive(true);
                    listChild[i].mIcon.sprite = BundleMgr.instance.LoadSpriteByRes("SpriteAtlas/Main", path + (i - 1));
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
    public void RefreshInterfaceInfo(int index)
    {

        // 取出是否为 ：No Filter
        int tempIndex = mCurSelectedIndex;
        // index is the position of the clicked entry; any value except 0 is stored as an active
        // pick, including non-default SortBy choices such as Age (3).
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
            // Only categories 1 to 3 with a non-zero pick show the main button's icon holder.
            mListItem[mCurSelectedIndex].mIcon.transform.parent.gameObject.SetActive(true);
        }
        else
        {
            mListItem[mCurSelectedIndex].mIcon.transform.parent.gameObject.SetActive(false);
        }

        // Puts the chosen label, and for filter categories the entry's sprite, on the main button.
        // For example, category 3 with index 1 gives "  Defender Power" and "sortEffect0".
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
                        mListItem[mCurSelectedIndex].mIcon.sprite = ExtractMothedSprite("sortTarget", index);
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
    /// The i-1 offset matches ExtractMothedRefreshChild, so the main button shows the same sprite
    /// as the chosen entry.
    /// </summary>
    Sprite ExtractMothedSprite(string path, int index)
    {

        Sprite sp = BundleMgr.instance.LoadSpriteByRes("SpriteAtlas/Main", path + (index - 1));
        return sp;
    }


    // 点击Clear
    void EventClear()
    {

        // XGear gets the unsorted flag first; the stored picks are reset after the form is closed.
        RefreshGearEditRelics(false);

        CloseUIForm();

        ReSetInterface();
    }

    // 记录数据的清零
    void ReSetInterface()
    {

        // Returns every pick and toggle to defaults: PWR on the first main button and No Filter
        // with no icon on the rest.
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
                mListItem[i].mName.text = Translator.Get("PWR", "PWR");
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
        // Also the close button's action whenever no list is open.
        RefreshGearEditRelics(IsSort());

        CloseUIForm();
    }


    // 判断是否排序了 当是No Filter时 不算
    bool IsSort()
    {

        // Any stored non-zero pick or the only-evolvable toggle counts as sorting; with an empty
        // dictionary and the toggle off the result is false.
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
    void RefreshGearEditRelics(bool isSort)
    {
        XGear.sXGear.mIsSortScroll = isSort;
        XGear.sXGear.RefreshInterfaceInfo();
    }


    void OnEnable()
    {
        // Plays the open animation and closes the form on a click on the shared UI mask; OnDisable
        // removes that handler again so it is not added twice.
        AnimationEffect.AnimationOpenPanelOne(this.transform);

        EventTriggerListener.Get(SUIFW.UIMaskMgr.GetInstance().GetUIMask()).onClick += CloseUIForm;
    }

    private void OnDisable()
    {
        EventTriggerListener.Get(SUIFW.UIMaskMgr.GetInstance().GetUIMask()).onClick -= CloseUIForm;
    }
}
