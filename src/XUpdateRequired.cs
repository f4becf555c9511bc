/*
 * Popup that blocks input until the player follows an update link. Refresh must store the URL
 * before the button opens it with Application.OpenURL. Clicking the shared mask closes the form;
 * that handler is added on enable and removed on disable.
 */
using UnityEngine;
using UnityEngine.UI;
using SUIFW;

/// <summary>
/// 更新必要
/// </summary>
public class XUpdateRequired : BaseUIForm
{
    public static XUpdateRequired sXUpdateRequired;
    public Button mBtnUpdate;
    private string mUpdateUrl;

    void Awake()
    {

        sXUpdateRequired = this;

        CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.ImPenetrable;

        mBtnUpdate.onClick.AddListener(EventUpdate);
    }

    void EventUpdate()
    {
        Application.OpenURL(mUpdateUrl);
    }

    public void Refresh(string url)
    {
        mUpdateUrl = url;
    }

    void OnEnable()
    {
        AnimationEffect.AnimationOpenPanelOne(transform);
        EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick += CloseUIForm;
    }

    void OnDisable()
    {
        EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick -= CloseUIForm;

    }
}
