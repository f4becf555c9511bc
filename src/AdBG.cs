/*
 * Shows the banner for the campaign selected in CampaignActivityMar, loading the sprite named by
 * the record's AdRes from the big-image bundle path.
 */
using UnityEngine;
using UnityEngine.UI;
using ZaldeVex;

public class AdBG : MonoBehaviour {

	private Images mBG;
	private int mCurSelectCampaign;

	private void Awake()
	{
		mBG =  GetComponent<Images>();
	}

	private void OnEnable()
	{
		RefreshUI();
	}

	public void ScrollCellIndex(int index)
	{
		// Only scroll cell 0 reloads the banner; other indices do nothing.
		if(0 == index) RefreshUI();
	}

	void RefreshUI()
	{
		mCurSelectCampaign = CampaignActivityMar.Instance.mCurSelectCampaign;

		Config.campaign.Types.Record campaign = CfgMgr.GetRecordByCampaignId(CfgMgr.GetTable<Config.campaign> (), mCurSelectCampaign);
		mBG.sprite = MonoSingleton<BundleMgr>.instance.LoadBundleAsset<Sprite>("Main/Image/BigImage/" + campaign.AdRes);
	}
}
