/*
 * Runs the popup that hosts the guild tag list. Start refills its loop scroll cells once, and
 * either the close button or a click on the shared UI mask closes the form. The mask handler is
 * attached only while the form is enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using SUIFW;

public class SelectGuildTagUIForm : BaseUIForm
{
    public GameObject mCloseBtn;
    public LoopVerticalScrollRect mLoopVerticalScrollRect;

    void Awake()
    {
        CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.ImPenetrable;

        EventTriggerListener.Get(mCloseBtn).onClick += delegate
        {
            CloseUIForm();
        };
    }

    void Start()
    {
        mLoopVerticalScrollRect.GetComponent<LoopScrollRect>().RefillCells();
    }

    void OnEnable()
    {
        AnimationEffect.AnimationOpenPanelOne(transform);
        // OnDisable removes this handler again, so a hidden form does not react to mask clicks.
        EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick += new EventTriggerListener.VoidDelegate(CloseUIForm);
    }

    void OnDisable()
    {
        EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick -= new EventTriggerListener.VoidDelegate(CloseUIForm);
    }
}
