/*
 * One hero card view that can flip between a front side, showing attributes, and a back side,
 * showing element artwork. The owner sets mTPosition, which decides which host list
 * ScrollCellIndex reads by index and which host form OnPageExchange notifies. RefreshInterfaceInfo
 * fills the card through XItem, then fills the element art and text, and ends with RefreshSkill. A
 * click on the card turns mRectTraHero half a turn and swaps the visible parts shortly after;
 * mIfBack tracks the side. ResetFrontBack puts the card straight back on its front.
 */
using UnityEngine;
using ZaldeVex;
using UnityEngine.UI;
using Config;
using DG.Tweening;


public class XheroDetailsGrid : MonoBehaviour 
{
    /// <summary>
    /// Hidden from the inspector because code sets it, as XheroDetailsGridPageItem does before
    /// calling ScrollCellIndex.
    /// </summary>
    [HideInInspector]
    public TPosition mTPosition;
    /// <summary>
    /// The item last shown; SetFront and RefreshSkill read it, so RefreshInterfaceInfo must run
    /// first.
    /// </summary>
    public Msg.Item mItem;

    public RectTransform mRectTraHero;
    public Text mName;
    public Text mTypeRace;

    public GameObject mAttributeInfo;
    public GameObject mAttributeBg;
    public XItem mXItem;
    /// <summary>
    /// True while the back is shown; OnClick toggles it and ResetFrontBack clears it.
    /// </summary>
    private bool mIfBack = false;
    public Image mBackBg;
    public Image mElementIcon;
    public Text mElementName;
    public Text mElementIntro;
    public Image mLeaderIcon;
    public Text mLeaderName;
    public Text mLeaderDes;
    public Image mActiveIcon;
    public Text mActiveName;
    public Text mActiveDes;


    void Awake()
    {
     
    }

    public void SetFront()
    {
        mAttributeInfo.SetActive(true);
        mAttributeBg.SetActive(true);
        mBackBg.gameObject.SetActive(false);
        mXItem.mHeroIcon.gameObject.SetActive(true);
        // On the back these texts are turned -180 degrees around Y, cancelling the card's own -180
        // turn so they still read forwards; the front restores zero.
        mName.transform.localEulerAngles = Vector3.zero;
        mTypeRace.transform.localEulerAngles = Vector3.zero;

        // The awakening background is only turned back on for awakened items; otherwise SetFront
        // leaves it as it is.
        if(mItem != null && mItem.AwakenLevel > 0)
        {
            mXItem.mAwakenBg.gameObject.SetActive(true);
        }
    }

    public void SetBack()
    {
        mAttributeInfo.SetActive(false);
        mAttributeBg.SetActive(false);
        mBackBg.gameObject.SetActive(true);
        mXItem.mHeroIcon.gameObject.SetActive(false);
        mName.transform.localEulerAngles = Vector3.up * -180f;
        mTypeRace.transform.localEulerAngles = Vector3.up * -180f;

        mXItem.mAwakenBg.gameObject.SetActive(false);
    }

    /// <summary>
    /// 设置按界面Grid组件更新时使用这个方法
    /// 在系统界面中，左右滑动左右滚动View中的ScrollRect，更新该方法，从列表取数据，传输到这个方法中
    /// </summary>
    /// <param name="index">Index.</param>
    public void ScrollCellIndex(int index)
    {
        // A reused cell may be flipped; resetting makes the new hero start on its front.
        ResetFrontBack();
        if (mTPosition == TPosition.OnTheFormation)
        {
            // Every branch refreshes with EEvolve, because only that mode attaches the flip click
            // handler in RefreshInterfaceInfo.
            RefreshInterfaceInfo(XheroDetails.sXHeroDetails.mListFormationDate[index], TPosition.EEvolve);
        }
        else if (mTPosition == TPosition.InThePackage)
        {
            RefreshInterfaceInfo(XCards.sXCards.mListPackageHeroCard[index], TPosition.EEvolve);
        }
        else if (mTPosition == TPosition.ECollection)
        {
            Msg.Item temItem = null;
            if (XCollection.sXCollection.mIsCheckOneself)
            {
                temItem = XCards.sXCards.mListPackageHeroCard[index];
            }
            else
            {
                temItem = XCollection.sXCollection.mListOtherHeroes[index];
            }

            RefreshInterfaceInfo(temItem, TPosition.EEvolve);
        }
        else if (mTPosition == TPosition.ELookOtherHeroes)
        {
            RefreshInterfaceInfo(XheroDetailsEvolve.sXheroDetailsEvolve.mListFormationDate[index], TPosition.EEvolve);
        }


    }

