/*
 * A pop-up profile form shows a player's name, rank and experience bar, flag, bio, clan-invite
 * setting, card count and clan panel, and offers friend, clan-invite and clan-management actions.
 * InitUIForm receives the role and checks whether it is the local player, which decides between
 * the edit button and the friend and management buttons; Refresh then fills the display. Each
 * management button checks mRoleInfo and then a chain of permission checks that show a tip and
 * return false on the first failure. Kick, transfer and title changes open DialogUIForm with a
 * string array of dialog type, text keys and target id. A second class lends pooled hero formation
 * items to the cells of a paged scroll list.
 */
using SUIFW;
using System;
using ZaldeVex;
using Config;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class XPlayerProfile : BaseUIForm
{
    public Button mOptFriendBtn;
    public Texts mOptFriendBtnLabel;
    public Button mInviteGuildBtn;
    public Button mBtnBack;
    public Button mPromoteBtn;
    public Button mDemotionBtn;
    public Button mKickBtn;
    public Button mTransferBtn;
    [HideInInspector]
    public Msg.RoleInfo mRoleInfo;
    /// <summary>
    /// Static handle set in Awake, pointing at the most recently awakened profile form.
    /// </summary>
    public static XPlayerProfile sXPlayerProfile;
    public ScrollRect mScrollRect;
    public XTeamFormation mXTeamFormation;
    public Button mBtnCollection;
    public Text mCollection;
    public Button mBtnEditInfo;
    public Image mFlagIcon;
    public Text mFlagName;
    public Text mIntro;
    public Image mInvitationIcon;
    public Text mInvitation;
    public Text mName;
    public Text mTeamName;
    public GameObject mManagePlayer;
    public Text mLvExp;
    public Image mFillAmount;
    /// <summary>
    /// True when the shown role has a brief in the local friend data; it decides whether the friend
    /// button deletes or adds.
    /// </summary>
    private bool mIsFriend;
    public Image mClanFlag;
    public Image mClanHead;
    public Text mClanName;
    public Text mClanTags;
    public Text mClanTitle;
    public Text mClanMembers;
    public Button mBtnGuild;
    public GameObject mParentGuild;
    [HideInInspector]
    public bool mIsCheckOneself;
    public GameObject mParentFriendRequest;
    public Button mBtnDecline;
    public Button mBtnAccept;

    /// <summary>
    /// Scene objects found by name and cached; mBgUp is reparented on every enable and every
    /// disable.
    /// </summary>
    GameObject mBgUp;
    GameObject mPopUp;
    GameObject mFixed;
    GameObject joinOrCreateGuildTopUIForm;
    void Awake()
    {
        sXPlayerProfile = this;
        // Registers the form as a PopUp that hides other forms, with the Pentrate lucency type.
        CurrentUIType.UIForms_ShowMode = UIFormShowMode.HideOther;
        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.Pentrate;
        mBtnBack.onClick.AddListener(CloseUIForm);
        mOptFriendBtn.onClick.AddListener(() =>
        {
            if (mRoleInfo == null)
            {
                AnimationEffect.ShowTips(Translator.Get("ROLL_NULL", "Role is null"));
                return;
            }
            // Comparing against the local role id keeps a player from adding or deleting
            // themselves.
            if (mRoleInfo.Id == MonoSingleton<XRole>.instance.RoleInfo.Id)
            {
                AnimationEffect.ShowTips("Cant deal yourself");
                return;
            }
            if (mIsFriend)
            {
                MonoSingleton<XRole>.instance.ReqDelFriend(mRoleInfo.Id);
            }
            else
            {
                MonoSingleton<XRole>.instance.AddFriend(mRoleInfo.Id);
            }
        });
        mInviteGuildBtn.onClick.AddListener(() =>
        {
            if (mRoleInfo == null)
            {
                AnimationEffect.ShowTips(Translator.Get("ROLL_NULL", "Role is null"));
                return;
            }
            // When IsLeaderOrViceLeader is false the click does nothing and shows no tip.
            if (MonoSingleton<XRole>.instance.IsLeaderOrViceLeader())
            {
                if (!IsJurisdiction1()) return;
                // A target already in a clan cannot be invited; this runs only after confirming
                // that the local player is in a clan.
                if (OtherIsHaveClan())
                {
                    AnimationEffect.ShowTips(Translator.Instance.GetText("ERR_CLAN_HAS_CLAN"));
                    return;
                }
                MonoSingleton<XRole>.instance.ReqClanInvite(mRoleInfo.Id);
            }
        });
        mPromoteBtn.onClick.AddListener(() =>
        {
            if (mRoleInfo == null)
            {
                AnimationEffect.ShowTips(Translator.Get("ROLL_NULL", "Role is null"));
                return;
            }
            if (IsHaveJurisdictionChangeTitle(true))
            {
                ChangeTitleShowDialog(true);
            }
        });

        mDemotionBtn.onClick.AddListener(() =>
        {
            if (mRoleInfo == null)
            {
                AnimationEffect.ShowTips(Translator.Get("ROLL_NULL", "Role is null"));
                return;
            }
            if (IsHaveJurisdictionChangeTitle(false))
            {
                ChangeTitleShowDialog(false);
            }
        });

        mKickBtn.onClick.AddListener(() =>
        {
            if (mRoleInfo == null)
            {
                AnimationEffect.ShowTips(Translator.Get("ROLL_NULL", "Role is null"));
                return;
            }
            if (IsKick())
            {
                var instance = UIManager.GetInstance();
                var form = instance.ShowUIForms("DialogUIForm");
                // Items are the dialog type name, title key, body key, the two button keys and the
                // target id as text.
                var msg = new string[] { "EKick", "KICKED_OUT_GUILD", "WHETHER_KICK", "CANCLE", "CONFIRM", mRoleInfo.Id.ToString() };
                form.InitUIForm((object)msg);
            }
        });

        mTransferBtn.onClick.AddListener(() =>
        {
            if (mRoleInfo == null)
            {
                AnimationEffect.ShowTips(Translator.Get("ROLL_NULL", "Role is null"));
                return;
            }
            if (IsTransfer())
            {
                var instance = UIManager.GetInstance();
                var form = instance.ShowUIForms("DialogUIForm");
                // Same layout as the kick dialog, with the leader-transfer type and keys.
                var msg = new string[] { "EChangeLeader", "LEADER_TRANSFER", "LEADER_TRANSFER_DES", "CANCLE", "CONFIRM", mRoleInfo.Id.ToString() };
                form.InitUIForm((object)msg);
            }
        });
        mBtnDecline.onClick.AddListener(() =>
        {
            if (mRoleInfo == null)
                return;
            // Looks up a pending friend request from this role; if there is none, Decline does
            // nothing.
            var request = MonoSingleton<XRole>.instance.HaveReqFriendByID(mRoleInfo.Id);
            if (request == null)
                return;
            // Declining posts notification 50 once the request is handled; Accept below passes no
            // callback.
            MonoSingleton<XRole>.instance.DealRequestEvent(request, Msg.TRequestOpt.EroDisagree, () =>
            {
                UINotificationCenter.Instance().PostNotification(50);
            });
        });
        mBtnAccept.onClick.AddListener(() =>
        {
            if (mRoleInfo == null)
                return;
            var request = MonoSingleton<XRole>.instance.HaveReqFriendByID(mRoleInfo.Id);
            if (request == null)
                return;
            MonoSingleton<XRole>.instance.DealRequestEvent(request, Msg.TRequestOpt.EroAgree, null);
        });
        mBtnCollection.onClick.AddListener(EventCollection);
        mBtnEditInfo.onClick.AddListener(EventEditInfo);
    }
    private void OnEnable()
    {
        // The lookups run only on the first enable; later enables reuse the cached objects.
        if (mBgUp == null)
        {
            mBgUp = GameObject.Find("bgUp");
            mPopUp = GameObject.Find("PopUp");
            mFixed = GameObject.Find("Fixed");
        }
        if (joinOrCreateGuildTopUIForm == null)
        {
            joinOrCreateGuildTopUIForm = GameObject.Find("JoinOrCreateGuildTopUIForm");
        }
        // bgUp sits under PopUp while the profile is open; OnDisable moves it back under the fixed
        // main layer.
        mBgUp.transform.SetParent(mPopUp.transform);
    }

    void ChangeTitleShowDialog(bool isPromote)
    {
        if (mRoleInfo == null)
        {
            AnimationEffect.ShowTips(Translator.Get("ROLL_NULL", "Role is null"));
            return;
        }
        // The current title comes from the local clan's member list; IsHaveJurisdictionChangeTitle
        // checks that the target is a member before this method runs.
        var currentRoleInfo = MonoSingleton<XRole>.instance.GetClanMember(mRoleInfo.Id);
        Msg.TClanTitle newTitle = Msg.TClanTitle.EtitleInvalid;
        string title = string.Empty;
        if (isPromote)
        {
            // The new title is the enum value one step away; for example, a title of value 2
            // promotes to 3 and demotes to 1.
            newTitle = (Msg.TClanTitle)((int)currentRoleInfo.Title + 1);
            title = string.Format(Translator.Get("CONFIRM_PROMOTE", string.Empty), currentRoleInfo.Name, newTitle);
        }
        else
        {
            newTitle = (Msg.TClanTitle)((int)currentRoleInfo.Title - 1);
            title = string.Format(Translator.Get("CONFIRM_DEMOTE", string.Empty), currentRoleInfo.Name, newTitle);
        }
        var instance = UIManager.GetInstance();
        var form = instance.ShowUIForms("DialogUIForm");
        // After the usual dialog keys, the last two items are the target id and the new title's
        // enum name.
        var msg = new string[] { TDialogType.EChangeClanTittle.ToString(), "TITLE_CHANGE", title, "CANCEL", "CONFIRM", currentRoleInfo.Id.ToString(), newTitle.ToString() };
        form.InitUIForm((object)msg);
    }

    /// <summary>
    /// Checks whether the local player may promote or demote the target, showing a tip and
    /// returning false at the first rule broken. Both players must be in the same clan, and the
    /// local title value must be at least 4 and above the target's. A demotion needs a target above
    /// 1; a promotion needs a target below 4 whose next title stays below the local title.
    /// </summary>
    bool IsHaveJurisdictionChangeTitle(bool isPromote)
    {
        if (mRoleInfo == null)
        {
            AnimationEffect.ShowTips(Translator.Get("ROLL_NULL", "Role is null"));
            return false;
        }
        if (!IsJurisdiction()) return false;
        Msg.RoleBriefInfo selfRoleInfo = MonoSingleton<XRole>.instance.GetClanMember(MonoSingleton<XRole>.instance.RoleInfo.Id);
        if ((int)selfRoleInfo.Title < 4)
        {
            AnimationEffect.ShowTips(Translator.Instance.GetText("ERR_CLAN_TITLE_UNENOUGH"));
            return false;
        }
        Msg.RoleBriefInfo targetRoleInfo = MonoSingleton<XRole>.instance.GetClanMember(mRoleInfo.Id);
        if ((int)targetRoleInfo.Title >= (int)selfRoleInfo.Title)
        {
            AnimationEffect.ShowTips(Translator.Instance.GetText("ERR_CLAN_TITLE_UNENOUGH"));
            return false;
        }
        if (!isPromote)
        {
            if ((int)targetRoleInfo.Title <= 1)
            {
                AnimationEffect.ShowTips(Translator.Get("LOWEST_TITTLE", "Lowest tittle"));
                return false;
            }
        }
        else
        {
            // Example: with a local title of 4 and a target of 3 this is 4, which is not below 4,
            // so the promotion is refused; with a target of 2 it is 3 and passes.
            var selfRoleInfoTag = (int)targetRoleInfo.Title + 1;
            if ((int)targetRoleInfo.Title >= 4)
            {
                AnimationEffect.ShowTips(Translator.Get("ALREADY_VICE_LEADER", "Already a vice leader"));
                return false;
            }
            if (selfRoleInfoTag >= (int)selfRoleInfo.Title)
            {
                AnimationEffect.ShowTips(Translator.Instance.GetText("ERR_CLAN_TITLE_UNENOUGH"));
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Kicking needs the same clan, a local title value of at least 4 and a target title strictly
    /// below the local one.
    /// </summary>
    public bool IsKick()
    {
        if (!IsJurisdiction()) return false;
        Msg.RoleBriefInfo selfRoleInfo = MonoSingleton<XRole>.instance.GetClanMember(MonoSingleton<XRole>.instance.RoleInfo.Id);
        if ((int)selfRoleInfo.Title < 4)
        {
            AnimationEffect.ShowTips(Translator.Instance.GetText("ERR_CLAN_TITLE_UNENOUGH"));
            return false;
        }
        Msg.RoleBriefInfo targetRoleInfo = MonoSingleton<XRole>.instance.GetClanMember(mRoleInfo.Id);//除了自己就是目标
        if ((int)targetRoleInfo.Title >= (int)selfRoleInfo.Title)
        {
            AnimationEffect.ShowTips(Translator.Instance.GetText("ERR_CLAN_TITLE_UNENOUGH"));
            return false;
        }
        return true;
    }

    /// <summary>
    /// Transfer needs the same clan and a local title value of at least 5; the target's title is
    /// not checked.
    /// </summary>
    public bool IsTransfer()
    {
        if (!IsJurisdiction()) return false;
        Msg.RoleBriefInfo selfRoleInfo = MonoSingleton<XRole>.instance.GetClanMember(MonoSingleton<XRole>.instance.RoleInfo.Id);
        if ((int)selfRoleInfo.Title < 5)
        {
            AnimationEffect.ShowTips(Translator.Instance.GetText("ERR_CLAN_TITLE_UNENOUGH"));
            return false;
        }
        return true;
    }

    /// <summary>
    /// Runs the self and own-clan checks, then requires the target to be in the local player's
    /// clan.
    /// </summary>
    bool IsJurisdiction()
    {
        if (!IsJurisdiction1()) return false;
        if (!OtherIsHaveClan() && !IsSameClan())
        {
            AnimationEffect.ShowTips(Translator.Instance.GetText("ERR_CLAN_UNEQUAL"));
            return false;
        }
        if (!IsSameClan())
        {
            AnimationEffect.ShowTips(Translator.Instance.GetText("ERR_CLAN_UNEQUAL"));
            return false;
        }
        return true;
    }

    /// <summary>
    /// Refuses to act on oneself and requires the local player to belong to a clan, meaning a clan
    /// profile ID above 0.
    /// </summary>
    bool IsJurisdiction1()
    {
        if(mRoleInfo.Id == MonoSingleton<XRole>.instance.RoleInfo.Id)
        {
            AnimationEffect.ShowTips(Translator.Get("NO_DEL_SELF", "Cant deal yourself"));
            return false;
        }
        if (!SelfIsHaveClan())
        {
            AnimationEffect.ShowTips(Translator.Instance.GetText("ERR_CLAN_NOIN"));
            return false;
        }
        return true;
    }

    bool SelfIsHaveClan()
    {
        return MonoSingleton<XRole>.instance.Clan.Profile.ID > 0;
    }

    bool OtherIsHaveClan()
    {
        // A null clan and an ID of 0 or less both count as no clan; Refresh uses the same rule to
        // decide whether to show the clan panel.
        return mRoleInfo.Clan != null && mRoleInfo.Clan.Profile.ID > 0;
    }

    bool IsSameClan()
    {
        // Same clan means the target is found in the local player's clan member list.
        return MonoSingleton<XRole>.instance.GetClanMember(mRoleInfo.Id) != null;
    }

    public void SetFriendRequest(bool isFriendRequest)
    {
        if (isFriendRequest)
        {
            mParentFriendRequest.SetActive(true);
        }
        else
        {
            mParentFriendRequest.SetActive(false);
        }
    }

    /// <summary>
    /// Expects the message to be a Msg.RoleInfo. The friend-request panel is hidden here and stays
    /// hidden until SetFriendRequest shows it.
    /// </summary>
    public override void InitUIForm(Google.Protobuf.IMessage message)
    {
        mParentFriendRequest.SetActive(false);
        mXTeamFormation.mTPosition = TPosition.EPlayerProfile;
        Msg.RoleInfo roleInfo = message as Msg.RoleInfo;
        mRoleInfo = roleInfo;
        if (roleInfo.Id != MonoSingleton<XRole>.instance.RoleInfo.Id)
        {
            mBtnEditInfo.gameObject.SetActive(false);
            mIsCheckOneself = false;
            OpenGuildAndAddFriend();
            mCollection.text = string.Format(Translator.Get("COLLECTIONFMT", "COLLECTION({0})"), GetOtherRoleCardSum());
            mOptFriendBtn.gameObject.SetActive(true);
            // A role with no brief in the local friend data counts as not a friend, so the button
            // adds; otherwise it deletes.
            if (MonoSingleton<XRole>.instance.GetRoleBriefInfoByRoleInfoID(roleInfo.Id) == null)
            {
                mIsFriend = false;
                mOptFriendBtnLabel.text = Translator.Get("ADD_FRIEND", "ADD FRIEND");
            }
            else
            {
                mIsFriend = true;
                mOptFriendBtnLabel.text = Translator.Get("DEL_FRIEND", "DEL FRIEND");
            }
        }
        else
        {
            mBtnEditInfo.gameObject.SetActive(true);
            mIsCheckOneself = true;
            CloseGuildAndAddFriend();
            // For the local player, the count is the hero cards plus relic cards in the local
            // package lists.
            var cards = XCards.sXCards;
            var count = cards.mListPackageHeroCard.Count + cards.mListPackageRelicsCard.Count;
            mCollection.text = string.Format(Translator.Get("COLLECTIONFMT", "COLLECTION({0})"), count);
        }
        Refresh(roleInfo);
        mXTeamFormation.RefreshPlayerProfileFScrollPage();
    }
    void EventCollection()
    {
        UIManager.GetInstance().ShowUIForms("XCollection");
        XCollection.sXCollection.Refresh(mIsCheckOneself, mRoleInfo);
    }
    static Action ank;
    public void Refresh(Msg.RoleInfo roleInfo)
    {
        mName.text = roleInfo.Name;
        var fmt = Translator.Get("RANK_XPFMT", "RANK {0}{1}/{2}XP");
        var xrole = MonoSingleton<XRole>.instance;
        int rank;
        int cur;
        int max;
        // Turns total experience into a rank and the progress within it; the bar fill is cur/max,
        // so 30 of 120 fills a quarter.
        xrole.CalLevelAndExp(roleInfo.Exp, out cur, out max, out rank);
        // Spacing is appended to rank and max before they are formatted into the RANK_XPFMT text.
        mLvExp.text = string.Format(fmt, rank + "  ", cur, max + " "); ;
        mFillAmount.fillAmount = cur * 1.0f / max * 1.0f;
        RefreshInfo(roleInfo);
        // The clan panel appears only when the clan exists and its profile ID is above 0.
        if (roleInfo.Clan == null)
        {
            mParentGuild.SetActive(false);
        }
        else if (roleInfo.Clan != null && roleInfo.Clan.Profile.ID <= 0)
        {
            mParentGuild.SetActive(false);
        }
        else
        {
            mParentGuild.SetActive(true);
            RefreshClan(roleInfo);
        }

    }
    void EventEditInfo()
    {
        UIManager.GetInstance().ShowUIForms("XEditProfile");
        XEditProfile.sXEditProfile.Refresh();
    }
    public void RefreshInfo(Msg.RoleInfo roleInfo)
    {
        // A nation index of 0 or below shows the Unknown flag and name; otherwise the nations
        // record gives the sprite name and the English name.
        if (roleInfo.NationIndex > 0)
        {
            var record = CfgMgr.GetRecordById(CfgMgr.GetTable<nations>(), roleInfo.NationIndex);
            mFlagIcon.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Flags", record.Brief);
            mFlagName.text = record.LangEn;
        }
        else
        {
            mFlagIcon.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Flags", "Unknown");
            mFlagName.text = Translator.Get("UNKNOWN", "Unknown");
        }
        // A null or empty bio falls back to a translated line that includes the player's name.
        if (string.IsNullOrEmpty(roleInfo.Intro))
        {
            mIntro.text = String.Format(Translator.Get("NO_INTRODUCTION", " {0}no3 has not written their bio yet.") ,roleInfo.Name);
        }
        else
        {
            mIntro.text = roleInfo.Intro;
        }
        // A CanBeInviteByClan of 0 colours the icon red and any other value colours it green; the
        // same value indexes XConsts.InvitationType for the label.
        if (roleInfo.CanBeInviteByClan == 0)
        {
            mInvitationIcon.color = Color.red;
        }
        else
        {
            mInvitationIcon.color = Color.green;
        }
        mInvitation.text = XConsts.InvitationType[roleInfo.CanBeInviteByClan];
    }

    public void RefreshTeamName(Msg.Formation formation)
    {
        // Set from a formation rather than in Refresh, so the team name updates separately from
        // the role data.
        mTeamName.text = formation.Name.ToUpper();
    }

    void RefreshClan(Msg.RoleInfo roleInfo)
    {
        Msg.ClanProfile profile = roleInfo.Clan.Profile;
        mClanName.text = profile.Name;
        mClanTags.text = profile.UpperTag;
        var record = CfgMgr.GetRecordById(CfgMgr.GetTable<nations>(), profile.Nation);
        mClanFlag.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Flags", record.Brief);
        var list = roleInfo.Clan.Members.BriefInfos;
        // Finds the shown role among its clan's member briefs to show its translated title; if
        // there is no match, the previous title text stays.
        for (int i = 0; i < list.Count; ++i)
        {
            if (list[i].Id == roleInfo.Id)
            {
                mClanTitle.text = Translator.Instance.GetText(list[i].Title.ToString());
            }
        }
        // The member count is shown over a fixed 30.
        mClanMembers.text = roleInfo.Clan.Profile.Nums + "/30";
        // Listeners are cleared first because RefreshClan runs on every refresh and the new lambda
        // captures the current role.
        mBtnGuild.onClick.RemoveAllListeners();
        mBtnGuild.onClick.AddListener(() =>
        {
            CloseUIForm();
            XMenu.sXMenu.OpenGuildByXPlayerfileUIForm(3, roleInfo.Clan.Profile.ID);
        });
        // The icon sprite name is tag0 followed by the icon index; for example, index 3 loads
        // tag03.
        mClanHead.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/GuildTag", "tag0" + profile.IconIndex);
    }

    void OnDisable()
    {
        // Returns bgUp under the fixed main layer and, if the join-or-create guild form was found,
        // moves it last among its siblings.
        Transform ta = XCanvas.Instance.m__FixedMain;
        mBgUp.transform.SetParent(ta);
        if (joinOrCreateGuildTopUIForm)
        {
            joinOrCreateGuildTopUIForm.transform.SetAsLastSibling();
        }
    }
    void CloseGuildAndAddFriend()
    {
        mManagePlayer.SetActive(false);
        mOptFriendBtn.gameObject.SetActive(false);
        mInviteGuildBtn.gameObject.SetActive(false);
    }

    void OpenGuildAndAddFriend()
    {
        mManagePlayer.SetActive(true);
        mOptFriendBtn.gameObject.SetActive(true);
        mInviteGuildBtn.gameObject.SetActive(true);
    }

    /// <summary>
    /// Sets OtherRoleInfo to the shown role around the two item queries and clears it afterwards,
    /// then returns the hero count plus the gear count.
    /// </summary>
    int GetOtherRoleCardSum()
    {
        int heroCount = 0;
        int relicsCount = 0;
        MonoSingleton<XRole>.instance.OtherRoleInfo = mRoleInfo;
        heroCount = MonoSingleton<XRole>.instance.GetSortedListByItemType(Msg.TItemType.Ehero, TSortType.Power, TSortOrder.EDesc, null, false).Count;
        relicsCount = MonoSingleton<XRole>.instance.GetItemsByItemType(Msg.TItemType.Egear).Count;
        MonoSingleton<XRole>.instance.OtherRoleInfo = null;
        return heroCount + relicsCount;
    }
}
/// <summary>
/// Page cell of a paged scroll list; it borrows a pooled hero formation item while shown and
/// returns it to the pool when hidden.
/// </summary>
public class XPlayerProfilePageItem : FScrollPage.FScrollItem
{
    public XHeroFormationItem mContent;
    public override void OnScrollClick()
    {
        // Forwards a click to the content through SendMessage, but only while the content is shown
        // and exists.
        if (mShowContent && mContent)
        {
            mContent.SendMessage("OnClick");
        }
    }
    public override void OnShowContent(bool flag)
    {
        // Returns early when the requested state already holds, so content is never pooled twice
        // or pushed when absent.
        if ((flag && mContent != null) || (!flag && mContent == null))
        {
            return;
        }
        if (flag)
        {
            var go = GameObjPool.instance.Pool("Prefabs/Main/heroFormationItem", transform);
            go.transform.localPosition = Vector3.zero;
            mContent = go.GetComponent<XHeroFormationItem>();
            // Set to the profile context before OnClick runs and before the item is bound to this
            // cell's ItemID.
            mContent.mTPosition = TPosition.EPlayerProfile;
            mContent.OnClick();
            mContent.ScrollCellIndex(ItemID);
        }
        else
        {
            if (mContent != null)
            {
                GameObjPool.instance.Push(mContent.gameObject);
                mContent = null;
            }
        }
    }
    public override void OnNowItemChanged(FScrollPage.FScrollPage page, int ItemID, bool pageChanged)
    {
        base.OnNowItemChanged(page, ItemID, pageChanged);
        // Only the cell whose ItemID matches the new current item passes the page change on to its
        // content.
        if (pageChanged && this.ItemID == ItemID && mContent != null)
        {
            mContent.OnPageExchange(ItemID);
        }
    }
}
