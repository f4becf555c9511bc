/*
 * Mail list cell whose ScrollCellIndex renames its GameObject after the index, logs the mail count
 * and shows the indexed mail's Id in mDes. The open button has an empty listener.
 */
using UnityEngine;
using UnityEngine.UI;
using Msg;
using System;
public class MessageItem : MonoBehaviour 
{
    public Images mIcon;
    public Texts mName;
    public Texts mSum;
    public Texts mDes;
    public Texts mDate; 
    public Button mOpenBtn;


    void Awake()
    {
        mOpenBtn.onClick.AddListener(() =>
        {

        });
    }

    void ScrollCellIndex(int index)
    {
        name = "Cell " + index.ToString();
        XDebug.Log("XRole.instance.mMails length:" + XRole.instance.mMails.Count);
        mDes.text = XRole.instance.mMails[index].Id.ToString();
    }
}
