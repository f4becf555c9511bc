/*
 * Drives the five-tab function menu at the bottom of the main screen. Tab position 0–4 is shared
 * by the button, icon image, background object and sprite name, and mCurIndex records the selected
 * tab. Awake computes the zoom factor. Start insets the canvas layers on notched screens, reads
 * the newbie-guide flags and selects tab 0. RefreshInterfaceInfo must fill mListGameobject before
 * any tab switch, and CreateUI wires the click handlers. Guide prompts are NewbieRectParent
 * rectangles attached to tab icons, added on demand and destroyed when the prompt no longer
 * applies.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using ZaldeVex;
using SUIFW;
using System.Collections.Generic;
using System;

/// <summary>
/// 主界面下方的功能菜单
/// </summary>
public class XMenu : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so it holds the most recently awakened instance; other code reaches the
    /// menu through it.
    /// </summary>
    public static XMenu sXMenu;

    /// <summary>
    /// Badge text and its container, written and toggled only by RefreshMenuTipLabel.
    /// </summary>
    public Texts mMailSum;
    public GameObject mMailSunParent;

    /// <summary>
    /// 当前的Index
    /// </summary>
    private int mCurIndex;

    #region 适配刘海屏需求

    private string[] mArrFunName = { "STORE", "CARDS", "PLAY", "GUILD", "INBOX" };

    //功能菜单按钮
    public List<Button> mListBtn = new List<Button>();

    //功能菜单按钮的文本
    public List<Text> mListText = new List<Text>();

    //功能菜单按钮的图片
    public List<Image> mListImage = new List<Image>();

    //是否需要缩放
    [HideInInspector]
    public bool mIsZoom;

    //缩放比例
    [HideInInspector]
    public float mZoomFactor;

    //Normal节点
    [HideInInspector]
    public GameObject mNormal;

    //功能背景
    [HideInInspector]
    public List<GameObject> mListGameobject = new List<GameObject>();

    [HideInInspector]
    public string mSelectColor = "#DDD37DFF";

    [HideInInspector]
    public string mUnSelectColor = "#9A9494FF";

    //选择你的队长 词条
    [HideInInspector]
    public bool mIsNeedChooseYourLeader = false;

    //设置队长
    [HideInInspector]
    public bool mIsNeedSetLeader = false;

    //升级公会的引导
    [HideInInspector]
    public bool mIsNeedUpgrade = false;

    /// <summary>
    /// Values 0–4 match positions in mListBtn, mListImage and mListGameobject and the numeric
    /// suffixes of sprite and prefab names; the code casts them to int to index those lists.
    /// </summary>
    private enum eFunIndex
    {
        STORE,
        CARDS,
        PLAY,
        GUILD,
        INBOX,
    }

    #endregion 适配刘海屏需求

    private void Awake()
    {
        sXMenu = this;
        //判断是否需要缩放
        mIsZoom = GetIsNeedZoomOut(out mZoomFactor);
        // Looked up by scene path; the result is null if no object exists at Canvas/Normal.
        mNormal = GameObject.Find("Canvas/Normal");
    }

    private void Start()
    {
        // The guide flags are read before ResetInterface(0), so its RefreshPrompt calls see them.
        // ResetInterface indexes mListGameobject, so that list must already hold one entry per
        // button.
        AdaptationLiuHai();
        RefreshNeedChooseYourLeader();
        RefreshNeedSetLeader();
        RefreshNeedUpgrade();
        ResetInterface(0);
    }

    /// <summary>
    /// 在new出CanvasUI后调用
    /// 获取UI的信息
    /// </summary>
    public void RefreshInterfaceInfo()
    {
        // Loads one background per button, so entry i belongs to tab i. With five buttons the list
        // becomes function0..function4, then bgUp and bgDown at indexes 5 and 6, which the tab
        // code never touches.
        for (int i = 0; i < mListBtn.Count; i++)
        {
            mListGameobject.Add(ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Main/function" + i.ToString(), XCanvas.Instance.m__NorMain));
        }
        mListGameobject.Add(ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Main/bgUp", XCanvas.Instance.m__FixedMain));
        mListGameobject.Add(ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Main/bgDown", XCanvas.Instance.m__FixedMain));
    }

    /// <summary>
    /// 重置界面，使其回归最初始的状态
    /// </summary>
    public void ResetInterface(int index)
    {
        // Walks every tab so that only the index tab ends up lit and showing its background; all
        // others are dimmed and hidden.
        for (int i = 0; i < mListBtn.Count; i++)
        {
            if (i == index)
            {
                LightUp(index);
                mListGameobject[index].SetActive(true);
            }
            else
            {
                LightDown(i);
                mListGameobject[i].SetActive(false);
            }
        }
        mCurIndex = index;
        // Runs after mCurIndex is set, because RefreshPrompt hides the prompt on whichever tab is
        // current.
        RefreshPrompt(mIsNeedChooseYourLeader, (int)eFunIndex.STORE);
        RefreshPrompt(mIsNeedSetLeader, (int)eFunIndex.CARDS);
    }

    /// <summary>
    /// 给按钮添加事件
    /// </summary>
    private void AddEvents()
    {
        for (int i = 0; i < mListBtn.Count; i++)
        {
            // A fresh copy of i for each iteration; the lambda captures j, so every button keeps
            // its own index instead of sharing the loop variable.
            int j = i;
            mListBtn[j].onClick.AddListener(() =>
            {
                // Only a click on a different tab swaps visuals and runs the per-tab action.
                // LightDown uses the old mCurIndex, so mCurIndex is updated last.
                if (j != mCurIndex)
                {
                    LightUp(j);
                    mListGameobject[j].SetActive(true);
                    LightDown(mCurIndex);
                    mListGameobject[mCurIndex].SetActive(false);
                    mCurIndex = j;
                    //点击到对应功能的时候对应处理、
                    switch (j)
                    {
                        case 0:
                            {
                                // A vertical normalized position of 1 scrolls the store list to
                                // its top.
                                XStore.sXStore.mScrollRect.verticalNormalizedPosition = 1.0f;
                            }
                            break;
                        case 1:
                            {
                                XCards.sXCards.RefreshInterfaceInfo();
                            }
                            break;
                        case 2:
                            {
                                CampaignManager.sInstance.CloseCurCampaign();
                                CampaignActivityMar.Instance.CloseCurCampaign();

                            }
                            break;
                        case 3:
                            {

                            }
                            break;
                        case (int)eFunIndex.INBOX:
                            {
                                // Mail is re-requested only when XRole marks the inbox stale; the
                                // reply goes to InBox.sInstance.OnRecvMailList.
                                if (ZaldeVex.MonoSingleton<XRole>.instance.isNeedRefreshInbox)
                                {
                                    ZaldeVex.MonoSingleton<XRole>.instance.ReqMailList(InBox.sInstance.OnRecvMailList);
                                }
                            }
                            break;
                    }
                }
                // Runs on every click, including a click on the current tab. Any tab except GUILD
                // closes the state forms and the guild top form.
                if (j != (int)eFunIndex.GUILD)
                {
                    UIManager.GetInstance().CloseUIFormsOfState();
                    UIManager.GetInstance().CloseUIForms("JoinOrCreateGuildTopUIForm");
                }
                RefreshPrompt(mIsNeedChooseYourLeader, (int)eFunIndex.STORE);
                RefreshPrompt(mIsNeedSetLeader, (int)eFunIndex.CARDS);

            });
        }
    }

    private void Update()
    {
        // Checked every frame, so the PLAY-tab prompt follows tab changes while this guide step is
        // active.
        if (ZaldeVex.MonoSingleton<XRole>.instance.CurGuideBit() == Msg.TGuideBit.EguideStartCampaign)
        {
            RefreshNeedChooseYourCam();
        }
    }

    /// <summary>
    /// 打开玩家公会界面
    /// </summary>
    public void OpenGuildByXPlayerfileUIForm(int functionIndex, long guildID)
    {
        // The tab switches at once, and the guild form opens only when the clan-info reply arrives
        // in the callback.
        OpenFunctionByIndex(functionIndex);
        ZaldeVex.MonoSingleton<XRole>.instance.ReqClanInfo(guildID, 
            guild =>
            {
                UIManager.GetInstance().CloseUIForms("JoinOrCreateGuildUIForm");
                BaseUIForm guildForm = UIManager.GetInstance().ShowUIForms("GuildUIForm");
                // For the player's own clan, the form is shown without an InitUIForm call. For any
                // other clan, it is initialised with the fetched data.
                if (ZaldeVex.MonoSingleton<XRole>.instance.Clan.Profile.ID != guildID)
                {
                    guildForm.InitUIForm(guild.Clan);
                } 
            });
    }

    /// <summary>
    /// 打开不同的功能界面
    /// </summary>
    /// <param name="index"></param>
    public void OpenFunctionByIndex(int index)
    {
        // Same visual swap as a button click, but without the per-tab action, form closing or
        // prompt refresh. An index outside the lists throws ArgumentOutOfRangeException from the
        // list indexer.
        if (index != mCurIndex)
        {
            LightUp(index);
            mListGameobject[index].SetActive(true);
            LightDown(mCurIndex);
            mListGameobject[mCurIndex].SetActive(false);
            mCurIndex = index;
        }
    }

    /// <summary>
    /// 菜单选中时，高亮对应菜单。
    /// </summary>
    /// <param name="index">Index.</param>
    private void LightUp(int index)
    {
        // The sprite name is built from the index. For example, tab 2 loads "functionLight2", and
        // LightDown loads "function2".
        mListImage[index].sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "functionLight" + index.ToString());
    }

    /// <summary>
    /// 选择其它菜单时，已选中的菜单回归暗色
    /// </summary>
    private void LightDown(int index)
    {
        mListImage[index].sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "function" + index.ToString());
    }

    /// <summary>
    /// 刷新菜单下标签显示（邮件及好友请求数）
    /// </summary>
    /// <param name="refreshType">
    /// refreshType为4时，刷新邮件数与好友请求数之和；
    /// 其余值不做处理。
    /// </param>
    public void RefreshMenuTipLabel(int refreshType)
    {
        switch (refreshType)
        {
            case 0:

                break;
            case 1:

                break;
            case 2:

                break;
            case 3:

                break;
            case 4:
                // Mail count plus pending friend requests. For example, 3 mails and 2 requests
                // show "5" with the badge visible, while a total of 0 hides the badge.
                int n = ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.MailNums + ZaldeVex.MonoSingleton<XRole>.instance.ReqFriendList.Count;
                mMailSum.text = n.ToString();
                if (n > 0)
                    mMailSunParent.SetActive(true);
                else
                {
                    mMailSunParent.SetActive(false);
                }
                break;
        }
    }

    public void CreateUI()
    {
        // Reapplies the current tab, then wires clicks, then fills the badge. Each AddEvents call
        // adds another listener to every button.
        ResetInterface(mCurIndex);
        AddEvents();
        RefreshMenuTipLabel(4);
    }

    #region 适配刘海屏需求

    /// <summary>
    /// 判断是否需要缩放
    /// </summary>
    /// <returns>是否缩放。</returns>
    /// <param name="zoomFactor">返回的缩放因子。</param>
    private bool GetIsNeedZoomOut(out float zoomFactor)
    {
        // Width over height, so portrait screens give values below 1.
        float radio = (float)Screen.width / (float)Screen.height;
        float max = 9.0f / 16.0f;
        float target = 1024.0f / 1366.0f;
        // Screens no wider than 9:16 are not zoomed. For example, 1080x1920 gives 0.5625, which
        // equals max, so zoomFactor is 0 and the result is false.
        if (radio > max)
        {
            // Shrinks linearly from 1 at 9:16 to 0.7 at 1024:1366. For example, 1536x2048 gives a
            // ratio of 0.75, which yields about 0.70.
            zoomFactor = (1.0f - (radio - max) * (0.3f) / (target - max));
            return true;
        }
        zoomFactor = 0.0f;
        return false;
    }

    /// <summary>
    /// 根据适配需要缩放物体。
    /// </summary>
    /// <param name="tra">Tra.</param>
    public void Adaptation(Transform tra)
    {
        // When zoom is off, the transform's scale is left unchanged.
        if (mIsZoom)
            tra.localScale = Vector3.one * mZoomFactor;
    }

    //是否选择你的领队标志位
    private void RefreshNeedChooseYourLeader()
    {
        var bit = ZaldeVex.MonoSingleton<XRole>.instance.CurGuideBit();
        // Only sets the flag to true; nothing in this class sets it back to false.
        // RefreshNeedSetLeader behaves the same way.
        if (bit == Msg.TGuideBit.EguideChooseHero)
        {
            mIsNeedChooseYourLeader = true;
        }
    }

    //设置队长
    private void RefreshNeedSetLeader()
    {
        var bit = ZaldeVex.MonoSingleton<XRole>.instance.CurGuideBit();
        if (bit == Msg.TGuideBit.EguideSetLeader)
        {
            mIsNeedSetLeader = true;
        }
    }

    //是否需要引导升级公会
    private void RefreshNeedUpgrade()
    {
        // Unlike the two flags above, this one is recomputed in both directions from the guide
        // state.
        mIsNeedUpgrade = !ZaldeVex.MonoSingleton<XRole>.instance.IsGuideDone(Msg.TGuideBit.EguildUpgrade);
    }

    //选择你的关卡
    private void RefreshNeedChooseYourCam()
    {
        NewbieRectParent camNewbie = mListImage[(int)eFunIndex.PLAY].GetComponent<NewbieRectParent>();
        // Shows the guide rectangle on the PLAY icon while another tab is current and removes it
        // once PLAY is selected. The component is added once and then reused.
        if (mCurIndex != (int)eFunIndex.PLAY)
        {
            if (camNewbie == null)
            {
                camNewbie = mListImage[(int)eFunIndex.PLAY].gameObject.AddComponent<NewbieRectParent>();
            }
            camNewbie.CreateNewbieRect(new Vector2(-20, -20));
        }
        else
        {
            if (camNewbie != null)
            {
                camNewbie.DestroyNewbieRect();
            }
        }
    }

    //打开提示
    public void RefreshPrompt(bool isPrompt, int index)
    {
        // Shows a prompt only when the flag is set and the tab is not the selected one. Otherwise,
        // any existing prompt rectangle on that icon is destroyed.
        if (isPrompt && mCurIndex != index)
        {
            NewbieRectParent newbie = null;
            if (mListImage[index].GetComponent<NewbieRectParent>() != null)
            {
                newbie = mListImage[index].GetComponent<NewbieRectParent>();
            }
            else
            {
                newbie = mListImage[index].gameObject.AddComponent<NewbieRectParent>();
            }
            newbie.CreateNewbieRect(new Vector2(-20, -20));
        }
        else if (mListImage[index].GetComponent<NewbieRectParent>() != null)
        {
            NewbieRectParent zuduiXinshou = mListImage[index].GetComponent<NewbieRectParent>();
            zuduiXinshou.DestroyNewbieRect();
        }
    }

    //支持iPhoneX、iPhoneXS、iPhoneXS Max、iPhoneXR。
    private void AdaptationLiuHai()
    {
        int iPhoneXWidth = 828;
        int iPhoneXHeight = 1792;
        int iPhoneXSWidth = 1125;
        int iPhoneXSHeight = 2436;
        int iPhoneXSMaxWidth = 1242;
        int iPhoneXSMaxHeight = 2688;
        int changeHeight = 70;

        // Exact pixel matches only, so a swapped width and height or any other size leaves the
        // layout unchanged.
        if ((Screen.width == iPhoneXWidth && Screen.height == iPhoneXHeight)
        || (Screen.width == iPhoneXSWidth && Screen.height == iPhoneXSHeight)
        || (Screen.width == iPhoneXSMaxWidth && Screen.height == iPhoneXSMaxHeight))
        {
            RectTransform normal = GameObject.Find("Canvas/Normal").transform as RectTransform;
            RectTransform Fixed = GameObject.Find("Canvas/Fixed").transform as RectTransform;
            RectTransform PopUp = GameObject.Find("Canvas/PopUp").transform as RectTransform;

            // A bottom offset of 70 raises the lower edge, and a top offset of -70 lowers the
            // upper edge; the horizontal offsets are kept. The same inset is applied to all three
            // canvas layers.
            normal.offsetMin = new Vector2(normal.offsetMin.x, changeHeight);
            normal.offsetMax = new Vector2(normal.offsetMax.x, -changeHeight);

            Fixed.offsetMin = new Vector2(Fixed.offsetMin.x, changeHeight);
            Fixed.offsetMax = new Vector2(Fixed.offsetMax.x, -changeHeight);

            PopUp.offsetMin = new Vector2(PopUp.offsetMin.x, changeHeight);
            PopUp.offsetMax = new Vector2(PopUp.offsetMax.x, -changeHeight);
        }
    }

    #endregion 适配刘海屏需求
}
