/*
 * Manages the friends panel, which holds a request section and a friend section in one looping
 * vertical list. It keeps the list, the two count titles and the header placement in step with
 * XRole's data. While enabled, it sets the shared grid type to EFriend and subscribes to four
 * notifications, all of which call RefreshUI. mEventTime keeps the last time this panel refreshed
 * for three event kinds. On enable, those times are compared with XRole's own event times, so
 * events missed while the panel was disabled still trigger a refresh.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using Msg;
using UnityEngine;
using SUIFW;
using System;
using ZaldeVex;
using Google.Protobuf.Collections;

public class FriendUIManager : MonoBehaviour
{

    public Text mTittle2;
    public Text mTittle3;

    public XTitleHeadForEventTransfer mXTitleHeadForEventTransfer2;
    public XTitleHeadForEventTransfer mXTitleHeadForEventTransfer3;
    public Transform mFriendLayout;
    Transform cell2;

    public LoopVerticalScrollRect mLoopVS;
    public PrefabNameRulerOfFriends mPrefabNameRulerOfFriends;

    List<RoleBriefInfo> mRoleBriefInfoArry;
    RepeatedField<RequestEvent> mReqFriendList;

    private Dictionary<NotificationMsg, long> mEventTime = new Dictionary<NotificationMsg, long>();
    private bool isRefreshALLUI;

    /// <summary>
    /// Used only as the maximum in the friend title, for example "FRIENDS(5/32)".
    /// </summary>
    const int KFriendMaxNum = 32;


    void Awake()
    {
        mRoleBriefInfoArry = XRole.instance.RoleBriefInfoArry;
        mReqFriendList = XRole.instance.ReqFriendList;

        // Seeds each tracked kind with the current time, so only XRole events stamped at or after
        // this moment cause a catch-up refresh.
        var time = XTools.GetTimeStamp();
        mEventTime.Add(NotificationMsg.REQFRIENDEVENT, time);
        mEventTime.Add(NotificationMsg.NewFriend, time);
        mEventTime.Add(NotificationMsg.DelFriend, time);
    }

    void Start()
    {
        mLoopVS.RefillCells();
        CalculateFrindTittle();

        string strFmt = "FRIENDS({0}/{1})";
        string strFmt2 = "REQUESTFRIENDS({0})";
        string localKey = "FRIENDSFMT";
        string localKey2 = "REQUEST_FRIENDSFMT";
        localKey = Translator.Instance.GetText(localKey, strFmt);
        localKey2 = Translator.Instance.GetText(localKey2, strFmt2);

        mTittle2.text = string.Format(localKey2, XRole.instance.ReqFriendList.Count);
        mTittle3.text = string.Format(localKey, XRole.instance.RoleBriefInfoArry.Count, KFriendMaxNum);
    }


    void OnEnable()
    {
        // Set before any refill so FriendItem rows use the friend mapping and card clicks open
        // profiles rather than starting battles.
        XRole.instance.mCurHeroGridType = THeroGridType.EFriend;
       
        UINotificationCenter.Instance().AddEventHandler((int)NotificationMsg.REQFRIENDEVENT, RefreshUI);
        UINotificationCenter.Instance().AddEventHandler((int)NotificationMsg.NewFriend, RefreshUI);
        UINotificationCenter.Instance().AddEventHandler((int)NotificationMsg.DelFriend, RefreshUI);
        UINotificationCenter.Instance().AddEventHandler((int)NotificationMsg.ClanUpdate, RefreshUI);
        RefreshUIByTime();
    }

    private void RefreshUIByTime()
    {
        var revertTime = XRole.instance.mEventTime;
        var removeArrary = new List<NotificationMsg>();
        foreach (var curTime in mEventTime)
        {
            // Refreshes once for each event kind that XRole recorded since our last refresh (stamps
            // are whole seconds, so the same second counts);
            // isRefreshALLUI keeps RefreshUI from stamping every kind at once.
            if (revertTime.ContainsKey(curTime.Key) &&
                revertTime[curTime.Key] >= curTime.Value)
            {
                isRefreshALLUI = true;
                // Keys are collected and stamped after the loop, because writing to mEventTime
                // inside the foreach would invalidate its enumerator.
                removeArrary.Add(curTime.Key);
                RefreshUI();
            }
        }
        var time = XTools.GetTimeStamp();
        removeArrary.ForEach(p=> { mEventTime[p] = time; });
        isRefreshALLUI = false;
        removeArrary.Clear();
    }

    /// <summary>
    /// Notification entry point. A live event marks all three kinds as seen now. ClanUpdate has no
    /// entry in mEventTime, so it only triggers the redraw.
    /// </summary>
    public void RefreshUI(object send, System.EventArgs e)
    {
        if (!isRefreshALLUI)
        {
            mEventTime[NotificationMsg.REQFRIENDEVENT] = XTools.GetTimeStamp();
            mEventTime[NotificationMsg.NewFriend] = XTools.GetTimeStamp();
            mEventTime[NotificationMsg.DelFriend] = XTools.GetTimeStamp();
        }
       
        RefreshUI();
    }

    public void RefreshUI()
    {  
        // Line counts are recalculated before RefillCells, so the scroll list is rebuilt with the
        // current number of request and friend rows.
        mPrefabNameRulerOfFriends.SetLineNums();
        string strFmt = "FRIENDS({0}/{1})";
        string strFmt2 = "REQUESTFRIENDS({0})";
        string localKey = "FRIENDSFMT";
        string localKey2 = "REQUEST_FRIENDSFMT";
        localKey = Translator.Instance.GetText(localKey, strFmt);
        localKey2 = Translator.Instance.GetText(localKey2, strFmt2);

        mTittle2.text = string.Format(localKey2, XRole.instance.ReqFriendList.Count);
        mTittle3.text = string.Format(localKey, XRole.instance.RoleBriefInfoArry.Count, KFriendMaxNum);

        mLoopVS.RefillCells();
        CalculateFrindTittle();
    }

    /// <summary>
    /// Positions the section headers. With requests present, the request header and "Cell 1" are
    /// shown, and the friend header is part 3 with no offset. Without requests, both are hidden,
    /// and the friend header moves to part 2 with a 123 offset. The friend header is hidden when
    /// there are no friends.
    /// </summary>
    private void CalculateFrindTittle()
    {
        if (mReqFriendList.Count > 0)
        {
            if (!mXTitleHeadForEventTransfer2.gameObject.activeSelf)
            {
                mXTitleHeadForEventTransfer2.gameObject.SetActive(true);
            }
            cell2IsActive(true);
            mXTitleHeadForEventTransfer2.mPartIndex = 2;
            mXTitleHeadForEventTransfer3.mPartIndex = 3;
            mXTitleHeadForEventTransfer3.mYOffset = 0f;

        }

        else if (mReqFriendList.Count <= 0)
        {
            mXTitleHeadForEventTransfer2.gameObject.SetActive(false);
            cell2IsActive(false);
            mXTitleHeadForEventTransfer3.mPartIndex = 2;
            mXTitleHeadForEventTransfer3.mYOffset = 123f;
        }

        if (mRoleBriefInfoArry.Count <= 0 )
        {
            mXTitleHeadForEventTransfer3.gameObject.SetActive(false);
            
        }
        else
        {
            mXTitleHeadForEventTransfer3.gameObject.SetActive(true);
        }


    }

    /// <summary>
    /// The child named "Cell 1" is looked up once and cached. It is toggled only when its state
    /// differs, and an error is logged if it is missing.
    /// </summary>
    private void cell2IsActive(bool isActive)
    {
        if(cell2 == null)
        {
            cell2 = mFriendLayout.Find("Cell 1");
        }
        if (cell2 != null)
        {
            if (cell2.gameObject.activeSelf == !isActive)
            {
                cell2.gameObject.SetActive(isActive);
            }
        }
        else
        {
            XDebug.LogError("Cell 1未显示");
        }
    }


    /// <summary>
    /// Removes the same four handlers added in OnEnable, so a re-enabled panel does not receive
    /// duplicate refreshes.
    /// </summary>
    void OnDisable()
    {
        UINotificationCenter.Instance().RemoveEventHandler((int)NotificationMsg.REQFRIENDEVENT, RefreshUI);
        UINotificationCenter.Instance().RemoveEventHandler((int)NotificationMsg.NewFriend, RefreshUI);
        UINotificationCenter.Instance().RemoveEventHandler((int)NotificationMsg.DelFriend, RefreshUI);
        UINotificationCenter.Instance().RemoveEventHandler((int)NotificationMsg.ClanUpdate, RefreshUI);
    }
}
