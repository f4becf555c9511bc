/*
 * Drives one friend card in the friends and support grids, in one of two modes: an incoming friend
 * request with agree and refuse buttons, or a plain friend or support role. The Init methods fill
 * it from a RoleBriefInfo or a RequestEvent, or hide it when given null. While the shared grid
 * type is EAssistFighting, the card also shows a support cooldown that Update counts down each
 * second. The same grid type decides whether a click starts a battle with this role as helper or
 * opens the player's profile.
 */
using UnityEngine;
using UnityEngine.UI;
using Msg;
using DG.Tweening;
using ZaldeVex;
using SUIFW;
using System;
using Google.Protobuf.Collections;

public class FriendHerosGridSingleItem : MonoBehaviour
{

    public GameObject mRequestEventBtnCont;
    public GameObject mFriendLabelCont;
    public CardItem mCardItem;
    public XItem mHeroItem;
    public Text mTagAndName;
    public Text mOnlineText;
    public Button mThisBtn;
    public Button mRefuseBtn;
    public Button mAgreeBtn;
    public GameObject mSupportEnd;
    public Texts mAvailableLabel;
    public GameObject mLongTimeUnOnline;
    public Texts mInActiveLabel;

    /// <summary>
    /// Null while the card is hidden. Every button handler returns early on null, so a hidden,
    /// reused cell ignores clicks.
    /// </summary>
    private RoleBriefInfo mRoleBriefInfo;
    private RequestEvent mRequestEvent;
    /// <summary>
    /// Replaced by the list held by XRole in both Awake and SupportEnd, so the new instance created
    /// here is never the one read.
    /// </summary>
    public RepeatedField<SupportedItem> mSupportedItemArry = new RepeatedField<SupportedItem>();
    private SupportedItem mSupportedItem;
    private bool mIsSupportEnd;
    /// <summary>
    /// Seconds of support cooldown left for this role. Update decrements it once per accumulated
    /// second of frame time.
    /// </summary>
    int mNextSupportTime;
    private string mSUPPORT_CDStr = string.Empty;
    public GameObject mPrompt;
    private float mTimer;


    private void Awake()
    {
        // The card click has two outcomes. In assist mode it starts a battle with this role as
        // helper, unless the cooldown is still running. Otherwise it fetches the role's full info
        // and opens the profile form.
        mThisBtn.onClick.AddListener(() =>
        {
            if (mRoleBriefInfo == null)
            {
                return;
            }
            if (XRole.instance.mCurHeroGridType == THeroGridType.EAssistFighting)
            {

                if (mIsSupportEnd)
                {
                    // The tip reuses the label text that SupportEnd or Update last wrote, so it
                    // shows the same remaining time as the card.
                    AnimationEffect.ShowTips(string.Format(Translator.Get("SUPPORT_CD"), mAvailableLabel.text));              
                    return;
                }
                XRole.instance.ReqStartBattle(XRole.instance.mCurBattleID, mRoleBriefInfo.Id, (StartBattleA startBattleA) =>
                {
                    if (startBattleA.Err == 0)
                    {
                        // The scene is switched only when the server answers with Err 0. On any
                        // other code the player stays on this screen.
                        Director.Instance.ReplaceScene(new BattleScene(), TransitionType.BlackFade);
                    }
                }, mRoleBriefInfo);
            }
            else
            {
                XRole.instance.ReqOtherRoleInfo(mRoleBriefInfo.Id, mRoleBriefInfo.Name, (OtherRoleInfoA otherRoleInfoA) =>
                {
                    XPlayerProfile xPlayerProfile = UIManager.GetInstance().ShowUIForms("XPlayerProfile") as XPlayerProfile;
                    xPlayerProfile.InitUIForm(otherRoleInfoA.RoleInfo);
                    // Marks the profile when the player already holds a friend request from this
                    // role, so the profile can reflect it.
                    if (XRole.instance.HaveReqFriendByID(otherRoleInfoA.RoleInfo.Id) != null)
                    {
                        xPlayerProfile.SetFriendRequest(true);
                    }
                });
            }
        });

        mRefuseBtn.onClick.AddListener(() =>
        {
            if (mRoleBriefInfo == null)
            {
                return;
            }
            // After a refusal, ClanUpdate is posted as well as refreshing the inbox.
            // FriendUIManager listens for ClanUpdate and rebuilds the list and titles.
            XRole.instance.DealRequestEvent(mRequestEvent, TRequestOpt.EroDisagree, () =>
            {
                InBox.sInstance.OnOptReqFriend();
                UINotificationCenter.Instance().PostNotification((int)NotificationMsg.ClanUpdate);
            });
        });

        mAgreeBtn.onClick.AddListener(() =>
        {
            if (mRoleBriefInfo == null)
            {
                return;
            }

            XRole.instance.DealRequestEvent(mRequestEvent, TRequestOpt.EroAgree, InBox.sInstance.OnOptReqFriend);

        });

        mSupportedItemArry = XRole.instance.mSupportedItemArry;
        mSUPPORT_CDStr = Translator.Get("SUPPORT_CD");
    }


