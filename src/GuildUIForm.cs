/*
 * Shows a guild panel either for the player's own clan, read from XRole.instance.RoleInfo.Clan, or
 * for another clan passed to InitUIForm. In the second case the leader buttons are hidden and a
 * join or apply button is shown. Member rows and join-application rows come from GameObjPool and
 * are tracked in two lists, so ClearUI and the handlers can push them back. While enabled, the
 * form listens on UINotificationCenter and patches the header, member rows or application rows in
 * place; each handler stamps its notification kinds in mEventTime. On each enable, RefreshALLUI
 * compares those stamps with the role's own times and rebuilds when the role data changed at or
 * after the form's last update.
 */
using ZaldeVex;
using Config;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Msg;
using SUIFW;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GuildUIForm : BaseUIForm
{
    private bool mIsFirstEnterEnable = false;
    /// <summary>
    /// Turned off and on again after a content change, which makes Unity rebuild the outer layout
    /// at once.
    /// </summary>
    public VerticalLayoutGroup mLayout;
    public Texts mTopLabel;
    public Images mGuildIcon;
    public Texts mGuildTag;
    public Images mGuildCountryIocn;
    public Texts mGuildDes;
    public Texts mGuildName;
    public Texts mGuildPeopleAndJoinType;
    public Button mEditorBtn;
    public Button mSharedBtn;
    public Button mLeaveBtn;
    public Button mBackBtn;
    public GameObject mEventsLayout;             //申请事件
    public GameObject mMemberLayout;                //参与者
    public GameObject mLeaderLayout;
    /// <summary>
    /// These three groups are toggled the same way, after a short timer, so rows spawned this frame
    /// get laid out.
    /// </summary>
    private VerticalLayoutGroup mLeaderVerticalLayout;
    private VerticalLayoutGroup mEventsVerticalLayout;
    private VerticalLayoutGroup mMemberVerticalLayout;
    /// <summary>
    /// Both fields point at the clan's own repeated fields once HaveGuildInitDBItem has run, so
    /// they see later changes to that clan object.
    /// </summary>
    RepeatedField<ClanEvent> mEvents = new RepeatedField<ClanEvent>();
    RepeatedField<RoleBriefInfo> mMembers = new RepeatedField<RoleBriefInfo>();

    /// <summary>
    /// Pooled rows currently on screen; each must be pushed back to GameObjPool before its list is
    /// cleared.
    /// </summary>
    List<GuildEventItem> mGuildEventItemArry = new List<GuildEventItem>();
    List<MemberItem> mMemberItemArry = new List<MemberItem>();
    LayoutElement mLeaderLayoutElement;             //布局面板 用来定义高度     
    LayoutElement mEventsLayoutElement;
    LayoutElement mMemberLayoutElement;
    /// <summary>
    /// Their measured heights are copied into the matching LayoutElement in RefreshALLUI.
    /// </summary>
    RectTransform mLeaderLayoutRect;
    RectTransform mEventsLayoutRect;
    RectTransform mMemberLayoutRect;
    //other
    Transform mBgUp;
    /// <summary>
    /// OnDisable moves mBgUp back under mFixedTra when it finds it parented to mScriptMgrTra.
    /// </summary>
    Transform mFixedTra;
    Transform mScriptMgrTra;
    /// <summary>
    /// The clan being viewed, set by InitUIForm; stays null until that is called.
    /// </summary>
    Clan mOtherGuild;
    public GameObject mAkeyItem;
    public Texts mCurPeoples;
    public Button mAkeyApply;
    public GameObject mGuildLeaderBtnCont;
    public Button mAddOtherBtn;    
    public Images mAddOtherImages;
    public Texts mAddOtherBtnLabel;
    /// <summary>
    /// True from InitUIForm until OnDisable. It picks the clan whose tag member rows show, and
    /// stops Start from loading the own clan.
    /// </summary>
    bool mIsLoockOtherGuild = false;
    /// <summary>
    /// Replaced in Awake by the loaded "Gray" material; while mAddOtherImages uses it, the join
    /// button's click handler returns early.
    /// </summary>
    public Material mAddMaterial;
    /// <summary>
    /// 全部刷新企业UI
    /// </summary>
    bool isRefreshALLUI = false;
    /// <summary>
    /// One timestamp per notification kind. It is compared with XRole.instance.mEventTime to tell
    /// whether this form missed updates while disabled.
    /// </summary>
    Dictionary<NotificationMsg, long> mEventTime = new Dictionary<NotificationMsg, long>();

    /// <summary>
    /// 常规
    /// </summary>
    private void Awake()
    {
        CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.Pentrate;
        // Sends ReqClanResponseApply with -1 and EroDisagree for the whole list; on the reply
        // every application row is pooled and the events area is hidden.
        mAkeyApply.onClick.AddListener(() =>
         {
             XRole.instance.ReqClanResponseApply(-1, TRequestOpt.EroDisagree, (ClanResponseApplyA a) =>
             {
                 GuildEventItemArryClear();
                 IsShowEventsLayout(false);
             });
         });
        mLeaveBtn.onClick.AddListener(() =>
        {
            // The dialog gets its text keys and action name as a string array.
            BaseUIForm leaveGuildForm = UIManager.GetInstance().ShowUIForms("DialogUIForm");
            string[] objs = new string[] { "ESelfLeaveClan", "LEAVE_GUILD", "IS_LEAVE", "CANCLE", "CONFIM" };
            leaveGuildForm.InitUIForm((object)objs);
        });
        mSharedBtn.onClick.AddListener(() =>
        {
        });
        mBackBtn.onClick.AddListener(() =>
        {
            // The form closes first, then opens the main guild form if the role is in a clan (ID >
            // 0), otherwise the join-or-create form.
            CloseUIForm();
            if (XRole.instance.RoleInfo.Clan.Profile.ID > 0)
            {
                GuildMainUIForm.ShowMe();
            }
            else
            {
                UIManager.GetInstance().ShowUIForms("JoinOrCreateGuildUIForm");
            }
        });
        mEditorBtn.onClick.AddListener(() =>
        {
            // Only the member whose Id matches the role and whose title is Eleader may edit; for
            // anyone else the click does nothing.
            bool leader = false;
            for (int i = 0; i < mMembers.Count; i++) {
                if (mMembers[i].Id == XRole.instance.RoleInfo.Id && mMembers[i].Title == TClanTitle.Eleader)
                {
                    leader = true;
                }
            }

            if (!leader)
            {
                return;
            }
            CloseUIForm();
            CreateOrEditorGuildItem createGuildItem =
            OpenUIForm("CreateOrEditorGuildItem") as CreateOrEditorGuildItem;
            createGuildItem.InitGuildItem(true);
        });
        mAddOtherBtn.onClick.AddListener(() =>
        {
            if (mOtherGuild == null)
            {
                XDebug.Log("mOtherGuild is null");
            }
            // Materials are matched by name, so a grayed-out button ignores clicks.
            if (mAddOtherImages.material.name == mAddMaterial.name)
            {
                return;
            }
            // Free-join clans are joined right away. The reply closes both join-or-create forms,
            // rebuilds from the role's clan and switches to the main guild form.
            if (mOtherGuild.Profile.JoinType == TClanJoinType.EjoinFree)
            {
                XRole.instance.ReqClanJoin(mOtherGuild.Profile.ID, (ClanJoinA a) =>
                {
                    UIManager.GetInstance().CloseUIForms("JoinOrCreateGuildUIForm");
                    UIManager.GetInstance().CloseUIForms("JoinOrCreateGuildTopUIForm");
                    RefreshUI();
                    CloseUIForm();
                    GuildMainUIForm.ShowMe();
                });
            }
            else if(mOtherGuild.Profile.JoinType == TClanJoinType.EjoinApplication)
            {
                BaseUIForm joinGuildForm = UIManager.GetInstance().ShowUIForms("DialogUIForm");
                // The clan ID travels as the last string of the dialog's array.
                string[] objs = new string[] { "EApplyJoinClan", "JOIN_GUILD", "JOIN_GUILD", "CANCLE", "CONFIM",mOtherGuild.Profile.ID.ToString()};
                joinGuildForm.InitUIForm((object)objs);
            }
            else
            {
                // Join types other than free or application only gray the button, so later clicks
                // return at the material check.
                mAddOtherImages.material = mAddMaterial;
            }
        });
        // GameObject.Find returns null for a missing path, so these three objects must exist when
        // Awake runs or .transform throws.
        mBgUp = GameObject.Find("bgUp").transform;
        mFixedTra = GameObject.Find("Fixed/__main").transform;
        mScriptMgrTra = GameObject.Find("_ScriptMgr").transform;
        mLeaderLayout.SetActive(true);

        mLeaderVerticalLayout = mLeaderLayout.GetComponent<VerticalLayoutGroup>();
        mEventsVerticalLayout = mEventsLayout.GetComponent<VerticalLayoutGroup>();
        mMemberVerticalLayout = mMemberLayout.GetComponent<VerticalLayoutGroup>();
        mLeaderLayoutRect = mLeaderLayout.GetComponent<RectTransform>();
        mEventsLayoutRect = mEventsLayout.GetComponent<RectTransform>();
        mMemberLayoutRect = mMemberLayout.GetComponent<RectTransform>();
        mLeaderLayoutElement = mLeaderLayout.GetComponent<LayoutElement>();
        mEventsLayoutElement = mEventsLayout.GetComponent<LayoutElement>();
        mMemberLayoutElement = mMemberLayout.GetComponent<LayoutElement>();
        // Overrides any material assigned in the inspector.
        mAddMaterial = MonoSingleton<BundleMgr>.instance.LoadBundleAsset<Material>("Gray");
        // A null material makes the Image use the default UI material, which is the enabled look.
        mAddOtherImages.material = null;
        // All ten kinds start with the same stamp. RefreshALLUI checks only the keys present here,
        // and Dictionary.Add would throw on a repeated key.
        long time = XTools.GetTimeStamp();
        mEventTime.Add(NotificationMsg.CreateGuildSuccess, time);
        mEventTime.Add(NotificationMsg.ClanProfileNotifyToClan, time);
        mEventTime.Add(NotificationMsg.EditorGuild, time);
        mEventTime.Add(NotificationMsg.ClanOnlineNumsNotify, time);
        mEventTime.Add(NotificationMsg.NewGuildEvent, time);
        mEventTime.Add(NotificationMsg.ClanOnLeavedNotifyToClan, time);
        mEventTime.Add(NotificationMsg.ClanOnJoinedNotifyToClan, time);
        mEventTime.Add(NotificationMsg.OnClanChangeToNull, time);
        mEventTime.Add(NotificationMsg.ClanChangeTitleNotifyToClan, time);
        mEventTime.Add(NotificationMsg.ClanChangeLeaderNotifyToClan, time);
    }
    /// <summary>
    /// 初始化自己集团数据
    /// </summary>
    void HaveGuildInitDBItem()
    {
        // Aliases the clan's lists rather than copying them; ChangeTitle later rebuilds from
        // whatever was aliased last.
        Clan guild = XRole.instance.RoleInfo.Clan;
        mEvents = guild.Applications.Events;
        mMembers = guild.Members.BriefInfos;
    }
    /// <summary>
    /// 其他
    /// </summary>
    private void Start()
    {
        // Start runs after the first OnEnable. If InitUIForm has already switched to another clan,
        // loading the own clan here would overwrite it.
        if (mIsLoockOtherGuild == false)
        {
            RefreshUI();
        }
    }
    public override void InitUIForm(IMessage message)
    {
        // Old rows are pooled before the other clan's rows are built, so rows from both clans
        // never mix.
        ClearUI();
        mIsLoockOtherGuild = true;
        XDebug.Log("GuildUIForm InitUIForm");
        mOtherGuild = message as Clan;
        mAddOtherImages.material = null;
        // Swaps the leader buttons for the join button; OnDisable swaps them back.
        if (mAddOtherBtn.gameObject.activeSelf == false)
        {
            mAddOtherBtn.gameObject.SetActive(true);
        }
        if (mGuildLeaderBtnCont.activeSelf)
        {
            mGuildLeaderBtnCont.SetActive(false);
        }

        // Free clans read JOIN and application clans read APPLY; any other type keeps the old
        // label and shows the gray material.
        if (mOtherGuild.Profile.JoinType == TClanJoinType.EjoinFree)
        {
            mAddOtherBtnLabel.text = Translator.Instance.GetText("JOIN");
        }
        else if (mOtherGuild.Profile.JoinType == TClanJoinType.EjoinApplication)
        {
            mAddOtherBtnLabel.text = Translator.Instance.GetText("APPLY");
        }
        else
        {
            mAddOtherImages.material = mAddMaterial;
        }
        TopUIItem(mOtherGuild);
        ShowMembers(mOtherGuild.Members.BriefInfos);
        // The member count minus one covers the non-leader rows when exactly one member is the
        // leader. For example, 3 members give 116.9 + 242 × 2 = 600.9. ShowMembers has already set
        // the same value.
        int num = mOtherGuild.Members.BriefInfos.Count-1;
        mMemberLayoutElement.preferredHeight = 116.9f + 242 * num;
        mLayout.enabled = false;
        mLayout.enabled = true;
    }
    private void OnEnable()
    {
        // Each handler added here has a matching removal in OnDisable. A handler left behind would
        // keep firing on a disabled form.
        UINotificationCenter.Instance().AddEventHandler(GlobalDefineNotification.GuildApplyEventOpt, GuildEventItemArryClearOne);
        UINotificationCenter.Instance().AddEventHandler(GlobalDefineNotification.NewGuildEvent, NewGuildEvent);
        UINotificationCenter.Instance().AddEventHandler(GlobalDefineNotification.GuildOtherLeave, LeavedNotifyToClan);
        UINotificationCenter.Instance().AddEventHandler(GlobalDefineNotification.GuildSelfLeave, SelfLeaveGuild);
        UINotificationCenter.Instance().AddEventHandler(GlobalDefineNotification.EditorRefreshTopUIItem, EditorRefreshTopUIItem);
        UINotificationCenter.Instance().AddEventHandler(GlobalDefineNotification.GuildEditorTopUI, EditorRefreshTopUIItem);
        UINotificationCenter.Instance().AddEventHandler(GlobalDefineNotification.GuildIsApplyJoin, ApplyToJoin);
        UINotificationCenter.Instance().AddEventHandler(GlobalDefineNotification.GuildApplyOtherJoin, JoinedNotifyToClan);
        UINotificationCenter.Instance().AddEventHandler(GlobalDefineNotification.GuildOtherChangeTitle, EditorRefreshTopUIItem);
        UINotificationCenter.Instance().AddEventHandler(GlobalDefineNotification.ChangeTitle, ChangeTitle);
        UINotificationCenter.Instance().AddEventHandler(GlobalDefineNotification.ChangeLeader, ChangeTitle);
        // The header is filled only when the role belongs to a clan.
        ClanProfile profile = XRole.instance.RoleInfo.Clan.Profile;
        if (profile != null && profile.ID > 0)
        {
            TopUIItem(XRole.instance.RoleInfo.Clan);
        }
        // Rebuilds from the own clan when another clan has been viewed before and no own members
        // are loaded yet.
        if (mOtherGuild != null && mMembers.Count<=0 && profile != null && profile.ID > 0)
        {
            RefreshUI();
        }
        //界面刷新
        RefreshALLUI();
        // Forces the outer layout to recalculate after the refresh.
        mLayout.enabled = false;
        mLayout.enabled = true;
    }
    /// <summary>
    /// 全部刷新UI
    /// </summary>
    void RefreshALLUI()
    {
        //数据时间差异检测
        var notificationDic = XRole.instance.mEventTime;
        // Collects the kinds that triggered a rebuild so their stamps can be renewed after the
        // loop.
        List<NotificationMsg> keyList = new List<NotificationMsg>();
        foreach (var pair in mEventTime)
        {
            // A kind is stale when the role's time is not older than this form's (stamps are whole
            // seconds). RefreshUI runs once for each stale kind, so several stale kinds mean several
            // full rebuilds.
            if (notificationDic.ContainsKey(pair.Key) && notificationDic[pair.Key] >= pair.Value)
            {
                // Keeps RefreshUI from writing mEventTime while this loop enumerates it; the
                // stamps are written afterwards instead.
                isRefreshALLUI = true;
                keyList.Add(pair.Key);
                RefreshUI();
            }
        }
        long time = XTools.GetTimeStamp();
        // Every refreshed kind gets the same new stamp, so it counts as stale again only after the
        // role records a later change.
        keyList.ForEach((p) => { mEventTime[p] = time; });
        isRefreshALLUI = false;
        keyList.Clear();
        // Fixes the current measured heights as preferred heights for the parent layout.
        mEventsLayoutElement.preferredHeight = mEventsLayoutRect.rect.height;
        mLeaderLayoutElement.preferredHeight = mLeaderLayoutRect.rect.height;
    }
    public void RefreshUI()
    {
        // A direct call stamps CreateGuildSuccess; during RefreshALLUI the stamps are set after
        // its loop instead.
        if (isRefreshALLUI == false)
        {
            mEventTime[NotificationMsg.CreateGuildSuccess] = XTools.GetTimeStamp();
        }
        // Order matters: rows are pooled before new ones are pooled out, and the data aliases must
        // be set before the loops read them.
        ClearUI();
        HaveGuildInitDBItem();
        TopUIItem(XRole.instance.RoleInfo.Clan);
        bool haveApply = false;
        // Once the clan's join type is application, haveApply turns true for any event, whatever
        // its type; with zero events it stays false and the area is hidden.
        for (int i = 0; i < mEvents.Count; i++)
        {
            if (XRole.instance.Clan.Profile.JoinType == TClanJoinType.EjoinApplication)
            {
                if (mEvents[i].EventType == TClanEventType.EclanEventApplication)
                {
                    CreateGuildEventItem(mEvents[i]);
                }
                haveApply = true;
            }
        }
        IsShowEventsLayout(haveApply);
        ShowMembers(mMembers);
    }
    private void IsShowEventsLayout(bool isShowEventLyout)
    {
        // The one-key row is moved to the last sibling so it sits below the application rows.
        mAkeyItem.SetActive(isShowEventLyout);
        mEventsLayout.SetActive(isShowEventLyout);
        mAkeyItem.transform.SetAsLastSibling();
        if (isShowEventLyout == true)
        {
            // The events layout is rebuilt 0.1 s later, after newly pooled rows have been added.
            vp_Timer.In(0.1f, delegate () {
                mEventsVerticalLayout.enabled = false;
                mEventsVerticalLayout.enabled = true;
            });
        }
    }
    /// <summary>
    /// 创建参与者
    /// </summary>
    private void ShowMembers(RepeatedField<RoleBriefInfo> members)//所有 区分领袖
    {
        // Leader rows go under the leader layout and all others under the member layout. Old rows
        // are not removed here, so callers clear them first.
        int count = members.Count;
        for (int i = 0; i < count; i++)
        {
            var roleBriefInfo = members[i];
            Transform parent = null;
            if (roleBriefInfo.Title == TClanTitle.Eleader)
            {
                parent = mLeaderLayout.transform;   //leader
            }
            else
            {
                parent = mMemberLayout.transform;     //member
            }
            CreateMemberItem(roleBriefInfo, parent);
        }
        mLeaderLayout.SetActive(true);
       
        vp_Timer.In(0.1f, delegate () {
            mLeaderVerticalLayout.enabled = false;
            mLeaderVerticalLayout.enabled = true;
        });
        // The count passed includes the leader. A lone leader therefore hides the member area.
        SetShowMemberLayout(count);
        var number = members.Count-1;
        // Same height rule as InitUIForm; for one member the height is 116.9.
        mMemberLayoutElement.preferredHeight = 116.9f + 242 * number;

    }
    private void SetShowMemberLayout(int membersCount)
    {
        // With zero members neither branch runs, and the member area keeps its current state.
        if (membersCount > 1)
        {
            mMemberLayout.gameObject.SetActive(true);
        }
        else if (membersCount == 1)
        {
            mMemberLayout.gameObject.SetActive(false);
        }
    }
    public void EditorRefreshTopUIItem(object send, EventArgs e)
    {
        // Profile, online-count and edit kinds are all covered by this one handler.
        if (isRefreshALLUI == false)
        {
            mEventTime[NotificationMsg.ClanOnlineNumsNotify] = XTools.GetTimeStamp();
            mEventTime[NotificationMsg.ClanProfileNotifyToClan] = XTools.GetTimeStamp();
            mEventTime[NotificationMsg.EditorGuild] = XTools.GetTimeStamp();
        }
        TopUIItem(XRole.instance.RoleInfo.Clan);
    }
    private void TopUIItem(Clan clan)
    {
        ClanProfile profile = clan.Profile;
        // With no clan (ID ≤ 0) the header is left as it was.
        if (profile.ID <= 0)
        {
            return;
        }
        // Writes the live member count back into the clan's profile, which the header text then
        // shows.
        profile.Nums = clan.Members.BriefInfos.Count;
        mTopLabel.text = "GUILD";
        mGuildIcon.sprite = MonoSingleton<BundleMgr>.
            instance.LoadSpriteByRes("SpriteAtlas/GuildTag", "tag0" + profile.IconIndex);
        mGuildTag.text = profile.UpperTag;
        SetCountry(profile.Nation);
        mGuildDes.text = profile.Des;
        mGuildName.text = profile.Name;
        UpdateCurPeoples(profile);
    }
    public void ChangeTitle(object send, EventArgs e)
    {
        if (isRefreshALLUI == false)
        {
            mEventTime[NotificationMsg.ClanChangeTitleNotifyToClan] = XTools.GetTimeStamp();
            mEventTime[NotificationMsg.ClanChangeLeaderNotifyToClan] = XTools.GetTimeStamp();
        }
        // Every member row is pooled and rebuilt from mMembers, so a member whose title changed
        // moves between the leader and member layouts.
        mMemberItemArry.ForEach((MemberItem p) =>
        {
            GameObjPool.instance.Push(p.gameObject);
        });
        mMemberItemArry.Clear();
        ShowMembers(mMembers);
       
    }
    public void NewGuildEvent(object send, EventArgs e)
    {
        if (isRefreshALLUI == false)
        {
            mEventTime[NotificationMsg.NewGuildEvent] = XTools.GetTimeStamp();
        }
        // The stamp is still renewed when the event is ignored here.
        if (XRole.instance.Clan.Profile.JoinType != TClanJoinType.EjoinApplication)
        {
            return;
        }
        NewGuildEvent ne = e as NewGuildEvent;
        if (ne.newEvent.EventType != TClanEventType.EclanEventApplication)
        {
            return;
        }
        CreateGuildEventItem(ne.newEvent);
        IsShowEventsLayout(true);
    }
    private void CreateGuildEventItem(ClanEvent guildEvent)
    {
        // Pooled under mEventsLayout and tracked, so that GuildEventItemArryClearOne and
        // GuildEventItemArryClear can return it.
        var eventItemObj = GameObjPool.instance.Pool(
            "Prefabs/Main/GuildEventItem", mEventsLayout.transform);
        var guildEventItem = eventItemObj.GetComponent<GuildEventItem>();
        guildEventItem.InitItem(guildEvent);
        mGuildEventItemArry.Add(guildEventItem);
    }
    /// <summary>
    /// The tag shown on each row comes from the viewed clan in other-guild mode and from the own
    /// clan otherwise.
    /// </summary>
    private void CreateMemberItem(RoleBriefInfo roleBriefInfo, Transform parent)
    {
        //进来看别人的创建，传clan
        string upper_tag = mIsLoockOtherGuild ? mOtherGuild.Profile.UpperTag : XRole.instance.RoleInfo.Clan.Profile.UpperTag;
        var memberItemObj = GameObjPool.instance.Pool("Prefabs/Main/MemberItem", parent);
        var memberItem = memberItemObj.GetComponent<MemberItem>();
        memberItem.InitItem(roleBriefInfo, upper_tag);
        mMemberItemArry.Add(memberItem);
    }
    public void UpdateCurPeoples(ClanProfile profile)
    {
        string be_online_text = Translator.Instance.GetText("BE_ONLINE");
        // With 5 online out of 20, the text reads the translated BE_ONLINE word, then "5/20 | ",
        // then the join-type string indexed by the enum's integer value.
        string s = "{0} {1}/{2} | {3}";
        mGuildPeopleAndJoinType.text = string.Format(s, be_online_text, profile.OnlineNums, profile.Nums, 
            XConsts.KJoinTypeStr[(int)profile.JoinType]);
    }
    private void SetCountry(int id)
    {
        // Looks up the nation record by id and uses its Brief as the flag sprite name.
        var nations = CfgMgr.GetTable<Config.nations>();
        var nationsItem = CfgMgr.GetRecordById(nations, id);
        mGuildCountryIocn.sprite = MonoSingleton<BundleMgr>.
            instance.LoadSpriteByRes("SpriteAtlas/Flags", nationsItem.Brief);
    }
    public void LeavedNotifyToClan(object send, EventArgs e)
    {
        if (isRefreshALLUI == false)
        {
            mEventTime[NotificationMsg.ClanOnLeavedNotifyToClan] = XTools.GetTimeStamp();
            mEventTime[NotificationMsg.OnClanChangeToNull] = XTools.GetTimeStamp();
        }
        TopUIItem(XRole.instance.RoleInfo.Clan);
        GuildOtherLeave guildOtherLeave = e as GuildOtherLeave;
        // The first row whose role Id matches is pooled and removed; if none matches, the list
        // stays unchanged.
        long destID = guildOtherLeave.destID;
        MemberItem memberItem = null;
        for (int i = 0; i < mMemberItemArry.Count; i++)
        {
            if (destID == mMemberItemArry[i].mRoleBriefInfo.Id)
            {
                memberItem = mMemberItemArry[i];
                GameObjPool.instance.Push(memberItem.gameObject);
                break;
            }
        }
        if (memberItem != null)
        {
            mMemberItemArry.Remove(memberItem);
        }
        // The remaining count still includes the leader row, so only the leader left hides the
        // member area.
        SetShowMemberLayout(mMemberItemArry.Count);
    }
    public void JoinedNotifyToClan(object send, EventArgs e)
    {
        if (isRefreshALLUI == false)
        {
            mEventTime[NotificationMsg.ClanOnJoinedNotifyToClan] = XTools.GetTimeStamp();
        }
        TopUIItem(XRole.instance.RoleInfo.Clan);
        GuildApplyOtherJoin guildApplyOtherJoin = e as GuildApplyOtherJoin;
        // A newly joined member always goes under the member layout with the own clan's tag.
        var memberItemObj = GameObjPool.instance.Pool(
            "Prefabs/Main/MemberItem", mMemberLayout.transform);
        var memberItem = memberItemObj.GetComponent<MemberItem>();
        memberItem.InitItem(guildApplyOtherJoin.roleBriefInfo, XRole.instance.RoleInfo.Clan.Profile.UpperTag);
        mMemberItemArry.Add(memberItem);
        SetShowMemberLayout(mMemberItemArry.Count);
    }
    public void ApplyToJoin(object send, EventArgs e)
    {
        // Rebuilds the other-clan view from the stored clan.
        this.InitUIForm(mOtherGuild);
    }
    /// <summary>
    /// 离开公会
    /// </summary>
    public void SelfLeaveGuild(object send, EventArgs e)
    {
        if (isRefreshALLUI == false)
        {
            mEventTime[NotificationMsg.ClanOnLeavedNotifyToClan] = XTools.GetTimeStamp();
        }
        SelfLeaveGuild();
    }
    void SelfLeaveGuild()
    {
        // Rows are pooled before the form closes, then the join-or-create top and main forms are
        // opened.
        ClearUI();
        CloseUIForm();
        UIManager.GetInstance().ShowUIForms("JoinOrCreateGuildTopUIForm");
        UIManager.GetInstance().ShowUIForms("JoinOrCreateGuildUIForm");
    }
    void ClearUI()
    {
        mMemberItemArry.ForEach(p =>
        {
            GameObjPool.instance.Push(p.gameObject);
        });
        mMemberItemArry.Clear();
        GuildEventItemArryClear();
    }
    /// <summary>
    ///  申请集团事件item框 删除一个
    /// </summary>
    /// <param name="send"></param>
    /// <param name="e"></param>
    private void GuildEventItemArryClearOne(object send, EventArgs e)//清除一个
    {
        GuildApplyEventOpt guildApplyEventOpt = e as GuildApplyEventOpt;
        GuildEventItem guildEventItem = null;
        // Every row whose PlayerID matches is pooled, but only the last match is removed from the
        // list; with no match, Remove gets null.
        mGuildEventItemArry.ForEach((GuildEventItem p) => {
            if (p.mGuildEvent.PlayerID == guildApplyEventOpt.playID)
            {
                guildEventItem = p;
                GameObjPool.instance.Push(p.gameObject);
            }
        });
       
        mGuildEventItemArry.Remove(guildEventItem);
        // The events area stays visible only while application rows remain.
        IsShowEventsLayout(mGuildEventItemArry.Count > 0);
    }
    /// <summary>
    /// 申请集团事件item框全部清除
    /// </summary>
    private void GuildEventItemArryClear()//清除全部
    {
        // Pools every application row and empties the list; the events area's visibility is left
        // to the caller.
        mGuildEventItemArry.ForEach((GuildEventItem p) => {
            GameObjPool.instance.Push(p.gameObject);
        });
        mGuildEventItemArry.Clear();
    }
    private void OnDisable()
    {
        // Mirrors the registrations made in OnEnable.
        UINotificationCenter.Instance().RemoveEventHandler(GlobalDefineNotification.NewGuildEvent, NewGuildEvent);
        UINotificationCenter.Instance().RemoveEventHandler(GlobalDefineNotification.EditorRefreshTopUIItem, EditorRefreshTopUIItem);
        UINotificationCenter.Instance().RemoveEventHandler(GlobalDefineNotification.GuildEditorTopUI, EditorRefreshTopUIItem);
        UINotificationCenter.Instance().RemoveEventHandler(GlobalDefineNotification.GuildOtherLeave, LeavedNotifyToClan);
        UINotificationCenter.Instance().RemoveEventHandler(GlobalDefineNotification.GuildIsApplyJoin, ApplyToJoin);
        UINotificationCenter.Instance().RemoveEventHandler(GlobalDefineNotification.GuildApplyOtherJoin, JoinedNotifyToClan);
        UINotificationCenter.Instance().RemoveEventHandler(GlobalDefineNotification.GuildOtherChangeTitle, EditorRefreshTopUIItem);
        UINotificationCenter.Instance().RemoveEventHandler(GlobalDefineNotification.GuildSelfLeave, SelfLeaveGuild);
        UINotificationCenter.Instance().RemoveEventHandler(GlobalDefineNotification.GuildApplyEventOpt, GuildEventItemArryClearOne);
        UINotificationCenter.Instance().RemoveEventHandler(GlobalDefineNotification.ChangeTitle, ChangeTitle);
        UINotificationCenter.Instance().RemoveEventHandler(GlobalDefineNotification.ChangeLeader, ChangeTitle);
        // Restores the own-clan button state that InitUIForm changed.
        if (mGuildLeaderBtnCont.activeSelf == false)
        {
            mGuildLeaderBtnCont.SetActive(true);
        }
        if (mAddOtherBtn.gameObject.activeSelf)
        {
            mAddOtherBtn.gameObject.SetActive(false);
        }
        if (mBgUp.parent == mScriptMgrTra)
        {
            mBgUp.SetParent(mFixedTra);
        }
        // The next Start or member row uses the own clan again.
        mIsLoockOtherGuild = false;
    }
}
