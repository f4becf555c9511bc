/*
 * Displays one team formation page: its hero slot lists, page indicator dots, relic slots and
 * power figure. Awake maps formation indices 0 to 5 to the six slot lists. RefreshRelics reads a
 * formation's GearIds, either from the player's own data or from a passed-in formation, and for
 * each slot shows the equipped relic or, when empty, a plus or lock icon based on level against
 * XMainGeneralMethod.mArrUnlockLevel. The AddEvent methods rebind button listeners to open the
 * equip, unlock or detail forms for each slot. When another player's data is read,
 * XRole.OtherRoleInfo is set to the viewed profile's role info just around the lookup and set back
 * to null afterwards.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Msg;
using ZaldeVex;
using SUIFW;
using Config;

public class XTeamFormation : MonoBehaviour
{
    /// <summary>
    /// Context passed to the forms this page opens; ScrollCellIndex sets it to TeamInterface.
    /// </summary>
    public TPosition mTPosition;

    public List<XItem> mListTeamFormation0 = new List<XItem>();
    public List<XItem> mListTeamFormation1 = new List<XItem>();
    public List<XItem> mListTeamFormation2 = new List<XItem>();
    public List<XItem> mListTeamFormation3 = new List<XItem>();
    public List<XItem> mListTeamFormation4 = new List<XItem>();
    public List<XItem> mListTeamFormation5 = new List<XItem>();
    /// <summary>
    /// Filled in Awake with keys 0 to 5, one per formation.
    /// </summary>
    public Dictionary<int, List<XItem>> mDicFormationIndexList = new Dictionary<int, List<XItem>>();
    public List<Image> mListScrollRectPoint = new List<Image>();
    /// <summary>
    /// RGB on a 0 to 255 scale; 150 becomes 150/255, about 0.59, per channel for unselected dots.
    /// </summary>
    private float[] mArrUnSelected = new float[3] { 150.0f, 150.0f, 150.0f };

    public List<XItem> mListRelics = new List<XItem>();
    public List<Text> mListRelicsOpenGrade = new List<Text>();
    public List<Image> mListLockPlus = new List<Image>();
    public List<Button> mListBtn = new List<Button>();

    public FScrollPage.FScrollPage mFScrollPage;
    public Text mPwr;

    void Awake()
    {
        AssignmentDicFormation();
    }

    /// <summary>
    /// Registers this page as the current formation view on XTeams, sets the TeamInterface context,
    /// reinitializes the scroll page and relics, then writes the power text from the x component of
    /// the computed vector.
    /// </summary>
    public void ScrollCellIndex(int index)
    {
        XTeams.sXTeams.mXTeamFormation = this;
        mTPosition = TPosition.TeamInterface;
        RefreshFScrollPage();
        string name;
        Vector3 elementDamagePwrHp;
        XMainGeneralMethod.GetElementDamagePwrHp(out elementDamagePwrHp, out name, true, null);
        mPwr.text = ZaldeVex.Translator.Get("PWR", "PWR") + "  " + GameMath.GetDoubleString(elementDamagePwrHp.x);
    }

    private void AssignmentDicFormation()
    {
        mDicFormationIndexList.Add(0, mListTeamFormation0);
        mDicFormationIndexList.Add(1, mListTeamFormation1);
        mDicFormationIndexList.Add(2, mListTeamFormation2);
        mDicFormationIndexList.Add(3, mListTeamFormation3);
        mDicFormationIndexList.Add(4, mListTeamFormation4);
        mDicFormationIndexList.Add(5, mListTeamFormation5);
    }

    /// <summary>
    /// The dot at index turns white and every other dot grey; an index outside the list leaves all
    /// dots grey.
    /// </summary>
    public void RefreshScrollRectPoint(int index)
    {
        for (int i = 0; i < mListScrollRectPoint.Count; i++)
        {
            if (i == index)
            {
                mListScrollRectPoint[i].color = Color.white;
            }
            else
            {
                mListScrollRectPoint[i].color = new Color(mArrUnSelected[0] * 1.0f / 255, mArrUnSelected[1] * 1.0f / 255, mArrUnSelected[2] * 1.0f / 255);
            }
        }
    }
    /// <summary>
    /// With isMy, the player's level and the formation at XTeams' current index are used; otherwise
    /// _level and _formation, and _formation must not be null because its GearIds are read.
    /// </summary>
    public void RefreshRelics(bool isMy = true, int _level = 0,Msg.Formation _formation = null)
    {
        int level = -1;
        Msg.Formation line = null;
        if (isMy)
        {
            level = MonoSingleton<XRole>.instance.RoleInfo.Level;
             line= MonoSingleton<XRole>.instance.GetFormation(XTeams.sXTeams.mCurFormationIndex);
        }
        else
        {
            level = _level;
            line = _formation;
        }

        // The loop runs over GearIds, so mListRelics, mListLockPlus, mListRelicsOpenGrade and
        // mArrUnlockLevel each need at least that many entries.
        for (int i = 0; i < line.GearIds.Count; i++)
        {
            // A gear id of 0 marks an empty slot.
            if (line.GearIds[i] != 0)
            {
                Item item ;
                if (isMy)
                {
                    item = MonoSingleton<XRole>.instance.GetItemAnyway(TItemType.Egear, line.GearIds[i]);
                }
                else
                {
                    // OtherRoleInfo points at the viewed profile only for this lookup and is set
                    // back to null right after it.
                    MonoSingleton<XRole>.instance.OtherRoleInfo = XPlayerProfile.sXPlayerProfile.mRoleInfo;
                    item= MonoSingleton<XRole>.instance.GetItemAnyway(TItemType.Egear, line.GearIds[i]);
                    MonoSingleton<XRole>.instance.OtherRoleInfo = null;
                }
               
                mListRelics[i].ExtractMethodRefreshRelicsInfo(item,false);
                mListRelics[i].gameObject.SetActive(true);
            }
            else
            {
                // An empty slot is unlocked when the level reaches its threshold; for example,
                // with threshold 10 and level 8 it shows a lock and "RANK 10", and at level 10 a
                // plus and "RELIC".
                if (level >= XMainGeneralMethod.mArrUnlockLevel[i])
                {
                    mListLockPlus[i].sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "plus");
                    mListRelicsOpenGrade[i].text = "RELIC";
                }
                else
                {
                    mListLockPlus[i].sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "lock");
                    mListRelicsOpenGrade[i].text = "RANK " + XMainGeneralMethod.mArrUnlockLevel[i].ToString();
                }
                mListRelics[i].gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Rebinds each slot button from current state: an unlocked empty slot opens XEquipRelic for
    /// that slot, an unlocked filled slot is left with no listener, and a locked slot opens
    /// XRelicsUnlock with its required level.
    /// </summary>
    public void AddEventRelics()
    {
        for (int i = 0; i < mListBtn.Count; i++)
        {
            // A per-iteration copy, so each lambda keeps its own slot index instead of the loop's
            // final value.
            int cacheI = i;
            mListBtn[cacheI].onClick.RemoveAllListeners();

            if (MonoSingleton<XRole>.instance.RoleInfo.Level >= XMainGeneralMethod.mArrUnlockLevel[cacheI])
            {
                Formation line = MonoSingleton<XRole>.instance.GetFormation(XTeams.sXTeams.mCurFormationIndex);
                if (line.GearIds[cacheI] == 0)
                {
                    mListBtn[cacheI].onClick.AddListener(() =>
                    {
                        SUIFW.UIManager.GetInstance().ShowUIForms("XEquipRelic");
                        XEquipRelic.sXEquipRelic.Refresh(cacheI, mTPosition);
                    });
                }
            }
            else
            {
                mListBtn[cacheI].onClick.AddListener(() =>
                {
                    SUIFW.UIManager.GetInstance().ShowUIForms("XRelicsUnlock");
                    XRelicsUnlock.sXRelicsUnlock.Refresh(XMainGeneralMethod.mArrUnlockLevel[cacheI]);
                });
            }
        }
    }

    /// <summary>
    /// Each equipped relic opens XRelicDetails with its lineup index, flagging that details were
    /// opened from the formation and passing this page's context.
    /// </summary>
    public void AddEventRelicsItem()
    {
        for (int i = 0; i < mListRelics.Count; i++)
        {
            int cacheI = i;
            mListRelics[cacheI].mBtn.onClick.RemoveAllListeners();
            mListRelics[cacheI].mBtn.onClick.AddListener(() =>
            {
                XTeams.sXTeams.mIsRelicsDetailsInFormation = true;
                SUIFW.UIManager.GetInstance().ShowUIForms("XRelicDetails");
                int indexTemp = XMainGeneralMethod.GetLineUpRelicsIndex(mListRelics[cacheI].Id, true);
                XRelicDetails.sXRelicDetails.RefreshInterfaceInfo(mListRelics[cacheI].mItem, true, indexTemp, mTPosition);

            });
        }
    }
    /// <summary>
    /// Same as AddEventRelicsItem, but the lineup index is looked up with false and the context is
    /// always ELookOtherHeroes.
    /// </summary>
    public void AddEventRelicsItemForLookOtherHeroes()
    {
        for (int i = 0; i < mListRelics.Count; i++)
        {
            int cacheI = i;
            mListRelics[cacheI].mBtn.onClick.RemoveAllListeners();
            mListRelics[cacheI].mBtn.onClick.AddListener(() =>
            {
                XTeams.sXTeams.mIsRelicsDetailsInFormation = true;
                SUIFW.UIManager.GetInstance().ShowUIForms("XRelicDetails");
                int indexTemp = XMainGeneralMethod.GetLineUpRelicsIndex(mListRelics[cacheI].Id,false);
                XRelicDetails.sXRelicDetails.RefreshInterfaceInfo(mListRelics[cacheI].mItem, true, indexTemp, TPosition.ELookOtherHeroes);
            });
        }
    }
    public void RefreshPWR(Formation formation)
    {
        string name;
        Vector3 elementDamagePwrHp;
        // Own data is used unless this is a player profile for someone else; in that case
        // OtherRoleInfo is swapped in around the computation.
        if (mTPosition != TPosition.EPlayerProfile|| mTPosition == TPosition.EPlayerProfile && XPlayerProfile.sXPlayerProfile.mIsCheckOneself)
        {
            XMainGeneralMethod.GetElementDamagePwrHp(out elementDamagePwrHp, out name, true, null);
        }
        else
        {
            MonoSingleton<XRole>.instance.OtherRoleInfo = XPlayerProfile.sXPlayerProfile.mRoleInfo;
            XMainGeneralMethod.GetElementDamagePwrHp(out elementDamagePwrHp, out name, true, null);
            MonoSingleton<XRole>.instance.OtherRoleInfo = null;
        }
       
        mPwr.text = ZaldeVex.Translator.Get("PWR", "PWR") + "  " + GameMath.GetDoubleString(elementDamagePwrHp.x);
    }

    public void RefreshFScrollPage()
    {
        // Builds six page items keyed "teamFormationPageItem", starting at the current formation
        // index, then refreshes relics from the player's own data.
        mFScrollPage.Init<XTeamFormationPageItem>(XTeams.sXTeams.mCurFormationIndex, XMainGeneralMethod.GetDicStrItem<XTeamFormationPageItem>(6, "teamFormationPageItem"));
        RefreshRelics(true,0,null);
    }

    public void RefreshPlayerProfileFScrollPage()
    {
        mFScrollPage.Init<XPlayerProfilePageItem>(XTeams.sXTeams.mCurFormationIndex, XMainGeneralMethod.GetDicStrItem<XPlayerProfilePageItem>(6, "playerProfilePageItem"));
        // When the profile is the player's own, isMy is true and the passed formation and level
        // are ignored.
        RefreshRelics(XPlayerProfile.sXPlayerProfile.mIsCheckOneself, XPlayerProfile.sXPlayerProfile.mRoleInfo.Level, XPlayerProfile.sXPlayerProfile.mRoleInfo.ExtendInfo.Formations[XTeams.sXTeams.mCurFormationIndex]);
    }
    /// <summary>
    /// mListRelics is indexed with mListBtn's count, so it must be at least as long.
    /// </summary>
    public void ClearEvent()
    {
        for (int i = 0; i < mListBtn.Count; i++)
        {
            mListBtn[i].onClick.RemoveAllListeners();
            mListRelics[i].mBtn.onClick.RemoveAllListeners();
        }
    }
}
