/*
 * Runs the hero sort and filter pop-up. Each top-level item opens the option list at the same
 * index in mListScrollRect. While that list is open, the close button closes the list instead of
 * the form. Picking an option records whether that category now holds a non-default choice and
 * updates the item's label and icon. Setting or closing sends the result of IfSort to XTeams and
 * closes the form. Clear sends false and then resets every choice.
 */
using UnityEngine;
using SUIFW;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// UI:Sort
/// </summary>
public class XSortHeroes : BaseUIForm
{
    /// <summary>
    /// Set in Awake. The option lists use it from their own Awake, so this form must awake before
    /// them.
    /// </summary>
    public static XSortHeroes sXSortHeroes;
    /// <summary>
    /// Indexed from option 1, so affinity option i uses sprite i-1. Option 0 is the no-filter entry
    /// and has no icon.
    /// </summary>
    public Sprite[] mArrAffinitySprite;
    public GameObject mParent;

    public Button mBtnClose;
    public Button mBtnArrow;
    public Transform mTraArrow;
    private bool mIsArrowUp;
    public Button mBtnOnlyEvolvableHeroes;
    public GameObject mOnlyArrow;
    public bool mIsOnlyEvolvableHeroes;
    public Button mBtnClear;
    public Button mBtnSet;

    public List<XSortHeroesItem> mListItem = new List<XSortHeroesItem>();
    public List<XSortHeroesScrollRect> mListScrollRect = new List<XSortHeroesScrollRect>();

    /// <summary>
    /// Index 0 of every filter array is the no-filter entry. The lengths 9, 6, 15, 7, 13 and 11
    /// must match the row counts created in XSortHeroesScrollRect.DataAssignment.
    /// </summary>
    private string[] mArrSortBy = new string[] { "Power", "Affinity", "Attack", "Health", "Level", "Rarity", "Recovery", "HeroOrter", "Age" };
    private string[] mArrAffinity = new string[] { "NoFilter", "Dark", "Earth", "Fire", "Light", "Water" };
    private string[] mArrType = new string[] { "NoFilter", "Attacker", "Balanced", "Corrupt", "Dragon", "Dren", "Fable", "Giant", "Guardian", "Healer", "Human", "Legend", "Seer", "Spirit", "Warrior" };
    private string[] mArrEventSkill = new string[] { "NoFilter", "Slayer", "Commander", "BountyHunter", "Warden", "Dragoon", "Mage" };
    private string[] mArrCounterSkill = new string[] { "NoFilter", "Absolve", "Armor", "Blind", "Chaos", "Dodge", "Drain", "Judgment", "Might", "Poison", "Regen", "Weaken", "Zombie" };
    private string[] mArrDefenderSKill = new string[] { "NoFilter", "Absorb", "Armor", "Blind", "Drain", "Might", "Poison", "Regen", "Thorns", "WaterGemSilence", "Weaken" };
    /// <summary>
    /// -1 when no list has been opened. Otherwise it indexes both mListItem and mListScrollRect,
    /// and cases 0 to 5 in RefreshInterfaceInfo follow that order.
    /// </summary>
    private int mCurSelectedIndex = -1;
    /// <summary>
    /// Maps a category index to whether a non-zero option is chosen there. IfSort reads it.
    /// </summary>
    private Dictionary<int, bool> mDicIndexBool = new Dictionary<int, bool>();
    [HideInInspector]
    public bool mIsEditHeroes = false;

    void Awake()
    {
        sXSortHeroes = this;

        CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.ImPenetrable;

        //Button
        mBtnClose.onClick.AddListener(() =>
        {
            // Out of a list, the close button applies the settings just as Set does. AddEvent and
            // EventCloseScrollRect rewire it.
            EventSet();
        });

        mBtnArrow.onClick.AddListener(() =>
        {
            EventArrow();
        });

        mBtnOnlyEvolvableHeroes.onClick.AddListener(() =>
        {
            EventOnlyEvolvableHeroes();
        });

        mBtnClear.onClick.AddListener(() =>
        {
            EventClear();
        });

        mBtnSet.onClick.AddListener(() =>
        {
            EventSet();
        });

        AddEvent();
    }

    private void AddEvent()
    {
        //button->mScrollRect
        for (int i = 0; i < mListItem.Count; i++)
        {
            // A copy of the loop variable. Without it, every lambda would capture the same
            // variable and see mListItem.Count by the time it runs.
            int index = i;
            mListItem[index].mBtn.onClick.AddListener(() =>
            {
                mParent.SetActive(false);
                mListScrollRect[index].gameObject.SetActive(true);

                mCurSelectedIndex = index;

                // While a list is open, the close button only returns to the main panel.
                mBtnClose.onClick.RemoveAllListeners();
                mBtnClose.onClick.AddListener(() =>
                {
                    EventCloseScrollRect();
                });
            });
        }
    }

