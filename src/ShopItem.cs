/*
 * Drives one shop offer cell. InitItem fills the title, amount, icon and localized price from a
 * shop record and lists the record's bonus items. The buy button starts a payment for the record's
 * product id, and the price text is read again when the IAP-initialized notification arrives.
 */
using Config;
using Msg;
using UnityEngine;
using UnityEngine.UI;

public class ShopItem : MonoBehaviour
{
	public Images mBgImage;
    public Images mIcon;
    public Texts mNum;
    public Texts mTittle;
    public GameObject mBuyBtn;
    public Texts mBuyPrice;
    public GameObject[] mAdditionItemGo;
    public Images[] mAdditionItemIcon;
    public Texts[] mAdditionItemLabel;

    private shop.Types.Record mRecord;

    void Awake()
	{
		EventTriggerListener.Get(mBuyBtn).onClick += delegate
		{
            ZaldeVex.MonoSingleton<XRole>.instance.StartPay(mRecord.ProductId);
		};

	}

    void OnEnable()
	{
		UINotificationCenter.Instance().AddEventHandler((int)XEventId.XEventId_IAPInitialized, IapInitialized);
	}

    public void IapInitialized(object send, System.EventArgs e)
    {
        mBuyPrice.text = ZaldeVex.MonoSingleton<XRole>.instance.GetLocalizedPriceString(mRecord.ProductId);
    }

	public void InitItem(shop.Types.Record r)
	{
        mRecord = r;
		mTittle.text = ZaldeVex.Translator.Instance.GetText(r.Name);
		mNum.text = r.ShowNums.ToString();
        mIcon.sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadBundleAsset<Sprite>("Main/Image/ShopUI/" + r.IconName);
        mBuyPrice.text = ZaldeVex.MonoSingleton<XRole>.instance.GetLocalizedPriceString(r.ProductId);
        var count = 0;
        // Bonus slots start at index 1, so the record's first entry is not shown here. Entries
        // whose type is zero or less are skipped, and the rest fill the addition slots in order.
        for (int i = 1; i < r.SpelootTypes.Count; i++)
        {
            var j = i;
            if (r.SpelootTypes[j] > 0)
            {
                ZaldeVex.XMainGeneralMethod.RefreshCoinIcon((TItemType)r.SpelootTypes[j], r.SpelootIds[j], mAdditionItemIcon[count]);
				mAdditionItemLabel[count].text = r.SpelootNums[j].ToString();
                count++;
            }
        }
        // For example, bonus types [x, 3, 0, 5] fill two slots, and any remaining slot objects are
        // hidden.
        for (int i = 0; i < count; i++)
        {
            mAdditionItemGo[i].SetActive(true);
        }
        for (int i = count; i < mAdditionItemGo.Length; i++)
        {
            mAdditionItemGo[i].SetActive(false);
        }
   
	}
}
