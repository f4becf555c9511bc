/*
 * Popup that tells the player which rank unlocks a locked relic slot. Awake publishes the instance
 * through a static field and sets the form up as an impenetrable popup. Callers show the form,
 * then call Refresh with the level. Both the OK button and a tap on the shared UI mask close it.
 * The mask listener is added on enable and removed on disable, so it never stacks.
 */
using UnityEngine;
using UnityEngine.UI;

public class XRelicsUnlock : SUIFW.BaseUIForm {
    [HideInInspector]
    public static XRelicsUnlock sXRelicsUnlock;
    public Text mName;
    public Text mDes;
    public Button mBtnOk;

    void Awake() {
        sXRelicsUnlock = this;
        CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.ImPenetrable;
        mBtnOk.onClick.AddListener(CloseUIForm);
    }

    /// <summary>
    /// Formats lv into both translated templates; with lv 15 the fallback title reads "UNLOCKS AT
    /// RANK 15".
    /// </summary>
    public void Refresh(int lv) {
        mName.text = string.Format(ZaldeVex.Translator.Get("UNLOCKS_AT_RANKFMT", "UNLOCKS AT RANK {0}") , lv);
        string mes = ZaldeVex.Translator.Get("KEEP_PLAYING_UNLOCK", "Keep playing Legendary and reach Rank  {0} to unlock this Relic slot.");
        mDes.text = string.Format(mes, lv);
    }

    void OnEnable() {
        AnimationEffect.AnimationOpenPanelOne(transform);
        EventTriggerListener.Get(SUIFW.UIMaskMgr.GetInstance().GetUIMask()).onClick += CloseUIForm;
    }

    void OnDisable() {
        EventTriggerListener.Get(SUIFW.UIMaskMgr.GetInstance().GetUIMask()).onClick -= CloseUIForm;
    }
}