    //当Page Exchange的时候，就会运行这个方法
    public void OnPageExchange(int pageIdx)
    {
        // Formation and package modes first store the new item on the host, so its Refresh shows
        // that hero. Collection mode only updates power, since its dots are hidden.
        XDebug.LogFormat("OnPageExchange to {0}", pageIdx);

        if (mTPosition == TPosition.OnTheFormation)
        {
            Msg.Item item = XheroDetails.sXHeroDetails.mListFormationDate[pageIdx];
            XheroDetails.sXHeroDetails.mItem = item;

            XheroDetails.sXHeroDetails.Refresh();
            XheroDetails.sXHeroDetails.RefreshScrollRectPoint(pageIdx);
            XheroDetails.sXHeroDetails.RefreshPwr(pageIdx);
        }
        else if (mTPosition == TPosition.InThePackage)
        {
            Msg.Item item = XCards.sXCards.mListPackageHeroCard [pageIdx];
            XheroDetailsPackage.sXheroDetailsPackage.mItem = item;

            XheroDetailsPackage.sXheroDetailsPackage.Refresh ();
            XheroDetailsPackage.sXheroDetailsPackage.RefreshPwr (pageIdx);
        }
        else if (mTPosition == TPosition.ECollection)
        {
            XheroDetailsEvolve.sXheroDetailsEvolve.RefreshPwr(pageIdx);
        }
        else if(mTPosition == TPosition.ELookOtherHeroes)
        {
            XheroDetailsEvolve.sXheroDetailsEvolve.RefreshPwr(pageIdx);
            XheroDetailsEvolve.sXheroDetailsEvolve.RefreshScrollRectPoint(pageIdx);
        }
    }

    /// <summary>
    /// 刷新信息界面
    /// </summary>
    public void RefreshInterfaceInfo(Msg.Item item, TPosition tPosition = TPosition.EEvolve)
    {
        mItem = item;

        mXItem.ExtractMethodRefreshHeroInfo(item, tPosition);
        // ElementType picks the back sprite by name suffix (element 2 loads "hero_Back_Bg_New_2")
        // and indexes the name color and icon arrays, so it must be within those arrays.
        Config.item.Types.Record irecord = MonoSingleton<XRole>.instance._GetStaticItem(item.StaticId);

        int elementType = irecord.ElementType;

        mBackBg.sprite = XMainGeneralMethod.GetMainAtlasSprite("hero_Back_Bg_New_" + elementType);
        
        mElementName.text = XMainGeneralMethod.GetStringByColor(XMainGeneralMethod.mArrElementNameColor[elementType], XGameConst.GetElementAffinityName(elementType));
        mElementIntro.text = XGameConst.GetElementAffinityDesc(elementType);
        mElementIcon.sprite = XTeams.sXTeams.mArrSpriteElement[elementType];

        if (tPosition == TPosition.EEvolve)
        {
            // Clearing first keeps repeated refreshes of a pooled cell from stacking handlers,
            // which would flip the card several times per click.
            mXItem.mBtn.onClick.RemoveAllListeners();
            mXItem.mBtn.onClick.AddListener(OnClick);
        }

        RefreshSkill();
    }

    void OnClick()
    {
        if (!mIfBack)
        {
            // Turns over 0.5 seconds and swaps the sides 0.15 seconds in. mIfBack changes at once,
            // so a second click during the turn sends the card back.
            mRectTraHero.DORotate(Vector3.up * -180f, 0.5f, RotateMode.Fast);

            vp_Timer.In(0.15f, delegate ()
            {
                SetBack();
            });

            mIfBack = true;
        }
        else
        {
            mRectTraHero.DORotate(Vector3.zero, 0.5f, RotateMode.Fast);

            vp_Timer.In(0.15f, delegate ()
            {
                SetFront();
            });


            mIfBack = false;
        }
    }

    public void ResetFrontBack()
    {
        // Sets the angle directly, with no tween, so the card is square at once.
        mRectTraHero.localEulerAngles = Vector3.zero;
        SetFront();
        mIfBack = false;
    }

    /// <summary>
    /// Gets skill icon names from the skill table by the static record's LeadSkillId and
    /// BattleSkillId, and descriptions from the item's dynamic skill data.
    /// </summary>
    private void RefreshSkill()
    {
        ItemDynamicData mLocalDynamicData = MonoSingleton<XRole>.instance.GetDynamicData(mItem);
        Config.item.Types.Record irecord = MonoSingleton<XRole>.instance._GetStaticItem(mItem.StaticId);
        
        skill.Types.Record leaderRec = CfgMgr.GetRecordById(CfgMgr.GetTable<skill>(), irecord.LeadSkillId);
        skill.Types.Record activeRec = CfgMgr.GetRecordById(CfgMgr.GetTable<skill>(), irecord.BattleSkillId);
        
        string leaderIcon = leaderRec.IconName;
        string activeIcon = activeRec.IconName;
        
        mLeaderName.text = "Leader Skill";
        mLeaderDes.text = mLocalDynamicData.SkillData.mLeaderSkill.GetDesc();
        mLeaderIcon.sprite = XMainGeneralMethod.GetMainAtlasSprite(leaderIcon);
        
        mActiveName.text = "Battle Skill";
        mActiveDes.text = mLocalDynamicData.SkillData.mActiveSkill.GetDesc();
        mActiveIcon.sprite = XMainGeneralMethod.GetMainAtlasSprite(activeIcon);
    }
}