    /// <summary>
    /// Request mode: the agree and refuse buttons are shown and the friend label is hidden, the
    /// reverse of InitCardItem. Both references are stored so the buttons can act on this request.
    /// </summary>
    public void InitReqFrindHerosCardItem(RequestEvent requestEvent)
    {
        if (requestEvent == null)
        {
            mRoleBriefInfo = null;
            gameObject.SetActive(false);
            return;
        }
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }
        mRequestEvent = requestEvent;
        mRoleBriefInfo = requestEvent.BriefInfo;
        mFriendLabelCont.SetActive(false);
        mRequestEventBtnCont.SetActive(true);
        mRefuseBtn.gameObject.SetActive(true);
        mAgreeBtn.gameObject.SetActive(true);
        InitItem(mRequestEvent.BriefInfo);
    
    }

    /// <summary>
    /// Friend-list entry: fills the card as in support mode, then adds the long-offline marker.
    /// </summary>
    public void InitFrindHerosCardItem(RoleBriefInfo roleBriefInfo)
    {
       InitSupportHerosCardItem(roleBriefInfo);
       FriendLongTimeUnOnline(roleBriefInfo);   
    }


    public void InitSupportHerosCardItem(RoleBriefInfo roleBriefInfo)
    {
        mRefuseBtn.gameObject.SetActive(false);
        mAgreeBtn.gameObject.SetActive(false);
        InitCardItem(roleBriefInfo);     
    }


    /// <summary>
    /// A null role hides the whole card and clears mRoleBriefInfo, which is how unused slots in a
    /// three-wide row are blanked.
    /// </summary>
    private void InitCardItem(RoleBriefInfo roleBriefInfo)
    {
        if (roleBriefInfo == null)
        {
            mRoleBriefInfo = null;
            gameObject.SetActive(false);
            return;
        }
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }
        mRoleBriefInfo = roleBriefInfo;
        mRequestEventBtnCont.SetActive(false);
        mFriendLabelCont.SetActive(true);
        InitItem(roleBriefInfo);
    }

    private void InitItem(RoleBriefInfo roleBriefInfo)
    {
        string form = "[{0}]{1}";
        // A ClanID of zero or below means no clan, so only the name is shown. Otherwise the clan
        // tag goes in front, for example "[ABC]Name".
        if (roleBriefInfo.ClanID <= 0)
        {
            mTagAndName.text = roleBriefInfo.Name;
        }
        else
        {
            mTagAndName.text = string.Format(form,roleBriefInfo.ClanTag , roleBriefInfo.Name);
        }
        var strFmt = "Last Online: {0} Ago";
        string localKey = "LAST_ONLINEFMT";
        localKey = Translator.Instance.GetText(localKey, strFmt);


        // Seconds since the role last logged out, measured against the current timestamp. The
        // localized format then shows it as a lowercased short time string.
        var onlineTime = XTools.GetTimeStamp() - (long)roleBriefInfo.LastLogoutTime;     
        mOnlineText.text = string.Format(localKey, XTools.GetShortTimeStr((int)onlineTime).ToLower());

        SupportEnd(roleBriefInfo);

        // With no head hero, mHeroItem is not refreshed and keeps whatever it last showed.
        if (roleBriefInfo.HeadID < 1)
        {
            return;
        }

        mHeroItem.ExtractMethodRefreshHeroInfo(new Msg.Item { StaticId = roleBriefInfo.HeadID, PowerupLevel = roleBriefInfo.HeadLv, AwakenLevel = roleBriefInfo.HeadAwakenLv }, TPosition.ENone);
        mHeroItem.mHeroPwr.gameObject.SetActive(false);
    }

    /// <summary>
    /// In assist mode, the cooldown overlay is first reset and then set again if this role appears
    /// in the supported list. Outside assist mode, the flag and overlay are left as they were.
    /// </summary>
    private void SupportEnd(RoleBriefInfo roleBriefInfo)
    {
        if (XRole.instance.mCurHeroGridType == THeroGridType.EAssistFighting)
        {
            mSupportedItemArry = XRole.instance.mSupportedItemArry;
            mSupportEnd.SetActive(false);
            mIsSupportEnd = false;
            // The loop does not stop at a match, so if the same RoleId appears more than once, the
            // last entry wins.
            for (int i = 0; i < mSupportedItemArry.Count; i++)
            {
                mSupportedItem = mSupportedItemArry[i];
               if (mSupportedItem.RoleId == roleBriefInfo.Id)
               {
                    mSupportEnd.SetActive(true);                  
                    // Remaining cooldown is NextSupportTime minus now. For example, 1000 - 880
                    // gives 120, which is formatted by GetTimeHMSStr.
                    mNextSupportTime = (int)(mSupportedItem.NextSupportTime - XTools.GetTimeStamp());  
                   mAvailableLabel.text = string.Format(mSUPPORT_CDStr, XTools.GetTimeHMSStr(mNextSupportTime));
                   mIsSupportEnd = true;
               }
            }
        } 
    }

    void Update()
    {
        if (mIsSupportEnd)
        {
            // Counts the cooldown down in whole seconds. Resetting mTimer to 0 drops the fraction
            // past one second. When the count reaches zero or less, the overlay is hidden and
            // clicks can start a battle again.
            if (mNextSupportTime > 0)
            {
                mTimer += Time.deltaTime;
                if (mTimer >= 1.0f)
                {
                    mTimer = 0f;
                    mNextSupportTime--;
                    mAvailableLabel.text = string.Format(mSUPPORT_CDStr, XTools.GetTimeHMSStr(mNextSupportTime));
                }
            }
            else
            {
                mIsSupportEnd = false;
                mSupportEnd.SetActive(false);
            }
        }
    }


    /// <summary>
    /// The long-offline marker applies only in assist mode. The offline seconds are converted to
    /// whole days, and 14 or more shows the marker.
    /// </summary>
    private void FriendLongTimeUnOnline(RoleBriefInfo roleBriefInfo)
    {
        if (roleBriefInfo == null)
        {
            return;
        }

        if (XRole.instance.mCurHeroGridType == THeroGridType.EAssistFighting)
        {
            mLongTimeUnOnline.SetActive(false);
            var onlineTime = (int)(XTools.GetTimeStamp() - (long)roleBriefInfo.LastLogoutTime);
            if (XTools.GetTimeStrToOnlyDay(onlineTime) >= 14)
            {
                mLongTimeUnOnline.SetActive(true);              
            }
        }
        
    }

}
