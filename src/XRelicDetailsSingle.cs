/*
 * Shows a read-only popup for one relic item; XRelicDetails opens it to preview the next star.
 * RefreshInterfaceInfo resets the scroll to the top, fills the card through XItem and sets the
 * effect text, and Back only closes it.
 */
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.UI;

public class XRelicDetailsSingle : SUIFW.BaseUIForm
{
    /// <summary>
    /// Set in Awake; callers show the form and then fill it through this field.
    /// </summary>
    public static XRelicDetailsSingle sXRelicDetailsSingle;

    public ScrollRect mScrollRect;
    public Text mPwr;
    public Button mBtnBack;
    public XItem mXItem;
    
    public Text mDesRelicsEffects;
    public Image mIconRelicesEffects;

    private void Awake()
    {
        sXRelicDetailsSingle = this;

        CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.HideOther;
        CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.Pentrate;

        mBtnBack.onClick.AddListener(EventBack);
    }

    public void EventBack()
    {
        CloseUIForm();
    }

    public void RefreshInterfaceInfo(Msg.Item item)
    {
        mScrollRect.verticalNormalizedPosition = 1;//默认滚动条滚动到最上端

        mXItem.ExtractMethodRefreshRelicsInfo(item, false);
        mDesRelicsEffects.text = ZaldeVex.MonoSingleton<XRole>.instance.GetGearDesc(item);
    }
}
