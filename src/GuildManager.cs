/*
 * Chooses which clan screen to show when enabled and on each CreateGuildSuccess. It first closes
 * the main form and both join-or-create forms, then opens GuildMainUIForm when the cached RoleInfo
 * has a clan whose profile ID is positive, and the join-or-create pair otherwise. On disable it
 * unsubscribes and closes all three forms.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Config;
using Msg;
using SUIFW;

public class GuildManager : MonoBehaviour
{
    RoleInfo mRoleInfo;

    GuildMainUIForm mGuildMainUIForm;

    void Awake()
    {
        // RoleInfo is cached once in Awake; every later check reads this reference.
        mRoleInfo = XRole.instance.RoleInfo;
    }

    void OnEnable()
    {
        UINotificationCenter.Instance().AddEventHandler(NotificationMsg.CreateGuildSuccess, UpdateGuildUIForm);
        UpdateGuildUIForm();
    }

    public void UpdateGuildUIForm()
    {
        UpdateGuildUIForm(null,null);
    }

    public void UpdateGuildUIForm(object send,EventArgs e)
    {
        // Closing all three first leaves only the chosen screen set open afterwards.
        CloseJoinAndCreateUIForm();
        // A missing clan, a null profile or a profile ID of 0 or less all lead to the
        // join-or-create pair; only a positive ID opens the main form.
        if (mRoleInfo.Clan != null && mRoleInfo.Clan.Profile == null)
        {
            UIManager.GetInstance().ShowUIForms("JoinOrCreateGuildTopUIForm");
            UIManager.GetInstance().ShowUIForms("JoinOrCreateGuildUIForm");
        }
        else if (mRoleInfo.Clan != null && mRoleInfo.Clan.Profile.ID > 0)
        {
            GuildMainUIForm.ShowMe();
        }
        else
        {
            UIManager.GetInstance().ShowUIForms("JoinOrCreateGuildTopUIForm");
            UIManager.GetInstance().ShowUIForms("JoinOrCreateGuildUIForm");
        }
    }
    void CloseJoinAndCreateUIForm()
    {
        UIManager.GetInstance().CloseUIForms("GuildMainUIForm");
        UIManager.GetInstance().CloseUIForms("JoinOrCreateGuildUIForm");
        UIManager.GetInstance().CloseUIForms("JoinOrCreateGuildTopUIForm");
    }

    void OnDisable()
    {
        UINotificationCenter.Instance().RemoveEventHandler(NotificationMsg.CreateGuildSuccess, UpdateGuildUIForm);
        CloseJoinAndCreateUIForm();
    }
}
