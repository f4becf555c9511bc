/*
 * Drives an inbox panel with two tabs, mail and friends, each backed by a LoopVerticalScrollRect.
 * Awake wires the tab buttons to SetBtnState, and wires the receive-all button to a request on
 * XRole whose callback, OnRecvMailList, rebuilds the mail list through RefreshDB. OnEnable
 * refreshes the tab labels from XRole counts and runs RefreshDB only while the static
 * sNeedRefreshDBOnEnable flag is set, then clears the flag. OnDisable returns the panel to the
 * mail tab. sInstance points at the most recently awakened instance.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using Msg;
using SUIFW;
using Config;
using Google.Protobuf.Collections;
using ZaldeVex;

public class InBox : MonoBehaviour
{
    public Texts mMessageLabel;
    public Texts mFriendsLabel;
    public LoopVerticalScrollRect mLoopVertical_Mail;
    public LoopVerticalScrollRect mLoopVertical_Friend;

    public Texts mCurMailLabel;

    public UnityEngine.GameObject mEnpty;

    public UnityEngine.GameObject mAKeyRecBtn;
    public UnityEngine.GameObject mAKeyRecGo;

    enum TInBoxType
    {
        EMail = 0,
        EFriend
    }
    /// <summary>
    /// Parallel per-tab arrays where slot 0 is the mail tab and slot 1 the friends tab, matching
    /// the label colouring in SetBtnState. Every slot needs an assigned object because Awake and
    /// SetBtnState index them directly.
    /// </summary>
    public Button[] mBtn = new Button[2];
    public UnityEngine.GameObject[] mBtnDown = new UnityEngine.GameObject[2];
    public UnityEngine.GameObject[] mBtnUp = new UnityEngine.GameObject[2];
    public UnityEngine.GameObject[] mScroolR = new UnityEngine.GameObject[2];
    private UnityEngine.GameObject mSelectTig;
    private Color mUnSelectColor;
    private Color mSelectColor = Color.white;

    private List<RoleBriefInfo> mRoleBriefInfoArry;
    private RepeatedField<RequestEvent> mReqFriendList;

    public static InBox sInstance = null;
    public static bool sNeedRefreshDBOnEnable = false;
    void Awake()
    {
        sInstance = this;
        // The label's inspector colour is saved as the unselected colour before it is overwritten,
        // because the mail tab starts selected with mCurClickIndex at 0.
        mUnSelectColor = mMessageLabel.color;           
        mMessageLabel.color = mSelectColor;
        EventTriggerListener.Get(mAKeyRecBtn).onClick += delegate ()
        {
            XRole.instance.ReqRecvALLMail(OnRecvMailList);
        };

        mRoleBriefInfoArry = XRole.instance.RoleBriefInfoArry;
        mReqFriendList = XRole.instance.ReqFriendList;
        for (int i = 0; i < mBtn.Length; ++i)
        {
            // Copying the loop variable gives each listener its own tab index instead of the last
            // value of i.
            int index = i;
            mBtn[index].onClick.AddListener(() =>
            {
                // Clicking the tab that is already active does nothing, so SetBtnState only ever
                // runs for a real change.
                if (mCurClickIndex != index)
                {
                    SetBtnState(index);
                }
            });
        }
    }

    /// <summary>
    /// Index of the visible tab; it must start at 0 to match the label colours set in Awake.
    /// </summary>
    int mCurClickIndex = 0;
    /// <summary>
    /// Hides the old tab's scroll area and pressed image, swaps the up and down images, then shows
    /// the new tab's area. The old index has to be used before mCurClickIndex is overwritten.
    /// Callers skip the call when index equals the current tab.
    /// </summary>
    void SetBtnState(int index)
    {
        mScroolR[mCurClickIndex].SetActive(false);
        mBtnDown[mCurClickIndex].SetActive(false);

        mBtnUp[index].SetActive(false);
        mBtnUp[mCurClickIndex].SetActive(true);
        mBtnDown[index].SetActive(true);

        mCurClickIndex = index;
        mScroolR[index].SetActive(true);

        if (index == 0)
        {
            mMessageLabel.color = mSelectColor;
            mFriendsLabel.color = mUnSelectColor;
        }
        else
        {
            mMessageLabel.color = mUnSelectColor;
            mFriendsLabel.color = mSelectColor;
        }
    }

    void OnEnable()
    {
        string mMessageLabeFmt = "MESSAGES({0})";
        string mFriendsLabeFmt = "FRIENDS({0})";
        string mFriendsLabeFmt_key = "FRIENDS_MSGFMT";
        string mMessageLabeFmt_key = "MESSAGES_MSGFMT";

        // Looks up the localized formats with the English patterns as fallbacks, and reuses the
        // _key variables to hold the resolved format strings.
        mFriendsLabeFmt_key = Translator.Instance.GetText(mFriendsLabeFmt_key, mFriendsLabeFmt);
        mMessageLabeFmt_key = Translator.Instance.GetText(mMessageLabeFmt_key, mMessageLabeFmt);

        int num = XRole.instance.ReqFriendList.Count;
        // With pending friend requests the label shows the count; for example, 3 requests give
        // FRIENDS(3) under the fallback format. With none, OnOptReqFriend shows the bare word.
        if (num > 0)
        {
            mFriendsLabeFmt = string.Format(mFriendsLabeFmt_key, num);
            mFriendsLabel.text = mFriendsLabeFmt;
        }
        else
        {
            OnOptReqFriend();
        }
        mMessageLabel.text = string.Format(mMessageLabeFmt_key, XRole.instance.GetMailCount);

        // The flag is cleared after every enable, so a refresh requested while the panel was
        // hidden is honoured exactly once.
        if (sNeedRefreshDBOnEnable)
        {
            RefreshDB();
        }

        sNeedRefreshDBOnEnable = false;
    }

    public void OnRecvMailList()
    {
        RefreshDB();
    }

    public void OnOptReqFriend()
    {       
        string mFriendsKey = Translator.Instance.GetText("FRIENDS", "FRIENDS");
        mFriendsLabel.text = mFriendsKey;
    }

    public void RefreshDB()
    {
        // The count is set before RefillCells so the loop list builds one cell per mail. For
        // example, 5 mails with a configured maximum of 50 give INBOX(5/50).
        mLoopVertical_Mail.totalCount = XRole.instance.GetMailCount;
        string mCurMailLabelFmt = "INBOX({0}/{1})";
        string mMessageLabeFmt = "MESSAGES({0})";
        string mCurMailLabelFmt_key = "INBOXFMT";
        string mMessageLabeFmt_key = "MESSAGES_MSGFMT";

        mCurMailLabelFmt_key = Translator.Instance.GetText(mCurMailLabelFmt_key, mCurMailLabelFmt);
        mMessageLabeFmt_key = Translator.Instance.GetText(mMessageLabeFmt_key, mMessageLabeFmt);
        mMessageLabel.text = string.Format(mMessageLabeFmt_key, XRole.instance.GetMailCount);
        mCurMailLabel.text = string.Format(mCurMailLabelFmt_key, XRole.instance.GetMailCount, XGameConfig.Instance.KMaxMailCount);
        mLoopVertical_Mail.RefillCells();
        // Zero mails shows the empty placeholder and hides the receive-all control; any mails do
        // the reverse.
        if (XRole.instance.GetMailCount <= 0)
        {
            mEnpty.SetVisible(true);
            mAKeyRecGo.SetVisible(false);
        }else
        {
            mEnpty.SetVisible(false);
            mAKeyRecGo.SetVisible(true);
        }
    }

    void OnDisable()
    {
        // Resets to the mail tab so the panel reopens on it with the colours that Awake expects.
        if (mCurClickIndex != 0)
        {
            SetBtnState(0);
        }
    }
}
