/*
 * Shows one activity-campaign entry. InitItem grays the entry or enables clicks based on the
 * unlock level, then TimeToUpdateUI reads the activity status to pick an "Ends"/"Starts" countdown
 * and, for an unlocked campaign, sets its look. Update counts the time down once per second. At
 * zero it asks CampaignActivityMar to refresh, which may re-init this entry. Energy counts refresh
 * on enable and on SetEnergy notifications for the matching item type.
 */
using UnityEngine;
using UnityEngine.UI;
using Msg;
using ZaldeVex;

public class CampaignActivityUI : MonoBehaviour {

	public Images mBg;
	public Images mSmallBg;
	public Images mArrow;
	public Images mIcon;
	public Texts mName;
	public Images mTrafficPermitIcon;
	public Texts mTrafficPermitCount;
	public Texts mEndTime;
	public Button mThisBtn;
	public GameObject mTimeBg;
	private Config.campaign.Types.Record mRecord;
	private int mCurSelectCampaign;
	private string mIsOpenStr = string.Empty;
	private bool mIsOnClick;
	private int mCampaignActivityTime;
	private float mTimer;
	private Material mGrayM;
	private bool mIsComputationTime = true;

	private void Awake()
	{
		// The prefab's icon material serves as the gray material; assigning null restores the
		// default UI look.
		mGrayM = mIcon.material;
		mThisBtn.onClick.AddListener(() => {
			// A locked campaign only shows the unlock tip, since mIsOnClick is false for it.
			if(MonoSingleton<XRole>.instance.RoleInfo.Level < mRecord.UnlockLevel)
				AnimationEffect.ShowTips(string.Format(Translator.Get("UNLOCKS_AT_RANKFMT"), mRecord.UnlockLevel));
			if(mIsOnClick)
				CampaignActivityMar.Instance.SetCampaignActivity(mCurSelectCampaign, mRecord);
		});
	}

	public void InitItem(Config.campaign.Types.Record record)
	{
		mRecord = record;
		mCurSelectCampaign = record.CampaignId;
		if(MonoSingleton<XRole>.instance.RoleInfo.Level < record.UnlockLevel)
		{
			mIcon.material = mGrayM;
			mBg.material = mGrayM;
			mSmallBg.material = mGrayM;
			mArrow.material = mGrayM;
			mTrafficPermitIcon.gameObject.SetActive(false);
			mIsOnClick = false;
		}else{
			mIsOnClick = true;
			mIcon.material = null;
			mBg.material = null;
			mSmallBg.material = null;
			mArrow.material = null;
			mTrafficPermitIcon.gameObject.SetActive(true);
		}
		RefreshUI();
		TimeToUpdateUI();
		mName.text = Translator.Instance.GetText(mRecord.Title);
		mIcon.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", mRecord.IconRes);
	}

	void RefreshUI()
	{
		mTimeBg.SetActive(mIsOnClick);
		mEndTime.gameObject.SetActive(true);
		// The permit icon object stays hidden here. For CampaignType 3, only its sprite and the
		// count text are refreshed.
		mTrafficPermitIcon.gameObject.SetActive(false);
		if(mRecord.CampaignType == 3)
		{
			ZaldeVex.XMainGeneralMethod.RefreshCoinIcon((TItemType)mRecord.ConsumeType, 0, mTrafficPermitIcon);
			RefreshEnergy();
		}

	}

	void RefreshEnergy()
	{
		if(mRecord == null) return;
		string str = "{0}/{1}";
		Msg.Energy energy = MonoSingleton<XRole>.instance.GetEnergy((TItemType)mRecord.ConsumeType);
		mTrafficPermitCount.text = string.Format(str, energy.Cur, energy.Max);
	}

	private void OnEnable()
	{
		UINotificationCenter.Instance().AddEventHandler((int)AddEventHandlerName.SetEnergy, SetEnergy);
		if(mRecord != null)
		{
			TimeToUpdateUI();
		}
		RefreshEnergy();
	}

	private void TimeToUpdateUI()
	{
		Msg.BattleActivity activity = MonoSingleton<XRole>.instance.CampaignActiveData(mRecord.CampaignId);
		// Without activity data the countdown and label keep their previous values.
		if(activity == null)
		{
			XDebug.LogError("CampaignId  is close :" + mRecord.CampaignId);
			return;
		}
		// An open activity counts down to its end and, once unlocked, becomes clickable. A closed
		// one counts down to its start and is grayed even when unlocked. A locked campaign keeps
		// the gray look set in InitItem.
		if(activity.Status == Msg.TActivityStatus.EasOpening)
		{
			mIsOpenStr = ZaldeVex.Translator.Instance.GetText("Ends ", "Ends ");
			if(MonoSingleton<XRole>.instance.RoleInfo.Level >= mRecord.UnlockLevel)
			{
				mIsOnClick = true;
				mIcon.material = null;
				mBg.material = null;
				mSmallBg.material = null;
				mArrow.material = null;
			}
		}else if(activity.Status == Msg.TActivityStatus.EasClosed){
			mIsOpenStr = ZaldeVex.Translator.Instance.GetText("Starts ", "Starts ");
			if(MonoSingleton<XRole>.instance.RoleInfo.Level >= mRecord.UnlockLevel)
			{
				mIsOnClick = false;
				mIcon.material = mGrayM;
				mBg.material = mGrayM;
				mSmallBg.material = mGrayM;
				mArrow.material = mGrayM;
			}
		}
		// Remaining time is NextTime minus the current timestamp, truncated to int; for example,
		// NextTime 1000 at timestamp 940 gives 60.
		mCampaignActivityTime = (int)(activity.NextTime - ZaldeVex.XTools.GetTimeStamp());
		mEndTime.text = XGameConfig.Instance.TransitionTime(mCampaignActivityTime, mIsOpenStr);
	}

	private void Update()
	{
		if(!mIsComputationTime) return;
		if(mCampaignActivityTime > 0)
		{
			// The timer resets to 0 rather than subtracting 1, so any fraction over one second is
			// dropped on each tick.
			mTimer += Time.deltaTime;
			if(mTimer >= 1)
			{
				mTimer = 0;
				mCampaignActivityTime--;
				mEndTime.text = XGameConfig.Instance.TransitionTime(mCampaignActivityTime, mIsOpenStr);
			}
		}else{
			// The manager's refresh may call InitItem on this entry again, which recomputes
			// mCampaignActivityTime.
			CampaignActivityMar.Instance.EndTimeRefreshUI(mRecord.CampaignId);
		}
	}

	public void SetEnergy(object send, System.EventArgs ea)
	{
		EventChangeEnergy eventChangeEnergy = ea as EventChangeEnergy;
		// Only changes to this campaign's consume type update the count.
		if(mRecord.ConsumeType == eventChangeEnergy.itemType)
		{
			string str = "{0}/{1}";
			Msg.Energy energy = MonoSingleton<XRole>.instance.GetEnergy((TItemType)mRecord.ConsumeType);
			mTrafficPermitCount.text = string.Format(str, energy.Cur, energy.Max);
		}
	}

	private void OnDisable()
	{
		UINotificationCenter.Instance().RemoveEventHandler((int)AddEventHandlerName.SetEnergy, SetEnergy);
	}

	private void OnDestroy()
	{
		Destroy(gameObject);
	}
}
