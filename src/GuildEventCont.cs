/*
 * Sets up a guild event container that shows a localized member-count line.
 */
using ZaldeVex;
using Msg;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GuildEventCont : MonoBehaviour
{
    public GameObject mAkeyItem;
    public Texts mCurPeoples;
    public Button mAkeyApply;

    void Awake()
    {
        mAkeyApply.onClick.AddListener(()=> 
        {
        });
    }

    public void UpdateCurPeoples()
    {
        string localKey = null;
        string localValue = "CURRENT_MEMBERS";
        localKey = ZaldeVex.Translator.Instance.GetText(localValue);
        string strFmt = "{0} {1}/{2}";
        // Both counts are fixed literals, so the line always reads the localized label followed by
        // "14/30".
        mCurPeoples.text = string.Format(strFmt, localKey, 14, 30);

    }

}
