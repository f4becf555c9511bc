/*
 * Runs one level node of a section map. It shows the node's stars, the energy cost and an icon for
 * the battle's element, and opens the battle support form on click. SectionItem calls InitItem to
 * fill it from config tables and the role's campaign data; InitItem may also start the point
 * animation and scroll the map. On enable, the node compares the role's event timestamps with its
 * own, and if its battle has just ended, ReFreshUI updates the stars and calls back into
 * CampaignManager. During the campaign-start guide step, the first battle's node keeps a newbie
 * highlight.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Config;

public class CustomItem : MonoBehaviour
{
    public Images mNeedItemIcon;
    public Texts mNeedItemSum;

    public Images[] mStars;
    private int mCurSelectCampaign;

    private Sprite mPassStar;
    private Sprite mNoPassStarSprite;
    private Button mEnterBattleBtn;
    private int mBattleID;
	/// <summary>
	/// Stars currently shown. A value of 0 means the level has no stars yet, which ReFreshUI treats
	/// as a first clear.
	/// </summary>
	private int mCurStar ;

    private int mCurLevlID;
    private int mCuSectionID;

    /// <summary>
    /// Last time this node handled each notification. EndBattle is seeded with the creation time in
    /// Awake, so only role timestamps at or after it trigger a refresh.
    /// </summary>
    Dictionary<NotificationMsg, long> mEventTime = new Dictionary<NotificationMsg, long>();

    private bool mIsDoRefresh;
    private int mNeedEnegy;

    private RectTransform mRect;

    private ScrollRect mScrollRect;
    private void OnEnterBattleClick()
    {
        XGameConfig.OpenSupportUIForm(mBattleID, mCurSelectCampaign);
    }



    private void Awake()
    {
        // The unpassed sprite is read from the first star image before any InitItem swaps the
        // sprites. The ScrollRect is taken from three parents up.
        mRect = GetComponent<RectTransform>();

        mNoPassStarSprite = mStars[0].sprite;
        mEnterBattleBtn = transform.Find("btn").GetComponent<Button>();
        mPassStar = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "smallStar");

        long time = ZaldeVex.XTools.GetTimeStamp();
        mEventTime.Add(NotificationMsg.EndBattle, time);

        mEnterBattleBtn.onClick.AddListener(() =>
        {
            if (mBattleID == XGameConfig.Instance.KFirstBattleID)
            {
                ShowNewbieTip(false);
            }
            OnEnterBattleClick();
        });

        mScrollRect = transform.parent.parent.parent.GetComponent<ScrollRect>();

        mIcon = transform.Find("icon").GetComponent<Images>();


    }

    public Images mIcon;

    /// <summary>
    /// Checks for a finished battle each time the node becomes active, then shows the current PvE
    /// energy against the cost stored by InitItem.
    /// </summary>
    private void OnEnable()
    {
        RefreshUIByTime();
        Msg.Energy energy = ZaldeVex.MonoSingleton<XRole>.instance.GetEnergy(Msg.TItemType.EpveEnergy);

        mNeedItemSum.text = energy.Cur + "/" + mNeedEnegy;

    }

    /// <summary>
    /// For each tracked event, refreshes when the role's timestamp is not older than this node's
    /// and the role's current battle is this one. It then stamps the handled events with the
    /// current time so the same battle end is not applied twice. While mIsDoRefresh is set, the
    /// method returns at once.
    /// </summary>
    void RefreshUIByTime()
    {
        if (mIsDoRefresh)
        {
            return;
        }
        Dictionary<NotificationMsg, long> localEventTime = ZaldeVex.MonoSingleton<XRole>.instance.mEventTime;
        List<NotificationMsg> mMarkDoRefreshUIList = new List<NotificationMsg>();
        foreach (KeyValuePair<NotificationMsg, long> kv in mEventTime)
        {
            if (localEventTime.ContainsKey(kv.Key))
            {
                if (localEventTime[kv.Key] >= kv.Value)
                {
                    if (ZaldeVex.MonoSingleton<XRole>.instance.mCurBattleID == mBattleID)
                    {
                        mIsDoRefresh = true;
                        mMarkDoRefreshUIList.Add(kv.Key);
                        ReFreshUI();

                    }
                }
            }
        }

        long time = ZaldeVex.XTools.GetTimeStamp();
        mMarkDoRefreshUIList.ForEach(p =>
        {
            mEventTime[p] = time;
        });
        mIsDoRefresh = false;
        mMarkDoRefreshUIList.Clear();

    }
    /// <summary>
    /// Applies the role's last battle result. On a first clear (mCurStar 0), CampaignManager is
    /// asked to open the next level. Stars only ever rise: with 1 shown and 3 earned, images 0 to 2
    /// get the pass sprite and the section total is refreshed. A result of 0 stars changes nothing.
    /// </summary>
    public void ReFreshUI()
    {

        Msg.EndBattleA m = ZaldeVex.MonoSingleton<XRole>.instance.mEndBattleA;
      
        if (m.StarNums > 0)
        {
            if(mCurStar ==0)
            {
                CampaignManager.sInstance.IsOpenNextlevel(mCurLevlID);
            }

            if (m.StarNums > mCurStar)
            {
                mCurStar = m.StarNums;
                for (int i = 0; i < mCurStar; i++)
                {
                    mStars[i].sprite = mPassStar; 
                }

                CampaignManager.sInstance.UpdateStarSecheduleOfSection(XGameConfig.Instance.CampaignIdFromBattleId(mBattleID));
            }
        }
    }

    /// <summary>
    /// Tweens the map's vertical scroll over 0.8 s toward the sibling named "CustomItem" plus the
    /// index. The distance grows by 1920 per nine levels: with 8 levels it is 1920 × 1 − 680 =
    /// 1240, so an item at y 280 gives (280 + 340) / 1240 = 0.5.
    /// </summary>
    void SetScroll( int customeIndex)
    {
        RectTransform rectTran = transform.parent.Find("CustomItem" + customeIndex).GetComponent<RectTransform>();

        int sectionMaxLevel = ZaldeVex.MonoSingleton<XRole>.instance.GetSectionMaxLevel(mCurSelectCampaign, mCuSectionID - 1);

        float localY = (rectTran.anchoredPosition.y + 340);

        double localCustomeDis = 1920d * System.Math.Ceiling(sectionMaxLevel / 9f) - 680d;
        float normalPos = (localY / (float)localCustomeDis);
        Debug.Log("当前滑动值" + normalPos);

        float startNormalPos = mScrollRect.verticalNormalizedPosition;

        DOTween.To((x) =>
        {
            mScrollRect.verticalNormalizedPosition = x;
        }, startNormalPos, normalPos, 0.800f).SetEase(Ease.InOutSine);
    }
    public void InitItem(int levelID, int sectionID, int curSelectCampaign, bool isOpenNextLevel)
    {

        mCurLevlID = levelID;
        mCuSectionID = sectionID;

        mCurStar = 0 ;
        int battleID = XGameConfig.Instance.BattleId(curSelectCampaign, sectionID, levelID);
        mBattleID = battleID;
        // When the ID lookup returns 0, the config lookups fall back to the first battle, while
        // mBattleID keeps the 0.
        battleID = battleID == 0 ? XGameConfig.Instance.KFirstBattleID : battleID;

        mCurSelectCampaign = curSelectCampaign;

        Config.campaign.Types.Record campaignRecord = CfgMgr.GetRecordByCampaignId(CfgMgr.GetTable<Config.campaign>(), curSelectCampaign);
        Config.battle.Types.Record custeomRecord = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.battle>(), battleID);
        // The energy shown here uses the campaign's consume type, while OnEnable reads EpveEnergy.
        Msg.Energy energy = ZaldeVex.MonoSingleton<XRole>.instance.GetEnergy((Msg.TItemType)campaignRecord.ConsumeType);

        mIcon.sprite = XGameConfig.GetCustomIconSprite(custeomRecord.Element);

        mNeedEnegy = custeomRecord.ConsumeNum;
        string loacleLanguageStr = "{0}/{1}";
        mNeedItemSum.text = string.Format(loacleLanguageStr, energy.Cur, mNeedEnegy);

        Msg.CampaignData campaignData = ZaldeVex.MonoSingleton<XRole>.instance.CampaignData(curSelectCampaign);

        for (int i = 0; i < mStars.Length; i++)
        {
            mStars[i].sprite = mNoPassStarSprite;
        }

        bool isPlayCampaignFx = false;
        bool isNeedMove = false;
        // A record found before the last one (a passed level) sets both the effect and the move
        // flags. The last record sets only the effect, and only when isOpenNextLevel is false. For
        // example, with 5 records, a match at index 2 sets both.
        for (int i = 0, length = campaignData.LevelDatas.Count; i < length; i++)
        {
            if (battleID == campaignData.LevelDatas[i].BattleID)
            {
                mCurStar = campaignData.LevelDatas[i].Star;

                if (i < length - 1 || (isOpenNextLevel == false))
                {
                    isPlayCampaignFx = true;
                }

                if (i < length - 1)
                {
                    isNeedMove = true;
                }

                break;
            }
        }

        // The arrow marks only the newest level with no stars and no effect; every other node
        // returns its arrow to the pool.
        if(!isPlayCampaignFx && mCurStar <= 0)
        {
            CreateArrow();
        }
        else
        {
            if(mArrow != null)
            {
                GameObjPool.instance.Push(mArrow);
                mArrow = null;
            }
        }


        for (int i = 0; i < mCurStar; i++)
        {
            mStars[i].sprite = mPassStar;
        }



        int localCurSectionMaxLevel = ZaldeVex.MonoSingleton<XRole>.instance.GetSectionMaxLevel(mCurSelectCampaign, sectionID - 1);

        // The point animation starts at most once per node, since nothing here clears isHavePoint.
        // It runs only for a starred level that is not the section's last.
        if (localCurSectionMaxLevel > mCurLevlID && mCurStar >0 && !isHavePoint)
        {

            isHavePoint = true;

            ZaldeVex.MonoSingleton<XCampaignAni>.instance.CampaignAniByIndex(mCurLevlID, isPlayCampaignFx, isNeedMove);
        }

        MoveScrollRectToNextCustom(sectionID, levelID);

    }

    /// <summary>
    /// Scrolls only from the node at the end of visible progress. In the furthest open section or
    /// later, that is level nextLevelInfo.y; in earlier sections it is the section's last level.
    /// The target sibling is levelID minus one, so level 4 scrolls to "CustomItem3".
    /// </summary>
    void MoveScrollRectToNextCustom(int curSectionID, int levelID)
    {

        Vector3Int nextLevelInfo = ZaldeVex.MonoSingleton<XRole>.instance.GetNextLevelInfo(mCurSelectCampaign);

        if (curSectionID >= nextLevelInfo.x)
        {
            if (levelID == nextLevelInfo.y)
            {
                SetScroll(levelID - 1);
            }
        }
        else
        {
      
            int maxLevel = ZaldeVex.MonoSingleton<XRole>.instance.GetSectionMaxLevel(mCurSelectCampaign, curSectionID - 1);
            if (levelID == maxLevel)
            {
                SetScroll( maxLevel - 1);
            }
        }
    }

    private void Update()
    {
        // Each frame, the first battle's node keeps the newbie highlight up until it has stars.
        if (mBattleID != XGameConfig.Instance.KFirstBattleID)
        {
            return;
        }

        if (mCurStar > 0)
        {
            return;
        }

        ShowNewbieTip(true);
    }

    /// <summary>
    /// Acts only during the EguideStartCampaign guide step. It adds a NewbieRectParent when first
    /// shown and destroys its rect on hide.
    /// </summary>
    public void ShowNewbieTip(bool isShow)
    {
        if (ZaldeVex.MonoSingleton<XRole>.instance.CurGuideBit() != Msg.TGuideBit.EguideStartCampaign)
        {
            return;
        }
        NewbieRectParent newbieRect = this.GetComponent<NewbieRectParent>();
        if (isShow)
        {
            if (newbieRect == null)
            {
                newbieRect = this.gameObject.AddComponent<NewbieRectParent>();
            }
            newbieRect.CreateNewbieRect(Vector2.zero);
        }
        else if (newbieRect != null)
        {
            newbieRect.DestroyNewbieRect();
        }
    }

    GameObject mArrow;
    bool isHavePoint;
    private void OnDisable()
    {
        // Removes the highlight when the node is hidden.
        NewbieRectParent newbieRect = this.GetComponent<NewbieRectParent>();
        if (newbieRect != null)
        {
            newbieRect.DestroyNewbieRect();
        }
    }

    /// <summary>
    /// Does nothing while an active arrow already exists; otherwise it takes a new one from the
    /// pool under this node and replaces the reference.
    /// </summary>
    public void CreateArrow()
    {
        if(mArrow!= null && mArrow.gameObject.activeSelf)
        {
            return;
        }
        mArrow = GameObjPool.instance.Pool("Prefabs/Main/Campaign/CustomArrow", this.transform);
    }

}
