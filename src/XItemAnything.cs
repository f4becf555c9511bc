/*
 * Fills a generic item cell from an Item message. The icon comes from RefreshCoinIcon with a zero
 * amount, the name from the type-based item name, and the count is shown as text.
 */
using UnityEngine;
using UnityEngine.UI;
using Msg;

public class XItemAnything : MonoBehaviour {
    public Image mIcon;
    public Text mName;
    public Text mNum;

    public void Refresh(Item item) {
        ZaldeVex.XMainGeneralMethod.RefreshCoinIcon(item.Type, item.StaticId, mIcon, 0);
        mName.text = ZaldeVex.XMainGeneralMethod.GetItemTypeName(item.Type, item.StaticId);
        mNum.text = item.Nums.ToString();
    }
}
