/*
 * Shows one clan join application, a ClanEvent passed to InitUIForm, with its message and the
 * applicant's head icon, and lets the viewer accept or reject it. Accept and reject both close the
 * form first and then send ReqClanResponseApply keyed by the event's Time. When that call's
 * callback runs, they post GuildEventOptToItem carrying the applicant's PlayerID. InitUIForm must
 * run before either button is clicked, because the handlers read mClanEvent. While the form is
 * enabled, clicks on the shared UI mask also close it.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Config;
using Msg;
using SUIFW;
using Google.Protobuf;

public class GuildEventItemOpenUIFom : BaseUIForm
{
    public CardItem mCardItem;
    public XItem mHeroItem;
    public GameObject mCloseBtn;
    public GameObject mViewBtn;
    public GameObject mRejewBtn;
    public GameObject mAcceptBtn;
    public Texts mApplictionDes;    
    /// <summary>
    /// Set by InitUIForm; the accept and reject callbacks read its Time and PlayerID after the form
    /// has already closed.
    /// </summary>
    ClanEvent mClanEvent;    

    void Awake()
    {
        CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.ImPenetrable;
        EventTriggerListener.Get(mCloseBtn).onClick += () => 
        {
            CloseUIForm();
        };
        EventTriggerListener.Get(mViewBtn).onClick += () => {
           
        };
        EventTriggerListener.Get(mRejewBtn).onClick += () => {
            CloseUIForm ();
            XRole.instance.ReqClanResponseApply (mClanEvent.Time, TRequestOpt.EroDisagree, (a) => {
                UINotificationCenter.Instance ().PostNotification (NotificationMsg.GuildEventOptToItem,this,new GuildApplyEventOpt{ playID = mClanEvent.PlayerID });
            });
        };
        EventTriggerListener.Get(mAcceptBtn).onClick += () => {
            CloseUIForm();
            XRole.instance.ReqClanResponseApply(mClanEvent.Time, TRequestOpt.EroAgree, (a) => {
                UINotificationCenter.Instance().PostNotification(NotificationMsg.GuildEventOptToItem, this, new GuildApplyEventOpt { playID = mClanEvent.PlayerID });
            });         
        };
    }   
   
    public override void InitUIForm(IMessage message)
    {
        ClanEvent clanEvent= message as ClanEvent;
        mClanEvent = clanEvent;
        mApplictionDes.text = clanEvent.Msg;
        mHeroItem.ExtractMethodRefreshHeroInfo (new Item () {StaticId = clanEvent.HeadID}, TPosition.ENone);
        // The power label is hidden after the refresh, so only the head picture shows.
        mHeroItem.mHeroPwr.gameObject.SetActive(false);
    }

    private void OnEnable()
    {
        // Paired with the removal in OnDisable; without that removal each enable would add another
        // CloseUIForm handler to the shared mask.
        EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick += CloseUIForm;
    }

    void OnDisable()
    {
        EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick -= CloseUIForm;
    }
}
