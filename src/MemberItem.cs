/*
 * Guild member row. InitItem fills the icon, tag, name, level and time since logout from a
 * RoleBriefInfo, and clicking the row requests that role's info and opens XPlayerProfile with it.
 * While enabled, the row listens for the clan profile and guild edit notifications and rewrites
 * the tag from the player's own clan profile. mEventTime records, per notification, when this row
 * last caught up. On enable, the parameterless RefreshUI compares those times with XRole's
 * records, so changes made while the row was disabled still update the tag.
 */
using UnityEngine;
using UnityEngine.UI;
using Msg;
using System;
using System.Collections.Generic;
using SUIFW;
using Config;
using UnityEngine.EventSystems;
using ZaldeVex;

public class MemberItem : MonoBehaviour
{
    public Images mIcon;
    public Texts mTag;
    public Texts mName;
    public Texts mLevel;
    public Texts mOnline;
    public Button mThisBtn;

    public RoleBriefInfo mRoleBriefInfo;

    bool isRefreshALLUI = false;

    /// <summary>
    /// Both keys are added once in Awake, so RefreshUI and the handler can index them without
    /// hitting a missing key.
    /// </summary>
    Dictionary<NotificationMsg, long> mEventTime = new Dictionary<NotificationMsg, long>();

    void Awake()
    {
        mThisBtn.onClick.AddListener(() =>
        {
            XRole.instance.ReqOtherRoleInfo(mRoleBriefInfo.Id, mRoleBriefInfo.Name, (otherRoleInfoA) =>
            {
                BaseUIForm mBaseUIForm = UIManager.GetInstance().ShowUIForms("XPlayerProfile");
                mBaseUIForm.InitUIForm(otherRoleInfoA.RoleInfo);
            });
        });

        // Every entry starts at the creation time, so only events that XRole records at or after
        // that moment count.
        long time = XTools.GetTimeStamp();
        mEventTime.Add(NotificationMsg.ClanProfileNotifyToClan, time);	//公会成员信息改变
        mEventTime.Add(NotificationMsg.EditorGuild, time);      //公会信息改变
    }

    void OnEnable()
    {
        // One handler serves both notifications and is removed in OnDisable, so a disabled row
        // receives neither.
        UINotificationCenter.Instance().AddEventHandler((int)NotificationMsg.ClanProfileNotifyToClan, RefreshUI);        
        UINotificationCenter.Instance().AddEventHandler((int)NotificationMsg.EditorGuild, RefreshUI);
        RefreshUI();
    }

    /// <summary>
    /// On enable, any event XRole recorded since the stored time (whole seconds, so the same second
    /// counts) updates the tag, and its stored time is then moved to now.
    /// </summary>
    private void RefreshUI()
    {
        Dictionary<NotificationMsg, long> eventTime = XRole.instance.mEventTime;
        List<NotificationMsg> clearMsgArry = new List<NotificationMsg>();
        foreach (KeyValuePair<NotificationMsg, long> items in mEventTime)
        {
            if (eventTime.ContainsKey(items.Key) && eventTime[items.Key] >= items.Value)
            {
                isRefreshALLUI = true;
                clearMsgArry.Add(items.Key);
                mTag.text = XRole.instance.RoleInfo.Clan.Profile.UpperTag;
            }
        }
        // Timestamps are updated after the loop, because writing to mEventTime while enumerating
        // it would throw.
        long time = XTools.GetTimeStamp();
        clearMsgArry.ForEach((p) =>
        {
            mEventTime[p] = time;
        });
        isRefreshALLUI = false;
        clearMsgArry.Clear();
    }

    /// <summary>
    /// Notification handler. Outside RefreshUI's scan it stamps both entries with the current time
    /// so the next enable does not repeat the update, then sets the tag.
    /// </summary>
    public void RefreshUI(object send, System.EventArgs e)
    {
        if (!isRefreshALLUI)
        {
            mEventTime[NotificationMsg.ClanProfileNotifyToClan] = XTools.GetTimeStamp();
            mEventTime[NotificationMsg.EditorGuild] = XTools.GetTimeStamp();
        }
        mTag.text = XRole.instance.RoleInfo.Clan.Profile.UpperTag;
    }

    public void InitItem(RoleBriefInfo roleBriefInfo, string tag)
    {
        mRoleBriefInfo = roleBriefInfo;
        // The head icon is the matched item record's resource name with a _head suffix.
        item.Types.Record iTem = CfgMgr.GetRecordById(CfgMgr.GetTable<item>(), mRoleBriefInfo.HeadID);
        mIcon.sprite = XMainGeneralMethod.GetHeroHead(iTem.ResName + "_head");
        mTag.text = tag;
        mName.text = roleBriefInfo.Name;

        string mOnlineLabeFmt = "Last Logout Time: {0} Ago";
        string mOnlineLabeFmt_key = "LAST_LOGOUTFMT";
        mOnlineLabeFmt_key = Translator.Instance.GetText(mOnlineLabeFmt_key, mOnlineLabeFmt);
        // The difference from the local timestamp goes through GetShortTimeStr, is lower-cased and
        // fills the localized format; for example, a difference of 7200 is formatted this way.
        long timeval = XTools.GetTimeStamp() - roleBriefInfo.LastLogoutTime;
        mOnline.text = string.Format(mOnlineLabeFmt_key, XTools.GetShortTimeStr((int)timeval).ToLower());
        mLevel.text = roleBriefInfo.Level.ToString();
    }

	void OnDisable ()
    {
        UINotificationCenter.Instance().RemoveEventHandler((int)NotificationMsg.ClanProfileNotifyToClan, RefreshUI);
        UINotificationCenter.Instance().RemoveEventHandler((int)NotificationMsg.EditorGuild, RefreshUI);
    }

}
