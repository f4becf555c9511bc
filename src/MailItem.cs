/*
 * Row of the mail list. ScrollCellIndex binds the row to XRole.instance.mMails by index and shows
 * the first award's type name, amount and icon, plus the mail title and its age. Either the open
 * button or the background button opens RewardUIForm with that mail. GetMailName and GetMailDes
 * build localization keys from the mail type, except for normal mails, whose name or description
 * comes from the normal_mail record selected by ParamEx.
 */
using UnityEngine;
using UnityEngine.UI;
using Msg;
using System;
using UnityEngine.EventSystems;
using SUIFW;
using Config;
using ZaldeVex;

public class MailItem : MonoBehaviour
{
    public Images mIcon;
    public Texts mName;
    public Texts mSum;
    public Texts mTittle;
    public Texts mDate;
    public Button mOpenBtn;
    public XLoopScrollRectButton mBgBtn;

    /// <summary>
    /// Stays -1 until ScrollCellIndex binds a row; Open reads mMails at this index.
    /// </summary>
    int mOriginalIndex = -1;

    public static string GetMailName(Msg.MailItem t)
    {
        // The default key is the prefix followed by the enum name. For normal mails the record's
        // Name replaces it, and that value is also passed through the translator.
        string name ="MAIL_NAME_"+ t.Type.ToString();
        if(t.Type == TMailType.Enormal)
        {
            normal_mail.Types.Record mRecord = CfgMgr.GetRecordById(CfgMgr.GetTable<normal_mail>(), (int)t.ParamEx);
            if (mRecord!=null)
            {                
                name = mRecord.Name;
            }
            else
            {
                // A missing record logs an error and falls back to the type-based key.
                XDebug.LogErrorFormat("mail {0} err",t.Id);
            }
        }
        return Translator.Instance.GetText(name);
    }

    public static string GetMailDes(Msg.MailItem t)
    {
        string name = "MAIL_DES_" + t.Type.ToString();
        if (t.Type == TMailType.Enormal)
        {
            normal_mail.Types.Record mRecord = CfgMgr.GetRecordById(CfgMgr.GetTable<normal_mail>(), (int)t.ParamEx);
            if (mRecord != null)
            {
                name = mRecord.Des;
            }
            else
            {
                XDebug.LogErrorFormat("mail des {0} err", t.Id);
            }
        }
        return Translator.Instance.GetText(name);
    }

    void Awake()
    {
        mOpenBtn.onClick.AddListener(() =>
        {
            Open();
        });
        mBgBtn.onClick.AddListener(() =>
        {
            Open();
        });
    }

    void Open()
    {
        Msg.MailItem mailItem = XRole.instance.mMails[mOriginalIndex];
        BaseUIForm mBaseUIForm = UIManager.GetInstance().ShowUIForms("RewardUIForm");
        mBaseUIForm.InitUIForm(mailItem);
    }

    void ScrollCellIndex(int index)
    {
        // An index past the end leaves the row and mOriginalIndex unchanged.
        if (index >= XRole.instance.mMails.Count) return;

        mOriginalIndex = index;

        Msg.MailItem mailItem = XRole.instance.mMails[index];
        // Only the first award of the mail is displayed.
        AwardItem item = mailItem.AwardItems[0];
        TItemType type = item.AwardType;
        mName.text = XConsts.GetItemTypeName(type);
        mSum.text = item.AwardNum.ToString();
        mTittle.text = GetMailName(mailItem);
        XMainGeneralMethod.RefreshCoinIcon(type, item.AwardId, mIcon);

        // The age is server time minus creation time, clamped at 0. For example, creation 1000 and
        // server time 4600 give 3600 for GetTimeStr.
        long timeval = XRole.instance.CurServerTime - mailItem.CreateTime;
        timeval = timeval <= 0 ? 0 : timeval;
        mDate.text = XTools.GetTimeStr((int)timeval);
    }
}
