/*
 * Confirmation popup shown before heroes or relics are sold. After showing it, the seller calls
 * Refresh with the item type, count and reward amounts. Pressing Sell closes the popup, then calls
 * EventSell on XSellRelics or XSellHeroes, chosen by the stored type. Cancel only closes the
 * popup.
 */
using Config;
using UnityEngine;
using UnityEngine.UI;

public class XSellConfirm : SUIFW.BaseUIForm {
    public static XSellConfirm sXSellConfirm;
    public Text mName;
    public Text mIntroduce1;
    public Text mGoldNum;
    public Text mDustNum;
    public Button mBtnCancel;
    public Button mBtnSell;
    /// <summary>
    /// Set by Refresh and read by EventSell to pick which screen performs the sale.
    /// </summary>
    private Msg.TItemType mTItemType;

    void Awake() {
        sXSellConfirm = this;
        CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.ImPenetrable;
        mBtnCancel.onClick.AddListener(CloseUIForm);
        mBtnSell.onClick.AddListener(EventSell);
    }

    public void Refresh(Msg.TItemType itemType, int num, int goldNum, int dustNum = 0) {
        mTItemType = itemType;
        string str = null;
        string str2 = null;
        string str3 = null;
        string key = null;
        // Only Ehero and Egear set the texts; for any other type the strings stay null.
        if (itemType == Msg.TItemType.Ehero) {
            key = "HERO";
            str = "SELL_HEROES";
            str2 = "Hero";
            str3 = "SELL HEROES";
        } else if (itemType == Msg.TItemType.Egear) {
            key = "RELICS";
            str = "SELL_RELICS";
            str2 = "Relics";
            str3 = "SELL RELICS";
        }
        var s = ZaldeVex.Translator.Instance.GetText(str);
        var confirm = string.Format(ZaldeVex.Translator.Instance.GetText("SELL_CONFIRM"), num, ZaldeVex.Translator.Instance.GetText(key));
        mName.text = str3;
        string mes = ZaldeVex.Translator.Get(string.Empty, "Are you sure you want to sell these {0} {1} ? You will receive:");
        mIntroduce1.text = string.Format(mes, num, str2);
        // A zero amount hides the whole reward row, including its parent object, not just the
        // number.
        if (goldNum == 0) {
            mGoldNum.transform.parent.gameObject.SetActive(false);
        } else {
            mGoldNum.transform.parent.gameObject.SetActive(true);
            mGoldNum.text = "*" + goldNum.ToString();
        }

        if (dustNum == 0) {
            mDustNum.transform.parent.gameObject.SetActive(false);
        } else {
            mDustNum.transform.parent.gameObject.SetActive(true);
            mDustNum.text = "*" + dustNum.ToString();
        }
    }

    /// <summary>
    /// Dispatches on the type stored by the last Refresh call.
    /// </summary>
    void EventSell() {
        CloseUIForm();
        if (mTItemType == Msg.TItemType.Egear) {
            XSellRelics.sXSellRelics.EventSell();
        } else if (mTItemType == Msg.TItemType.Ehero) {
            XSellHeroes.sXSellHeroes.EventSell();
        }
    }
}
