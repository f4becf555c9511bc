/*
 * Builds a popup form listing one stamina purchase item per pve_energy record, plus a text
 * describing when stamina will be full. Clicking the close button or the shared UI mask closes the
 * form.
 */
using UnityEngine;
using Config;
using SUIFW;
using ZaldeVex;

public class GetStanminaUIForm : BaseUIForm
{
    public GameObject mCloseBtn;
    public Transform mLayout;
    public Texts mDes;

    private void Awake()
    {
        CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.ImPenetrable;

        EventTriggerListener.Get(mCloseBtn).onClick += () =>
        {
            CloseUIForm();
        };

        // The items are created once in Awake, so reopening the form does not add duplicates.
        int count = CfgMgr.GetTable<pve_energy>().Records.Count;
        for (int i = 0; i < count; i++)
        {
            var record = CfgMgr.GetTable<pve_energy>().Records[i];
            var itemObj = GameObjPool.instance.Pool("Prefabs/Main/GetStanminaItem", mLayout).GetComponent<GetStanminaItem>();
            itemObj.InitItem(record);
        }

        mDes.text = XRole.instance.GetPveEnergyAddTimeFullStr();
    }


    void OnEnable()
    {
        AnimationEffect.AnimationOpenPanelOne(transform);
        // The mask handler added here is removed in OnDisable, so repeated openings do not stack
        // close handlers.
        EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick += CloseUIForm;
    }


    private void OnDisable()
    {
        EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick -= CloseUIForm;
    }
}
