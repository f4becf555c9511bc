/*
 * Confirmation popup for clearing a whole hero or relic formation. Refresh must be called first:
 * it stores the item type and fills in the title and message. Both types use the same format key,
 * filled with "heroes" or "relics" and the given name. Confirming builds the formation arrays for
 * the current formation index and sends the change request. The form then closes at once without
 * waiting; the reply refreshes the hero editor or the relic editor.
 */
using UnityEngine;
using UnityEngine.UI;
using SUIFW;
using ZaldeVex;
/// <summary>
/// 取消装备任何英雄脚本
/// </summary>
public class XUnequipAllHeroes : BaseUIForm
{
    /// <summary>
    /// Set in Awake, so it holds the instance that woke most recently.
    /// </summary>
    public static XUnequipAllHeroes sXUnequipAllHeroes;
    public Button mBtnCancel;
    public Button mBtnOk;
    public Text mName;
    public Text mDes;

    private Msg.TItemType mTItemType;

    void Awake()
    {
        sXUnequipAllHeroes = this;

        CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.ImPenetrable;

        mBtnCancel.onClick.AddListener(CloseUIForm);
        mBtnOk.onClick.AddListener(EventOk);
    }

    void EventOk()
    {
        int[][] _ids = ZaldeVex.XMainGeneralMethod.ExtractMothedGetFormationArr(mTItemType, XTeams.sXTeams.mCurFormationIndex); //提取方法---获得阵型
        MonoSingleton<XRole>.instance.ReqChangeFormation((int)Msg.TOwnerType.EOwnerGameUser, mTItemType, _ids, (Msg.ChangeFormationA cb) =>
        {
            if (mTItemType==Msg.TItemType.ETypeHero)
            {
                XEditHeroes.sXEditHeroes.Refresh();
            }
            else
            {
                XEditRelics.sXEditRelics.Refresh(false,0);
            }
        });
        CloseUIForm();
    }

    public void Refresh(Msg.TItemType itemType,string name)
    {
        mTItemType = itemType;
        if (itemType==Msg.TItemType.ETypeHero)
        {
            mName.text = ZaldeVex.Translator.Get("UNEQUIP_ALL_HEROES", "UNEQUIP ALL HEROES");
            string _s = "UNEQUIP_ALL_HEROESFMT";
            _s = string.Format(ZaldeVex.Translator.Get(_s, "Are you sure you want to unequip all {0} on {1} This action cannot be undone."), "heroes", name);
            mDes.text = _s;
        }
        else
        {
            mName.text = ZaldeVex.Translator.Get("UNEQUIP_ALL_RELICS", "UNEQUIP ALL RELICS");
            string _s = "UNEQUIP_ALL_HEROESFMT";
            _s = string.Format(ZaldeVex.Translator.Get(_s, "Are you sure you want to unequip all {0} on {1} This action cannot be undone."), "relics", name);
            mDes.text = _s;
        }
    }

    void OnEnable()
    {
        AnimationEffect.AnimationOpenPanelOne(transform);
        // Added on enable and removed on disable, so a click on the shared mask closes only the
        // open form. This also keeps the handler from being added again each time the form opens.
        EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick += CloseUIForm;
    }

    void OnDisable()
    {
        EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick -= CloseUIForm;
    }
}
