/*
 * Drives the campaign screen. Two pooled campaign buttons open either the main map (campaign ID 1)
 * or the elite map (campaign ID 2), and left/right arrows page through that campaign's sections.
 * The section shown for each campaign is kept in a dictionary as a 1-based index, and every
 * section lookup indexes the item arrays with that value minus one. Progress comes from the XRole
 * singleton: GetNextLevelInfo's x is compared with section indices and its y with level IDs.
 * CustomItem calls back through the static sInstance and SectionItem clears mIsMovePoint, so Awake
 * must have run before either does.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CampaignManager : MonoBehaviour
{
    public static CampaignManager sInstance;

    public GameObject mSelectCampaignGo;//选择镇名

    public GameObject mCampaignContainer;

    /// <summary>
    /// Inspector values are discarded: Awake replaces this array with the buttons of the two pooled
    /// CampaignCommonUI objects.
    /// </summary>
    public Button[] mCampaignBtn;

  
    private CampaignCommonUI[] mCampaignCommonUI;

    public Button mBackBtn;

    public Button mLeftSectionBtn;
    public Button mRightSectionBtn;

    /// <summary>
    /// Indexed by button index (0 main, 1 elite), which is the campaign ID minus one.
    /// </summary>
    public GameObject[] mCampaignArry;

    
    public GameObject mTittle;
    public GameObject mSectionProgress;

    public SectionItem[] mMainCampaignSectionItemArry;
    public SectionItem[] mEleteCampaignSectionItemArry;


    /// <summary>
    /// Campaign ID, 1 for main or 2 for elite; it stays 0 until InitCurCampaign first runs.
    /// </summary>
    private int mCurSelectCampaign;
    public int KIndexSection;

    /// <summary>
    /// Indexed directly by campaign ID. Slot 0 is an empty array so that IDs 1 and 2 reach the main
    /// and elite section items.
    /// </summary>
    public SectionItem[][] mSectionItemArryByCampagin;

    public Texts mStarAll;
    public Texts mStarAllOfSelectByMain;
    public Texts mStarAllOfSelectByElete;

    public Images mFillAmount;

    public Images mRewardOfPassCustomsAll;

    public Texts mSectionLabel;
    string mSectionStr = "ADVENTURE {0} OF {1}";


    /// <summary>
    /// Maps a campaign ID to the 1-based section currently shown. Entries survive CloseCurCampaign,
    /// so reopening a campaign resumes on the section the player left.
    /// </summary>
    private Dictionary<int, int > mSectionIDByCampaignDic = new Dictionary<int, int>();



    public Transform mTittleBg;
    public Texts mTittleName;

    public GameObject mNeedItem;

    public Transform mCampaignCommonUIParent;

    /// <summary>
    /// While true, the section arrows ignore clicks. IsOpenNextlevel sets it when a point animation
    /// starts, and SectionItem clears it in its delayed reveal.
    /// </summary>
    public bool mIsMovePoint;

    private void Awake()
    {
        sInstance = this;

        mSectionItemArryByCampagin = new SectionItem[][] { new SectionItem[0], mMainCampaignSectionItemArry, mEleteCampaignSectionItemArry };

        // One entry per campaign. Init receives index+1, so the two UIs get campaign IDs 1 and 2.
        mCampaignBtn = new Button[2];
        mCampaignCommonUI = new CampaignCommonUI[2];
        for (int i = 0; i < mCampaignBtn.Length; i++)
        {
            CampaignCommonUI campaignControl = GameObjPool.instance.Pool("Prefabs/Main/CampaignCommonUI", mCampaignCommonUIParent).GetComponent<CampaignCommonUI>();
            mCampaignBtn[i] = campaignControl.GetComponent<Button>();
            mCampaignCommonUI[i] = campaignControl.GetComponent<CampaignCommonUI>();
            int index = i;
            campaignControl.Init(index+1);
            
        }

        for (int i = 0; i < mCampaignBtn.Length; i++)
        {
            // Copied so each listener captures its own value instead of the shared loop variable,
            // which is 2 once the loop ends.
            int index = i;
            mCampaignBtn[index].onClick.AddListener(() =>
            {
                // Campaign ID of the elite campaign, used to read its unlock level from the
                // campaign table.
                int kCampagnElete = 2;
                Config.campaign.Types.Record eleteCampaign = CfgMgr.GetRecordByCampaignId(CfgMgr.GetTable<Config.campaign>(), kCampagnElete);
                Msg.RoleInfo roleInfo = ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo;
                // Only the elite button (index 1) is gated. The check compares against UnlockLevel,
                // which the tip also reports.
                if (roleInfo.Level < eleteCampaign.UnlockLevel && index == 1)
                {
                    AnimationEffect.ShowTips(string.Format(ZaldeVex.Translator.Get("UNLOCKS_AT_RANKFMT"), eleteCampaign.UnlockLevel), null);
                    return;
                }
                if (index == 0)
                {
                    // Opening the main campaign removes its newbie tip.
                    mCampaignCommonUI[index].ShowNewbieTip(false);
                }
                InitCurCampaign(index);
            });

        }

        mBackBtn.onClick.AddListener(() =>
        {
            CloseCurCampaign();
        });

        //向左
        mLeftSectionBtn.onClick.AddListener(() =>
        {
            if (mIsMovePoint)
            {
                return;
            }
            // Hides the current section item (slot index-1) before stepping back, because
            // InitCurSectionItem only activates the new one. Reaching section 1 hides the left
            // arrow, and the right arrow is reshown because a later section now exists.
            int curSectionIndex = mSectionIDByCampaignDic[mCurSelectCampaign];

            mSectionItemArryByCampagin[mCurSelectCampaign][curSectionIndex - 1].gameObject.SetActive(false);
            curSectionIndex--;

            mSectionIDByCampaignDic[mCurSelectCampaign] = curSectionIndex;

            if (curSectionIndex <= 1)
            {
                mLeftSectionBtn.transform.parent.gameObject.SetActive(false);
            }

            if (!mRightSectionBtn.transform.parent.gameObject.activeSelf)
            {
                mRightSectionBtn.transform.parent.gameObject.SetActive(true);
            }

            InitCurSectionItem(curSectionIndex);
            UpdateStarSecheduleOfSection(mCurSelectCampaign);

        });

        mRightSectionBtn.onClick.AddListener( ()=>
        {
            if (mIsMovePoint)
            {
                return;
            }
            int curSectionIndex = mSectionIDByCampaignDic[mCurSelectCampaign];
            // The right arrow hides once the index reaches nextLevelInfo.x, the furthest open
            // section. For example, with x = 3 a click from section 2 lands on 3 and the arrow
            // disappears.
            mSectionItemArryByCampagin[mCurSelectCampaign][curSectionIndex - 1].gameObject.SetActive(false);
            curSectionIndex++;
            mSectionIDByCampaignDic[mCurSelectCampaign] = curSectionIndex;
            Vector3Int nextLevelInfo = ZaldeVex.MonoSingleton<XRole>.instance.GetNextLevelInfo(mCurSelectCampaign);

            if (curSectionIndex >= nextLevelInfo.x)
            {
                mRightSectionBtn.transform.parent.gameObject.SetActive(false);
            }

            if (!mLeftSectionBtn.transform.parent.gameObject.activeSelf)
            {
                mLeftSectionBtn.transform.parent.gameObject.SetActive(true);
            }
            InitCurSectionItem(curSectionIndex);
            UpdateStarSecheduleOfSection(mCurSelectCampaign);

        });

        // Moves the right arrow 20 units along local x and back every 0.4 s, looping forever.
        mRightSectionBtn.transform.DOLocalMoveX(mRightSectionBtn.transform.localPosition.x + 20, 0.4f).SetLoops(-1, LoopType.Yoyo);



    }

    /// <summary>
    /// Opens the campaign for button index 0 or 1 and picks the starting section. With no progress
    /// (x &lt;= 0) it starts at section 1. On a first visit it starts at the furthest open section.
    /// On later visits it keeps the stored section and only adjusts the arrows and the label.
    /// </summary>
    public void InitCurCampaign(int index)
    {
        string[] KLevelTittleArry = { "MAIN BATTLE", "ELITE BATTLE" };
        mSelectCampaignGo.SetActive(false);
        mCampaignContainer.SetActive(true);
        mTittle.SetActive(true);
        mSectionProgress.SetActive(true);

        mTittleBg.gameObject.SetActive(true);

        mNeedItem.gameObject.SetActive(false);

        mTittleName.text = KLevelTittleArry[index];
        mTittleName.transform.localPosition = new Vector2(0, 790);


        int curSectionIndex = 1;
        switch (index)
        {
            case 0:
                mCurSelectCampaign = 1;
                break;
            case 1:
                mCurSelectCampaign = 2;
                break;
            default:
                break;
        }

        mCampaignArry[index].SetActive(true);

        ZaldeVex.MonoSingleton<XRole>.instance.mCurSelectCampaign = mCurSelectCampaign;

        Vector3Int nextLevelInfo = ZaldeVex.MonoSingleton<XRole>.instance.GetNextLevelInfo(mCurSelectCampaign);

        if (nextLevelInfo.x <= 0)
        {
            // Section 1 is stored first because UpdateLevlSchedule and InitCurSectionItem both
            // read this campaign's dictionary entry.
            mSectionIDByCampaignDic[mCurSelectCampaign] = curSectionIndex;
            UpdateLevlSchedule();
            InitCurSectionItem(curSectionIndex);
            return;
        }

        curSectionIndex = nextLevelInfo.x;

        // The left arrow appears whenever the furthest section is past 1; the revisit branch below
        // can hide it again.
        if (nextLevelInfo.x > 1)
            mLeftSectionBtn.transform.parent.gameObject.SetActive(true);

        // On a revisit the stored section is kept, and the label is formatted with the furthest
        // open section (curSectionIndex). No section item is initialised here: the one shown last
        // time stays active under its campaign container, which CloseCurCampaign only hides.
        if (mSectionIDByCampaignDic.ContainsKey(mCurSelectCampaign))
        {
            int localCurSelectSectionID = mSectionIDByCampaignDic[mCurSelectCampaign];
            if (localCurSelectSectionID == 1)
            {
                mLeftSectionBtn.transform.parent.gameObject.SetActive(false);
            }
            if (nextLevelInfo.x > localCurSelectSectionID)
            {
                mRightSectionBtn.transform.parent.gameObject.SetActive(true);
            }

            string loacleLanguageStr = "ADVENTUREFMT";
            loacleLanguageStr = ZaldeVex.Translator.Instance.GetText(loacleLanguageStr, mSectionStr);
            mSectionLabel.text = string.Format(loacleLanguageStr, curSectionIndex, ZaldeVex.MonoSingleton<XRole>.instance.GetCampaignMaxSectionByCampaignID(mCurSelectCampaign));
            UpdateLevlSchedule();
            return;
        }

        // The entry must exist before UpdateLevlSchedule, which reads it through the indexer and
        // would throw KeyNotFoundException without it.
        mSectionIDByCampaignDic.Add(mCurSelectCampaign, curSectionIndex);
        UpdateLevlSchedule();
        InitCurSectionItem(curSectionIndex);
    }

    /// <summary>
    /// Activates the section item for the given 1-based index and rebuilds its levels. It then
    /// writes the section label from the dictionary entry, so callers must store the index first,
    /// as both arrow handlers do.
    /// </summary>
    void InitCurSectionItem(int curSectionIndex)
    {
        SectionItem secItem = mSectionItemArryByCampagin[mCurSelectCampaign][curSectionIndex - 1];
        secItem.gameObject.SetActive(true);
        secItem.InitItem(curSectionIndex, mCurSelectCampaign,false);
        int curSelectSectionID = mSectionIDByCampaignDic[mCurSelectCampaign];

        string loacleLanguageStr = "ADVENTUREFMT";
        loacleLanguageStr = ZaldeVex.Translator.Instance.GetText(loacleLanguageStr, mSectionStr);
        mSectionLabel.text = string.Format(loacleLanguageStr, curSelectSectionID, ZaldeVex.MonoSingleton<XRole>.instance.GetCampaignMaxSectionByCampaignID(mCurSelectCampaign));

    }

    /// <summary>
    /// Called by CustomItem when a level earns its first stars. It refreshes star progress after a
    /// delay. It then rebuilds the current section with speedUp set when the cleared level is not
    /// the section's last, which also locks the arrows through mIsMovePoint. Clearing the last
    /// level of a section instead shows the right arrow if a later section is open. For the last
    /// level of the campaign's last section, only the refresh happens.
    /// </summary>
    public void IsOpenNextlevel( int curLevlID)
    {
        UpdateLevlSchedule(true);

        int curSectionIndex = mSectionIDByCampaignDic[mCurSelectCampaign];

        Vector3Int nextLevelInfo = ZaldeVex.MonoSingleton<XRole>.instance.GetNextLevelInfo(mCurSelectCampaign);

        int sectionMaxLevel = ZaldeVex.MonoSingleton<XRole>.instance.GetSectionMaxLevel(mCurSelectCampaign, curSectionIndex - 1);

        int campaignMaxSection = ZaldeVex.MonoSingleton<XRole>.instance.GetCampaignMaxSectionByCampaignID(mCurSelectCampaign);
        
        if (curSectionIndex == campaignMaxSection && curLevlID == sectionMaxLevel)
        {
            return ;
        }

        bool speedUp = false;
        if (curLevlID < sectionMaxLevel)
        {
            speedUp = true;
            mIsMovePoint = true;
        }
        mSectionItemArryByCampagin[mCurSelectCampaign][curSectionIndex - 1].InitItem(curSectionIndex, mCurSelectCampaign, speedUp);


        if (curSectionIndex < campaignMaxSection && curSectionIndex < nextLevelInfo.x && curLevlID == sectionMaxLevel)
        {
            mRightSectionBtn.transform.parent.gameObject.SetActive(true);
        }

    }

    void UpdateLevlSchedule(bool isDelay = false)
    {
        // Forwards isDelay to UpdateStarSecheduleOfSection for the selected campaign.
        int allLevlByCurSelectCampaign = XGameConfig.Instance.LevelsByCampaign(mCurSelectCampaign);

        int campaignDataCount = ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.CampaignInfo.CampaignDatas.Count;
        int localOpenLevlID = 0;
        for (int i = 0; i < campaignDataCount; i++)
        {
            if (ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.CampaignInfo.CampaignDatas[i].Id == mCurSelectCampaign)
            {
                localOpenLevlID = ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.CampaignInfo.CampaignDatas[i].LevelDatas.Count;
            }
        }

        UpdateStarSecheduleOfSection(mCurSelectCampaign, isDelay);
    }

    /// <summary>
    /// Shows earned versus possible stars for the shown section and sets the progress fill. Each
    /// level counts three stars: with 8 levels the total is 24, so 12 earned gives "12/24" and a
    /// fill of 0.5. The section index and level count come from mCurSelectCampaign, while the
    /// earned count uses the curSelectCampaign argument.
    /// </summary>
    public void UpdateStarSecheduleOfSection(int curSelectCampaign, bool isDelay= false)
    {
        int curSectionIndex = mSectionIDByCampaignDic[mCurSelectCampaign];

        int localCurSectionAllLevel = ZaldeVex.MonoSingleton<XRole>.instance.GetSectionMaxLevel(mCurSelectCampaign, curSectionIndex - 1) * 3;

        int localCurSectionHaveLevel = ZaldeVex.MonoSingleton<XRole>.instance.GetHaveStarOfSection(curSelectCampaign, curSectionIndex);
        string starSchduleStr = "{0}/{1}";
        mStarAll.text = string.Format(starSchduleStr, localCurSectionHaveLevel, localCurSectionAllLevel);

        float nextDestFillAmount = localCurSectionHaveLevel * 1f / (localCurSectionAllLevel * 1f);

        float delayTimer = 0;
        if(isDelay)
        {
            delayTimer = 1.0f;
        }
        else
        {
            delayTimer = 0;
        }

        // A delayed call waits 1 s, then tweens over 0.5 s from whatever fill is current at that
        // moment. Otherwise the fill jumps straight to the target.
        if (delayTimer >= 0.1f)
        {
            vp_Timer.In(delayTimer, () =>
            {
                DOTween.To((x) =>
                {
                    mFillAmount.fillAmount = x;
                }, mFillAmount.fillAmount, nextDestFillAmount, 0.5f);
            });
            return;

        }

        mFillAmount.fillAmount = (nextDestFillAmount);
       
    }

    /// <summary>
    /// Returns to the campaign choice. The index maps campaign 1 to 0 and campaign 2 to 1, and is
    /// clamped to 0 when no campaign has been chosen yet (mCurSelectCampaign 0). Section items and
    /// the dictionary are left untouched.
    /// </summary>
    public void CloseCurCampaign()
    {
        mLeftSectionBtn.transform.parent.gameObject.SetActive(false);
        mRightSectionBtn.transform.parent.gameObject.SetActive(false);
        mSelectCampaignGo.SetActive(true);
        int indx = mCurSelectCampaign - 1 < 0 ? 0 : mCurSelectCampaign - 1;
        mCampaignArry[indx].SetActive(false);
        mSectionProgress.SetActive(false);
        mTittle.SetActive(false);
    }
}