    public void EventCloseScrollRect()
    {
        mParent.SetActive(true);
        // Needs mCurSelectedIndex to still hold the open list's index. It is not reset here, so a
        // later option pick still applies to the same category.
        mListScrollRect[mCurSelectedIndex].gameObject.SetActive(false);

        mBtnClose.onClick.RemoveAllListeners();
        mBtnClose.onClick.AddListener(() =>
        {
            EventSet();
        });
    }

    private void EventArrow()
    {
        // Only flips the arrow between two rotations; the up state turns it 180 degrees around z.
        // mIsArrowUp is not read by IfSort.
        if (mIsArrowUp)
        {
            mTraArrow.localEulerAngles = Vector3.one;
            mIsArrowUp = false;
        }
        else
        {
            mTraArrow.localEulerAngles = Vector3.forward * 180;
            mIsArrowUp = true;
        }
    }

    private void EventOnlyEvolvableHeroes()
    {
        // Toggles the evolvable-only flag and its marker. IfSort counts the flag as an active sort
        // on its own.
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
    /// Set the data for the children
    /// </summary>
    /// <param name="sort"></param>
    /// <param name="listChild"></param>
    public void RefreshChildInterface(ESort sort, List<XSortHeroesChildItem> listChild)
    {
        switch (sort)
        {
            case ESort.SortBy:
                // Sort-by rows get labels only. Affinity rows use the serialized sprites, and the
                // other categories load sprites from the atlas.
                for (int i = 0; i < mArrSortBy.Length; i++)
                {
                    if (i < listChild.Count)
                    {
                        listChild[i].mName.text = "  " + mArrSortBy[i];
                    }
                    else
                    {
                        listChild[i].gameObject.SetActive(false);
                    }
                }
                break;
            case ESort.Affinity:
                for (int i = 0; i < mArrAffinity.Length; i++)
                {
                    if (i < listChild.Count)
                    {
                        listChild[i].mName.text = "  " + mArrAffinity[i];
                        if (i != 0)
                        {
                            listChild[i].mIcon.transform.parent.gameObject.SetActive(true);
                            listChild[i].mIcon.sprite = mArrAffinitySprite[i - 1];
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
                break;
            case ESort.Type:
                ExtractMothedRefreshChild(mArrType, listChild, "sortType");
                break;
            case ESort.EventSkill:
                ExtractMothedRefreshChild(mArrEventSkill, listChild, "sortEventSkill");
                break;
            case ESort.CounterSkill:
                ExtractMothedRefreshChild(mArrCounterSkill, listChild, "sortCounterSkill");
                break;
            case ESort.DefenderSkill:
                ExtractMothedRefreshChild(mArrDefenderSKill, listChild, "sortDefenderSkill");
                break;
        }
    }

    private void ExtractMothedRefreshChild(string[] arr, List<XSortHeroesChildItem> listChild, string path)
    {
        for (int i = 0; i < arr.Length; i++)
        {
            if (i < listChild.Count)
            {
                listChild[i].mName.text = "  " + arr[i];
                if (i != 0)
                {
                    listChild[i].mIcon.transform.parent.gameObject.SetActive(true);
                    // The sprite name is the prefix plus i-1, so for example option 3 of
                    // "sortType" loads "sortType2". Row 0 hides its icon.
                    listChild[i].mIcon.sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", path + (i - 1));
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

    /// <summary>
    /// Set the corresponding content of the currently selected module
    /// </summary>
    /// <param name="index"></param>
    public void RefreshInterfaceInfo(int index)
    {
        // For example, with Affinity open (category 1), picking option 3 stores true for key 1,
        // shows the icon with mArrAffinitySprite[2] and sets the label to "  Fire". Under Sort By,
        // any index other than 0 also counts as sorting.
        int tempIndex = mCurSelectedIndex;
        bool isAdd = false;
        if (index != 0) isAdd = true;
        else isAdd = false;

        // Both branches write isAdd under the open category, so a second pick in the same category
        // overwrites the first.
        if (mDicIndexBool.ContainsKey(mCurSelectedIndex)) mDicIndexBool[tempIndex] = isAdd;
        else mDicIndexBool.Add(mCurSelectedIndex, isAdd);

        // Sort By (category 0) never shows an icon. The filter categories show one only for a
        // non-zero option.
        if (mCurSelectedIndex != 0 && index != 0) mListItem[mCurSelectedIndex].mIcon.transform.parent.gameObject.SetActive(true);
        else mListItem[mCurSelectedIndex].mIcon.transform.parent.gameObject.SetActive(false);

        switch (mCurSelectedIndex)
        {
            case 0:
                mListItem[mCurSelectedIndex].mName.text = "  " + mArrSortBy[index];
                break;
            case 1:
                mListItem[mCurSelectedIndex].mName.text = "  " + mArrAffinity[index];
                if (index != 0)
                {
                    mListItem[mCurSelectedIndex].mIcon.sprite = mArrAffinitySprite[index - 1];
                }
                break;
            case 2:
                mListItem[mCurSelectedIndex].mName.text = "  " + mArrType[index];
                if (index != 0)
                {
                    mListItem[mCurSelectedIndex].mIcon.sprite = ExtractMothedSprite("sortType", index);
                }
                break;
            case 3:
                mListItem[mCurSelectedIndex].mName.text = "  " + mArrEventSkill[index];
                if (index != 0)
                {
                    mListItem[mCurSelectedIndex].mIcon.sprite = ExtractMothedSprite("sortEventSkill", index);
                }
                break;
            case 4:
                mListItem[mCurSelectedIndex].mName.text = "  " + mArrCounterSkill[index];
                if (index != 0)
                {
                    mListItem[mCurSelectedIndex].mIcon.sprite = ExtractMothedSprite("sortCounterSkill", index);
                }
                break;
            case 5:
                mListItem[mCurSelectedIndex].mName.text = "  " + mArrDefenderSKill[index];
                if (index != 0)
                {
                    mListItem[mCurSelectedIndex].mIcon.sprite = ExtractMothedSprite("sortDefenderSkill", index);
                }
                break;
        }
    }

    /// <summary>
    /// Get the corresponding picture in the corresponding path
    /// </summary>
    /// <param name="path"></param>
    /// <param name="index"></param>
    /// <returns></returns>
    private Sprite ExtractMothedSprite(string path, int index)
    {
        // Uses the same prefix plus index-1 naming as the option rows, so the top item's icon
        // matches the row that was picked.
        Sprite sp = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", path + (index - 1));
        return sp;
    }

    private void EventClear()
    {
        // Order: XTeams is told there is no sort, the form closes, then labels, flags and the
        // recorded choices are reset.
        RefreshTeamEditHeroes(false);
        CloseUIForm();
        ReSetInterface();
    }

    private void ReSetInterface()
    {
        //onlayy arrow
        mOnlyArrow.SetActive(false);
        // Resetting the index means a list must be opened again before EventCloseScrollRect or
        // RefreshInterfaceInfo can be used.
        mCurSelectedIndex = -1;
        mDicIndexBool.Clear();
        mIsArrowUp = false;
        mIsOnlyEvolvableHeroes = false;

        for (int i = 0; i < mListItem.Count; i++)
        {
            if (i == 0)
            {
                // The first item goes back to the power label and the others to the no-filter
                // label, with their icons hidden.
                mListItem[i].mName.text = ZaldeVex.Translator.Get("PWR", "PWR");
            }
            else
            {
                mListItem[i].mName.text = ZaldeVex.Translator.Get("NO_FILTER", "  No Filter");
                mListItem[i].mIcon.transform.parent.gameObject.SetActive(false);
            }
        }
    }

    private void EventSet()
    {
        // Keeps the current choices and only passes whether any of them is active.
        RefreshTeamEditHeroes(IfSort());
        CloseUIForm();
    }

    /// <summary>
    /// if there is a choice to sort other than ByName, IfSort returns True, otherwise returns False
    /// </summary>
    /// <returns></returns>
    private bool IfSort()
    {
        // Returns true if any category holds a non-zero option or the evolvable-only flag is on.
        // With only Sort By at index 0 recorded, it returns false.
        foreach (KeyValuePair<int, bool> kvp in mDicIndexBool)
        {
            if (kvp.Value == true) return true;
        }

        if (mIsOnlyEvolvableHeroes) return true;

        return false;
    }

    private void RefreshTeamEditHeroes(bool isSort)
    {
        // The flag is set before XTeams refreshes so the refresh can read it.
        XTeams.sXTeams.mIsSort = isSort;
        XTeams.sXTeams.RefreshInterfaceInfo();

        // The edit-heroes view is only refreshed when the opener passed true to Refresh.
        if (mIsEditHeroes)
        {
            XEditHeroes.sXEditHeroes.Refresh();
        }
    }

    public void Refresh(bool isEditHeroes = false)
    {
        // The opener sets this flag. It keeps its value until the next call, and the default is
        // false.
        mIsEditHeroes = isEditHeroes;
    }

    private void OnEnable()
    {
        // Each opening plays the open animation and hooks a mask click to CloseUIForm. A mask
        // click closes the form without sending the settings to XTeams.
        AnimationEffect.AnimationOpenPanelOne(transform);
        EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick += CloseUIForm;
    }

    private void OnDisable()
    {
        // Unhooks the handler so repeated openings do not stack close calls on the mask.
        EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick -= CloseUIForm;
    }

}
