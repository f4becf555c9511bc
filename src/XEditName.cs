/*
 * Popup for renaming a formation. Refresh records which editor opened it and shows that editor's
 * name as the placeholder. OK sends the typed name for XTeams' current formation and closes the
 * popup; when the reply arrives, the name is written in upper case to the label that mTItemType
 * picks. Cancel or a click on the shared mask closes the popup.
 */
using ZaldeVex;
using Msg;
using UnityEngine;
using UnityEngine.UI;

public class XEditName : SUIFW.BaseUIForm
{
    public static XEditName sXEditName;
    public Button mBtnOk;
    public Button mBtnCancel;
    public InputField mInputField;
    public Text mPlaceholder;
    private TItemType mTItemType;
    private void Awake()
    {
        sXEditName = this;
        CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.ImPenetrable;
        mBtnCancel.onClick.AddListener(CloseUIForm);
        mBtnOk.onClick.AddListener(EventOk);
    }
    void EventOk()
    {
        MonoSingleton<XRole>.instance.ReqChangeFormationName(XTeams.sXTeams.mCurFormationIndex, mInputField.text, (Msg.ChangeFormationNameA cb) =>
        {
            // mTItemType and the input text are read when the reply arrives, not when OK is
            // pressed; a type other than hero or gear updates the XTeams label.
            if (mTItemType == TItemType.Ehero)
            {
                XEditHeroes.sXEditHeroes.mTeamName.text = mInputField.text.ToUpper();
            }
            else if (mTItemType == TItemType.Egear)
            {
                XEditRelics.sXEditRelics.mTeamName.text = mInputField.text.ToUpper();
            }
            else {
                XTeams.sXTeams.mTeamName.text = mInputField.text.ToUpper();
            }
        });
        // The popup closes immediately, without waiting for the server reply.
        CloseUIForm();
    }

    public void Refresh(TItemType itemType, string name)
    {
        mTItemType = itemType;
        mPlaceholder.text = name.ToUpper();
    }

    private void OnEnable()
    {
        AnimationEffect.AnimationOpenPanelOne(transform);
        // Subscribed on enable and removed on disable, so the mask click handler is attached only
        // while the popup is active.
        EventTriggerListener.Get(SUIFW.UIMaskMgr.GetInstance().GetUIMask()).onClick += CloseUIForm;
    }
    private void OnDisable()
    {
        EventTriggerListener.Get(SUIFW.UIMaskMgr.GetInstance().GetUIMask()).onClick -= CloseUIForm;
    }
}
