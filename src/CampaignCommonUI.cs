/*
 * Shows one main-campaign entry: it grays locked campaigns and shows the title, icon and
 * earned/max star progress. OnEnable repeats this once Init has set a campaign. On campaign 1,
 * during the start-campaign guide step, it can also add or remove a newbie highlight.
 */
using UnityEngine;
using Msg;
using UnityEngine.UI;
using Config;
using ZaldeVex;

public class CampaignCommonUI : MonoBehaviour {

	public Images mBg;
	public Images mSmallBg;
	public Images mArrow;
	public Images mIcon;
	public Texts mName;
	public Texts mStarCount;
	private int mCurCampaign;
	private Material mGrayM;
	private void Awake()
	{
		// The prefab's icon material serves as the gray material; null restores the default look.
		mGrayM = mIcon.material;
	}

	public void Init(int curCampaign)
	{
		mCurCampaign = curCampaign;
		Config.campaign.Types.Record campaign = CfgMgr.GetRecordByCampaignId(CfgMgr.GetTable<Config.campaign>(), curCampaign);
		if(MonoSingleton<XRole>.instance.RoleInfo.Level < campaign.UnlockLevel)
		{
			mIcon.material = mGrayM;
			mBg.material = mGrayM;
			mSmallBg.material = mGrayM;
			mArrow.material = mGrayM;
		}else{
			mIcon.material = null;
			mBg.material = null;
			mSmallBg.material = null;
			mArrow.material = null;
		}

		mName.text = Translator.Instance.GetText(campaign.Title);
		mIcon.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", campaign.IconRes);
	}

	private void OnEnable()
	{
		// A value of 0 means Init has not run yet, so there is nothing to refresh.
		if(0 == mCurCampaign)
			return;
		Init(mCurCampaign);
		UpdateStarSchedule();
		ShowNewbieTip(true);
	}

	public void ShowNewbieTip(bool isShow)
	{
		// The highlight applies only to campaign 1, and only at the EguideStartCampaign guide
		// step.
		if(1 != mCurCampaign)
			return;
		if(MonoSingleton<XRole>.instance.CurGuideBit() == Msg.TGuideBit.EguideStartCampaign)
		{
			NewbieRectParent px2d = GetComponent<NewbieRectParent>();
			if(isShow)
			{
				if(null == px2d)
				{
					// The NewbieRectParent component is added only when it is missing, then a
					// highlight offset by (-20, -20) is created.
					px2d = gameObject.AddComponent<NewbieRectParent>();
				}
				px2d.CreateNewbieRect(new Vector2(-20, -20));
			}
			else
			{
				if (null != px2d)
				{
					px2d.DestroyNewbieRect();
				}
			}
		}
	}

	//更新星星情况
	public void UpdateStarSchedule()
	{
		int maxStar = XGameConfig.Instance.StarsByCampaign(mCurCampaign);
		int numStar = MonoSingleton<XRole>.instance.GetBattleStarAll(mCurCampaign);

		string mStr = "{0}/{1}";
		// Shows earned over maximum stars; for example, 5 earned of 30 gives "5/30".
		mStarCount.text = string.Format(mStr, numStar, maxStar);
	}
}
