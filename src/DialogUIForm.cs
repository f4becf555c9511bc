/*
 * Shows one confirmation popup that serves five guild actions. InitUIForm reads the dialog type
 * and the texts from a string array. The confirm button closes the form and then runs the action
 * that mDialogFuncDic holds for that type. Each action sends its request with the target id and
 * title kept from InitUIForm. The input field appears only for join applications, whose message
 * goes with the request.
 */
using System;
using System.Collections.Generic;
using ZaldeVex;
using UnityEngine;
using UnityEngine.UI;
using Msg;


public class DialogUIForm : SUIFW.BaseUIForm
{
    public Texts mCancleBtnText;
    public Texts mSureBtnText;
    public Texts mTittle;
    public Texts mDes;
    public GameObject mCloseBtn;
    public GameObject mCancleBtn;
    public GameObject mSureBtn;
    public InputField mInputField;

    private TDialogType mCurTDialogType;
    /// <summary>
    /// Target id taken from element 5; used as the clan id for an application and as the argument
    /// of the title, kick and leader requests.
    /// </summary>
    private long mJoinClanID;
    private TClanTitle mNewTitle;

    /// <summary>
    /// Filled in Awake; confirming a type with no entry throws KeyNotFoundException.
    /// </summary>
    private Dictionary<TDialogType, Action> mDialogFuncDic = new Dictionary<TDialogType, Action>();

    void Awake()
    {
        // 设置窗口性质
        CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.ImPenetrable;
        EventTriggerListener.Get(mCloseBtn).onClick += delegate ()
        {
            CloseUIForm();
        };
        EventTriggerListener.Get(mCancleBtn).onClick += delegate ()
        {
            CloseUIForm();
            // Clears the typed message so the next application starts empty; cancelling an
            // application posts notification 34, the same one its response posts.
            mInputField.text = string.Empty;
            if (mCurTDialogType == TDialogType.EApplyJoinClan)
            {
                UINotificationCenter.Instance().PostNotification(34);
            }
        };
        EventTriggerListener.Get(mSureBtn).onClick += delegate ()
        {

            CloseUIForm();
            
            // Dispatches on the type that InitUIForm set.
            mDialogFuncDic[mCurTDialogType]();
        };

        mDialogFuncDic.Add(TDialogType.EApplyJoinClan, ApplyJoinClan);
        mDialogFuncDic.Add(TDialogType.ESelfLeaveClan, SelfLeaveGuild);
        mDialogFuncDic.Add(TDialogType.EChangeClanTittle, ChangeClanTittle);
        mDialogFuncDic.Add(TDialogType.EKick, Kick);
        mDialogFuncDic.Add(TDialogType.EChangeLeader, ChangeLeader);
    }


    public override void InitUIForm(object obj)
    {
        // Expects at least five strings: the type name, then translation keys for title,
        // description, cancel and confirm. Element 5 is parsed as a long id and element 6 as a
        // TClanTitle name. Enum.Parse and long.Parse throw on text that does not match.
        string[] temp = obj as string[];

        mCurTDialogType = (TDialogType)Enum.Parse(typeof(TDialogType), temp[0]);
        if (mCurTDialogType == TDialogType.EApplyJoinClan)
        {
            mInputField.gameObject.SetActive(true);
        }
        else
        {
            mInputField.gameObject.SetActive(false);
        }
        mTittle.text = Translator.Instance.GetText(temp[1]);
        mDes.text = Translator.Instance.GetText(temp[2]);
        mCancleBtnText.text = Translator.Instance.GetText(temp[3]);
        mSureBtnText.text = Translator.Instance.GetText(temp[4]);
        // When the optional elements are absent, the id and title from an earlier call stay in the
        // fields.
        if (temp.Length > 5)
        {
            mJoinClanID = long.Parse(temp[5]);
        }
        if (temp.Length > 6)
        {
            mNewTitle = (TClanTitle)Enum.Parse(typeof(TClanTitle), temp[6]);
        }
    }

    /// <summary>
    /// 申请加入公会
    /// </summary>
    public void ApplyJoinClan()
    {
        string content = mInputField.text;
        // An empty message is replaced by the translated WANT_JOIN text.
        if (string.IsNullOrEmpty(content))
        {
            content = Translator.Instance.GetText("WANT_JOIN");
        }

        XRole.instance.ReqClanApplyToJoin(mJoinClanID, content, (bl) =>
        {
            UINotificationCenter.Instance().PostNotification(34);
        });

    }

    /// <summary>
    /// 主动离开公会
    /// </summary>
    public void SelfLeaveGuild()
    {
        XRole.instance.ReqClanLeave(XRole.instance.RoleInfo.Clan.Profile.ID, (bl) =>
        {
            UINotificationCenter.Instance().PostNotification(42);
        });
    }

    /// <summary>
    /// 任命公会职位
    /// </summary>
    public void ChangeClanTittle()
    {
        XRole.instance.ReqClanChangeTitle(mJoinClanID, mNewTitle, (bl) =>
        {
        });
    }

    /// <summary>
    /// 踢出公会
    /// </summary>
    public void Kick()
    {
        XRole.instance.ReqClanKick(mJoinClanID, null);
    }

    /// <summary>
    /// 转移会长
    /// </summary>
    public void ChangeLeader()
    {
        XRole.instance.ReqClanChangeLeader(mJoinClanID, null);
    }

    private void OnEnable()
    {
        AnimationEffect.AnimationOpenPanelOne(transform);
        // Clicking the shared mask closes this form; OnDisable removes the handler, so it is not
        // added twice across openings.
        EventTriggerListener.Get(SUIFW.UIMaskMgr.GetInstance().GetUIMask()).onClick += CloseUIForm;
    }
    private void OnDisable()
    {
        EventTriggerListener.Get(SUIFW.UIMaskMgr.GetInstance().GetUIMask()).onClick -= CloseUIForm;
    }
}
