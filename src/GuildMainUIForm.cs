/*
 * The main screen for a player already in a clan. It has a header with the clan's icon, tag, flag,
 * name and member count, a feed of pooled GuildMainEventItem rows, and a chat input sent through
 * ReqClanChat. While enabled it listens for notifications: new events add a row, profile and
 * member changes redraw the header, and losing the clan closes the form and opens the
 * join-or-create forms. mEventTime keeps a local timestamp per notification type. RefreshUIByTime
 * compares these with XRole.instance.mEventTime on each enable and rebuilds the feed when the
 * server stamp is at or after the local one.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Config;
using Msg;
using SUIFW;
using ZaldeVex;
using Google.Protobuf.Collections;

public class GuildMainUIForm : BaseUIForm
{
    bool mOpenOfGuild;
    public Images mGuildIcon;
    public Texts mGuildTag;
    public Images mGuildCountryIocn;
    public Texts mGuildName;
    public Texts mGuildOnlinePeople;
    public Button mOpenGuildUIFormBtn;
    public Button mGiftBtn;
    public Button mChatBtn;
    public InputField mChatInputField;
    public ScrollRect mScrollRect;
    
    GameObject mOpenCreateOrEditorGuildItem;
    public Transform mEventOrChatLyout;
    /// <summary>
    /// Rows shown in the feed, in display order; each path that empties it pushes the row
    /// GameObjects back to GameObjPool.
    /// </summary>
    List<GuildMainEventItem> mGuildMainEventItemArry = new List<GuildMainEventItem>();

    /// <summary>
    /// Per notification type, the time this form last caught up with it; Awake fills it for seven
    /// types.
    /// </summary>
    Dictionary<NotificationMsg,long> mEventTime = new Dictionary<NotificationMsg, long>();
    /// <summary>
    /// Makes the first OnEnable rebuild the feed unconditionally; later enables depend on
    /// RefreshUIByTime.
    /// </summary>
    bool mIsFirstEnterEnable = true;

	public RectTransform mEventOrChatLyoutRect;
	float mEventOrChatLyoutRectHeight;

	float mEventOrChatLyoutRectPosX;

	float mEventOrChatLyoutRectPosY;

    /// <summary>
    /// When true, the header and leave handlers skip stamping mEventTime.
    /// </summary>
    bool isRefreshALLUI;

    bool isXPlayerProfile;

    public static void ShowMe()
    {
        UIManager.GetInstance().ShowUIForms("GuildMainUIForm");
    }

    /// <summary>
    /// Closes by the given form's own mFullFormName, so any form can be passed.
    /// </summary>
    public static void CloseMe(BaseUIForm form)
    {
        UIManager.GetInstance().CloseUIForms(form.mFullFormName);
    }

    void Awake()
    {

        CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.Pentrate;
        mOpenGuildUIFormBtn.onClick.AddListener(delegate
        {
            CloseMe(this);
            BaseUIForm child= UIManager.GetInstance().ShowUIForms("GuildUIForm");
        });
        mGiftBtn.onClick.AddListener(delegate
        {
        });
        mChatBtn.onClick.AddListener(delegate
        {
            string str = mChatInputField.text;
            // Empty input is ignored; the field is cleared before the request, so a second click
            // on the same text sends nothing.
            if (string.IsNullOrEmpty(str))
            {
                return;
            }
            mChatInputField.text = string.Empty;
           XRole.instance.ReqClanChat(str,null);
        });
		mEventOrChatLyoutRect = mEventOrChatLyout.GetComponent<RectTransform> ();
		mEventOrChatLyoutRectPosY = mEventOrChatLyoutRect.anchoredPosition.y;
		mEventOrChatLyoutRectPosX = mEventOrChatLyoutRect.anchoredPosition.x;
        // All seven types start with the same Awake time, so server stamps older than the form's
        // creation don't trigger a rebuild.
        long time = ZaldeVex.XTools.GetTimeStamp();
        mEventTime.Add(NotificationMsg.CreateGuildSuccess, time);
        mEventTime.Add(NotificationMsg.NewGuildEvent, time);
        mEventTime.Add(NotificationMsg.ClanProfileNotifyToClan, time);
        mEventTime.Add(NotificationMsg.ClanOnlineNumsNotify, time);
        mEventTime.Add(NotificationMsg.ClanOnLeavedNotifyToClan, time);
        mEventTime.Add(NotificationMsg.ClanOnJoinedNotifyToClan, time);
        mEventTime.Add(NotificationMsg.OnClanChangeToNull, time);
    }
    void OnEnable()
    {      
        // Each of the seven registrations made here is undone in OnDisable, so the form reacts
        // only while it is enabled.
        UINotificationCenter.Instance().AddEventHandler(NotificationMsg.NewGuildEvent, NewGuildEvent);
        UINotificationCenter.Instance().AddEventHandler(NotificationMsg.CreateGuildSuccess, CreateGuildSuccess);
        //refresh top ui
        UINotificationCenter.Instance().AddEventHandler(NotificationMsg.MemberListChangeToClan, EditorRefreshTopUIItem);
        UINotificationCenter.Instance().AddEventHandler(NotificationMsg.ProfileListChangeToClan, EditorRefreshTopUIItem); 
        UINotificationCenter.Instance().AddEventHandler(NotificationMsg.OnClanChangeToNull, SelfLeaveGuild);
        UINotificationCenter.Instance().AddEventHandler(NotificationMsg.ClanOnlineNumsNotify, EditorRefreshTopUIItem);
        UINotificationCenter.Instance().AddEventHandler(NotificationMsg.ClanOnJoinedNotifyToClan, EditorRefreshTopUIItem);

        // ClearUI runs first, so if the clan's event list has become empty, stale rows are dropped
        // before the header and feed are redrawn.
        ClearUI ();

        TopUIItem();
        if (mIsFirstEnterEnable)
        {
            mIsFirstEnterEnable = false;
            RefreshUI();
        }
            // This runs on every enable, so on the first enable the feed can be rebuilt both above
            // and here.
            RefreshUIByTime();
    }

    /// <summary>
    /// The server dictionary is looked up with ContainsKey, so types the server never recorded are
    /// skipped. For example, local 1000 and server 1000 rebuilds, but server 999 does not.
    /// RefreshUI is called once per matching type, so several matches rebuild the feed several
    /// times.
    /// </summary>
    void RefreshUIByTime()
    {
        Dictionary<NotificationMsg, long> serverEventTime = XRole.instance.mEventTime;
        List<NotificationMsg> delNMsg = new List<NotificationMsg>();
        foreach (var item in mEventTime)
        {
            if (serverEventTime.ContainsKey(item.Key))
            {
                long serverTimeTemp = serverEventTime[item.Key];
                if (serverTimeTemp >= item.Value)
                {
                    delNMsg.Add(item.Key);
                    RefreshUI();
                }
            }
        }
        long time = ZaldeVex.XTools.GetTimeStamp();
        // Matched types are stamped after the loop rather than inside it, because changing the
        // dictionary while enumerating it would throw. The new stamp means they match again only
        // when the server records a newer time.
        delNMsg.ForEach(p => { mEventTime[p] = time; });
        delNMsg.Clear();
    }

    public void CreateGuildSuccess(object send, EventArgs e)
    {
        ClearUI();
    }

    /// <summary>
    /// Returns every row to the pool and rebuilds the feed from the clan's event list in order,
    /// then updates the layout pivot.
    /// </summary>
    public void RefreshUI()
    {
        mGuildMainEventItemArry.ForEach(p => { GameObjPool.instance.Push(p.gameObject); });
        mGuildMainEventItemArry.Clear();
        RepeatedField<ClanEvent> list = XRole.instance.RoleInfo.Clan.Events.Events;
        for (int i = 0; i < list.Count; i++)
        {
            // Join applications are left out of the feed, both here and in NewGuildEvent.
            if (list[i].EventType == TClanEventType.EclanEventApplication)
            {
                continue;
            }
            GuildMainEventItem item = CreateGuildMainEventItem();
            item.InitItem(list[i]);
            mGuildMainEventItemArry.Add(item);
        }
        SetEventLayout();
    }

    public void EditorRefreshTopUIItem(object send, EventArgs e)
    {
        if (!isRefreshALLUI)
        {
            // Stamping these types with the current time stops the next RefreshUIByTime from
            // rebuilding for changes already handled here.
            mEventTime[NotificationMsg.ClanOnlineNumsNotify] = ZaldeVex.XTools.GetTimeStamp();
            mEventTime[NotificationMsg.ClanProfileNotifyToClan] = ZaldeVex.XTools.GetTimeStamp();
            mEventTime[NotificationMsg.ClanOnLeavedNotifyToClan] = ZaldeVex.XTools.GetTimeStamp();
            mEventTime[NotificationMsg.ClanOnJoinedNotifyToClan] = ZaldeVex.XTools.GetTimeStamp();
        }   
        //new msg,can refresh UI                 
        TopUIItem();
    }

    public void NewGuildEvent(object send, EventArgs e)
    {
        long time = ZaldeVex.XTools.GetTimeStamp();
        mEventTime[NotificationMsg.NewGuildEvent] = time;
        // e is expected to be a NewGuildEvent; its newEvent is read without a null check.
        NewGuildEvent nge = e as NewGuildEvent;
        if (nge.newEvent.EventType == TClanEventType.EclanEventApplication)
        {
            return;
        }
        GuildMainEventItem item = null;
        if (nge.isMore && mGuildMainEventItemArry.Count > 0)
        {
            // When isMore is set, the first row is reused and moved to the end, so the row count
            // stays the same; with no existing row a new one is created.
            item = mGuildMainEventItemArry[0];
            mGuildMainEventItemArry.RemoveAt(0);
        }
        else
        {
            item = CreateGuildMainEventItem();
        }
        mGuildMainEventItemArry.Add(item);
        item.InitItem(nge.newEvent);
        // Moving the row to the last sibling keeps the on-screen order matching the list, where it
        // was just appended.
        item.transform.SetAsLastSibling();
        SetEventLayout();
    }

    void TopUIItem()
    {
        ClanProfile profile = XRole.instance.RoleInfo.Clan.Profile;
        // With a profile ID of 0 or less the header is left unchanged.
        if (profile.ID <= 0)
        {
            return;
        }
        mGuildIcon.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/GuildTag", "tag0" + profile.IconIndex);
        mGuildTag.text = profile.UpperTag;
        SetCountry(profile.Nation);
        mGuildName.text = profile.Name;
        // This overwrites Nums on the shared profile with the member-list count, so the header and
        // anyone else reading the profile see that count.
        profile.Nums = XRole.instance.RoleInfo.Clan.Members.BriefInfos.Count;
        UpdateCurPeoples(profile);
    }
    public void UpdateCurPeoples(ClanProfile profile)
    {
        string titleStr = Translator.Instance.GetText("CURRENT_MEMBERS");
        string Str = "{0} {1}/{2}";
        // Renders as the translated CURRENT_MEMBERS text followed by, for example, "12/30"; the 30
        // is fixed.
        mGuildOnlinePeople.text = string.Format(Str, titleStr, profile.Nums, 30);
    }

    GuildMainEventItem CreateGuildMainEventItem()
    {
        GameObject item = GameObjPool.instance.Pool("Prefabs/Main/GuildMainEventItem", mEventOrChatLyout);
        GuildMainEventItem gmei = item.GetComponent<GuildMainEventItem>();
        return gmei;
    }

    /// <summary>
    /// Counts active GuildMainEventItem children of the layout rather than the list, so rows from
    /// other paths are counted too. With 7 or more, the pivot moves to the bottom edge, so later
    /// size changes keep that edge in place. With 6 or fewer, the top edge stays.
    /// </summary>
    void SetEventLayout()
    {
        GuildMainEventItem[] gmei= mEventOrChatLyout.GetComponentsInChildren<GuildMainEventItem>();
        int count = 0;
        for (int i = 0; i < gmei.Length; i++)
        {
            if (gmei[i].gameObject.activeSelf)
            {
                count++;
            }
        }
        mEventOrChatLyoutRectHeight = mEventOrChatLyoutRect.rect.height;
        if (count > 6)
        {
            mEventOrChatLyoutRect.pivot = new Vector2(0.5f, 0);
        }
        else
        {
            mEventOrChatLyoutRect.pivot = new Vector2(0.5f, 1);
        }
    }

    void SetCountry(int id)
    {
        nations.Types.Record countryInfo = CfgMgr.GetRecordById(CfgMgr.GetTable<nations>(), id);
        mGuildCountryIocn.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Flags", countryInfo.Brief);
    }

    /// <summary>
    /// Runs when the player's clan becomes null; it empties the feed into the pool before closing,
    /// so a later open starts without stale rows.
    /// </summary>
    public void SelfLeaveGuild(object send, EventArgs e)
    {
        if (!isRefreshALLUI)
        {
            mEventTime[NotificationMsg.ClanOnLeavedNotifyToClan] = ZaldeVex.XTools.GetTimeStamp();
            mEventTime[NotificationMsg.OnClanChangeToNull] = ZaldeVex.XTools.GetTimeStamp();
        }
        mGuildMainEventItemArry.ForEach(p => { GameObjPool.instance.Push(p.gameObject); }); 
        mGuildMainEventItemArry.Clear();
        CloseMe(this);
        UIManager.GetInstance().ShowUIForms("JoinOrCreateGuildTopUIForm");
        UIManager.GetInstance().ShowUIForms("JoinOrCreateGuildUIForm");
    }


    void OnDisable()
    {
        UINotificationCenter.Instance().RemoveEventHandler(NotificationMsg.NewGuildEvent, NewGuildEvent);  
        UINotificationCenter.Instance().RemoveEventHandler(NotificationMsg.ClanOnlineNumsNotify, EditorRefreshTopUIItem);
        UINotificationCenter.Instance().RemoveEventHandler(NotificationMsg.ClanOnJoinedNotifyToClan, EditorRefreshTopUIItem);
        UINotificationCenter.Instance().RemoveEventHandler(NotificationMsg.MemberListChangeToClan, EditorRefreshTopUIItem);
        UINotificationCenter.Instance().RemoveEventHandler(NotificationMsg.ProfileListChangeToClan, EditorRefreshTopUIItem);
        UINotificationCenter.Instance().RemoveEventHandler(NotificationMsg.OnClanChangeToNull, SelfLeaveGuild);
        UINotificationCenter.Instance().RemoveEventHandler(NotificationMsg.CreateGuildSuccess, CreateGuildSuccess);
    }

    void ClearUI()
    {
        RepeatedField<ClanEvent> list = XRole.instance.RoleInfo.Clan.Events.Events;
        // Does nothing unless the clan's event list is empty and rows are still shown; otherwise
        // the rows stay for RefreshUI to handle.
        if (list.Count <= 0 && mGuildMainEventItemArry.Count > 0)
        {
            mGuildMainEventItemArry.ForEach(p => { GameObjPool.instance.Push(p.gameObject); });
            mGuildMainEventItemArry.Clear();
        }
    }

    /// <summary>
    /// open by xplayer profile;
    /// </summary>
    public void OpenByXPlayerProfile()
    {
        isXPlayerProfile = true;
    }
}
