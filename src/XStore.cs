  /*
   * Drives the chest store screen, rebuilding it each time the object is enabled. Refresh reads
   * the player's active event chests and the fixed base chest ids, looks up each chest's config
   * record, and shows only the slots whose NeedLevel the player's level meets; a section header is
   * hidden when none of its slots is visible. It also shows the dust coin count and rewires the
   * dust button to request the event shop and open it when the reply arrives. A guide-step check
   * then chooses between the choose-your-leader packs and the base packs. The static reference is
   * the last instance to run Awake.
   */
  using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using DG.Tweening;
using SUIFW;
using Config;
using ZaldeVex;
using Msg;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;

public class XStore : MonoBehaviour
{
    /// <summary>
    /// Set in Awake to the instance that awoke last; other screens reach the store through it.
    /// </summary>
    public static XStore sXStore = null;
    void Awake()
    {
        sXStore = this;
    }

    /// <summary>
    /// Assigned 8 in Refresh before the dust button listener is added, and read by that listener
    /// when the button is clicked.
    /// </summary>
    [HideInInspector] // ShopId=8
    public int mShopId = -1;
    public GameObject mGoMain;
    public GameObject mGoOpenChest;
    public Button mBtnOk;
    public Text mChestInfo;   // 提示进一步获取更多宝箱
    public Button mBtnDust;
    public Text mDustNum;
    public GameObject mLimted;
    public List<XPackItem> mListEventPacks = new List<XPackItem>();
    public GameObject mBase;
    public List<XPackItem> mListBasePacks = new List<XPackItem>();
    public GameObject mChooseYourLeader;
    public List<XPackItem> mListChooseYourLeader = new List<XPackItem>();
    public GameObject mDustStore;
    public XPackRewardShow mXPackRewardShow; // 宝箱
    public Button mBtnSettings;
    public ScrollRect mScrollRect;

    public GameObject mPrompt;

    // Use this for initialization
    void Start()
    {
        // OK closes the chest-opening view and returns to the main store view.
        mBtnOk.onClick.AddListener(() =>
        {
            mGoOpenChest.SetActive(false);
            mGoMain.SetActive(true);
        });

        mBtnSettings.onClick.AddListener(EventSettings);
    }

    public void Refresh()
    {
        // Scrolls back to the top on every refresh.
        mScrollRect.verticalNormalizedPosition = 1.0f;
        int count = 0;
        int count1 = 0;

        // （刷新）限时宝箱
        var eventPackData = MonoSingleton<XRole>.instance.GetActiveEventChestList();
        // Number of base chest ids; base slots at or past this count are hidden.
        var len = XConsts.BASE_PACK_ID.Length;
        // A slot past the number of active event chests is hidden; a slot with data is shown only
        // when the level reaches the chest's NeedLevel, and count tallies the shown slots.
        for (int i = 0; i < mListEventPacks.Count; i++)
        {
            if (i < eventPackData.Count)
            {
                // GroupId * 100 + Tier
                int chestId = eventPackData[i].GroupId * 100 + eventPackData[i].Tier;
                chest.Types.Record staticData = CfgMgr.GetRecordById(CfgMgr.GetTable<chest>(), chestId);

                if (MonoSingleton<XRole>.instance.RoleInfo.Level >= staticData.NeedLevel)
                {
                    mListEventPacks[i].gameObject.SetActive(true);
                    mListEventPacks[i].Refresh(eventPackData[i]);
                    count++;
                }
                else
                {
                    mListEventPacks[i].gameObject.SetActive(false);
                }
            }
            else
            {
                mListEventPacks[i].gameObject.SetActive(false);
            }
        }
        // The limited-time section is shown only when at least one event slot is visible.
        if (count <= 0)
        {
            mLimted.SetActive(false);
        }
        else
        {
            mLimted.SetActive(true);
        }

        // 基础宝箱
        for (int i = 0; i < mListBasePacks.Count; i++)
        {
            if (i < len)
            {
                chest.Types.Record staticData = CfgMgr.GetRecordById(CfgMgr.GetTable<chest>(), XConsts.BASE_PACK_ID[i]);
                if (MonoSingleton<XRole>.instance.RoleInfo.Level >= staticData.NeedLevel)
                {
                    mListBasePacks[i].gameObject.SetActive(true);
                    mListBasePacks[i].Refresh(XConsts.BASE_PACK_ID[i]);
                    count1++;
                }
                else
                {
                    mListBasePacks[i].gameObject.SetActive(false);
                }
            }
            else
            {
                mListBasePacks[i].gameObject.SetActive(false);

            }
        }

        // This visibility is overwritten by the guide-step check below, which sets mBase in both
        // branches.
        if (count1 <= 0)
        {
            mBase.SetActive(false);
        }
        else
        {
            mBase.SetActive(true);
        }

        UpdateDustStoreCoinInfo();

        mShopId = 8;
        // Refresh runs on every OnEnable, so old listeners are removed first; otherwise each
        // enable would add another shop request per click.
        mBtnDust.onClick.RemoveAllListeners();
        mBtnDust.onClick.AddListener(() =>
        {
            // The event store is opened only after the response arrives, and its EndTime is passed
            // on.
            MonoSingleton<XRole>.instance.ReqRefreshEventShop(mShopId, (rsp) =>
            {
                SUIFW.UIManager.GetInstance().ShowUIForms("XEventStore");
                XEventStore.sXEventStore.Refresh(mShopId, rsp.EndTime);
            });

        });

        TGuideBit curBit = MonoSingleton<XRole>.instance.CurGuideBit();
        // During the choose-hero guide step the leader packs replace the base packs; slot i reads
        // KNewbieHeroSingleChest[i], so that config needs at least as many entries as
        // mListChooseYourLeader.
        if (curBit == TGuideBit.EguideChooseHero)
        {
            mChooseYourLeader.SetActive(true);
            mBase.SetActive(false);
            for (int i = 0; i < mListChooseYourLeader.Count; i++)
            {
                mListChooseYourLeader[i].RefreshChooseYourLeader(XGameConfig.Instance.KNewbieHeroSingleChest[i]);
            }
        }
        else
        {
            // Outside that step mBase is forced active even when no base slot passed the level
            // check.
            mListChooseYourLeader[0].transform.parent.gameObject.SetActive(false);
            mChooseYourLeader.SetActive(false);
            mBase.SetActive(true);
        }

        if (MonoSingleton<XRole>.instance.CanShowBasePackNewbieRect())
        {
            XMainGeneralMethod.RefreshPrompt(true, mPrompt);
        }
        else
        {
            XMainGeneralMethod.RemovePromptAni(mPrompt);
        }
    }

    void EventSettings()
    {
        SUIFW.UIManager.GetInstance().ShowUIForms("XFormSetting");
    }

    /// <summary>
    /// Each time the store is shown, it is rebuilt from current role data.
    /// </summary>
    void OnEnable()
    {
        Refresh();
    }

    public void UpdateDustStoreCoinInfo()
    {
        // GetItemAnyway is expected to return an item even when the player holds none, since Nums
        // is read without a null check.
        var val = MonoSingleton<XRole>.instance.GetItemAnyway(TItemType.Eloot, 300020).Nums;
        mDustNum.text = val.ToString();
    }
}
