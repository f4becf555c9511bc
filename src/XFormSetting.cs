/*
 * Popup settings form that hides other forms and toggles music and sound effects through XSetting,
 * redrawing the matching icons.
 */
using UnityEngine;
using UnityEngine.UI;
using ZaldeVex;

public class XFormSetting : SUIFW.BaseUIForm
{
    public Button mBtnBack, mBtnMusic, mBtnEffects;
    public Image mMusicIcon, mEffectsIcon;

    private void Awake()
    {
        CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.HideOther;
        CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.Pentrate;
        mBtnBack.onClick.AddListener(EventBack);
        mBtnMusic.onClick.AddListener(EventMusic);
        mBtnEffects.onClick.AddListener(EventEffects);
    }

    void Refresh()
    {
        // Refresh is called before the off flags are read.
        XSetting.Instance().Refresh();
        RefreshIcon(XSetting.GetIsMusicOff(), mMusicIcon);
        RefreshIcon(XSetting.GetIsEffectsOff(), mEffectsIcon);
    }

    /// <summary>
    /// A value of 0 means the channel is on. Any other value shows the off sprite.
    /// </summary>
    void RefreshIcon(int type, Image image)
    {
        if (type == 0)
            image.sprite = XMainGeneralMethod.GetMainAtlasSprite("voiceOn");
        else
            image.sprite = XMainGeneralMethod.GetMainAtlasSprite("voiceOff");
    }

    void EventMusic()
    {
        // The toggle runs first, and the new state is read back from XSetting so the icon matches
        // the stored value.
        XSetting.Instance().ToggleMusic();
        RefreshIcon(XSetting.GetIsMusicOff(), mMusicIcon);
    }

    void EventEffects()
    {
        XSetting.Instance().ToggleSfx();
        RefreshIcon(XSetting.GetIsEffectsOff(), mEffectsIcon);
    }

    /// <summary>
    /// Runs every time the form is shown, so the icons follow changes made elsewhere.
    /// </summary>
    private void OnEnable()
    {
        Refresh();
    }

    private void EventBack()
    {
        CloseUIForm();
    }
}
