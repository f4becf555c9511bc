/*
 * Pause popup over the battle that blocks input beneath it. Resume closes it and resets the pause
 * button images; quit does the same and then replaces the battle with the main scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class PauseUIForm : SUIFW.BaseUIForm
{
    public Button mQuiltBattleBtn;
    public Button mResumeBtn;

    void Awake()
    {
        CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.ImPenetrable;

        this.mQuiltBattleBtn.onClick.AddListener(() =>
        {
            this.CloseUIForm();
            BattleUI.sInstance.SetPauseBtnImages(false);
            ZaldeVex.Director.Instance.ReplaceScene(new ZaldeVex.MainScene());
        });
        
        this.mResumeBtn.onClick.AddListener(() =>
        {
            this.CloseUIForm();
            BattleUI.sInstance.SetPauseBtnImages(false);
        });
    }
}
