/*
 * Shows the event shop of the selected campaign. Init reads the campaign record and finds its shop
 * in the event_shops table. It then shows the first coin's icon and owned count, the shop name and
 * its sprite. A click asks the server to refresh that shop and then opens the store with the shop
 * id and the returned end time.
 */
using ZaldeVex;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using SUIFW;
using Config;
using Msg;

public class DungeonItem : MonoBehaviour
{
	public Images mItemIcon;
	public Images mConsumeIcon;
	public Texts mConsumeNum;
	public Texts mName;
	public Button mThisBtn;

	void Awake()
	{
		mThisBtn.onClick.AddListener(OnClick);
	}

	private void OnClick()
	{
		campaign.Types.Record record = XRole.instance.GetCampaignRecordByID(XRole.instance.mCurSelectCampaign);

		XRole.instance.ReqRefreshEventShop(record.ShopId, delegate (Msg.RefreshEventShopA cb) 
		{
			UIManager.GetInstance().ShowUIForms("XEventStore");
            XEventStore.sXEventStore.Refresh(record.ShopId, cb.EndTime);
		});
	}

	public void Init()
	{
		campaign.Types.Record campaignRecord = XRole.instance.GetCampaignRecordByID(XRole.instance.mCurSelectCampaign);
		event_shops.Types.Record shop = CfgMgr.GetRecordById(CfgMgr.GetTable<event_shops>(), campaignRecord.ShopId);

		// Only the first coin type and id of the shop are shown.
		XMainGeneralMethod.RefreshCoinIcon((TItemType)shop.CoinTypes[0], shop.CoinIds[0], mConsumeIcon, 0);
		mConsumeNum.text = XRole.instance.GetItemNum((TItemType)shop.CoinTypes[0], shop.CoinIds[0]) + string.Empty;
		mName.text = Translator.Instance.GetText(shop.Name);
		mItemIcon.sprite = BundleMgr.instance.LoadSpriteByRes("SpriteAtlas/Main", shop.ResName);
	}
}
