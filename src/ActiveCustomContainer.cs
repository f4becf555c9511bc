/*
 * Drives one level cell in a campaign's scrolling level list. ScrollCellIndex binds the cell to a
 * level, works out its battle ID, cost and earned stars, and masks the cell when the level is not
 * yet reachable. Clicking a reachable cell stores the battle and campaign on XRole and opens
 * SupportUIForm. While enabled, the cell listens for HideMask notifications. On enable it compares
 * its own event timestamps with XRole's, so it picks up a finished battle, updates its stars and
 * unmasks the next cell.
 */
using UnityEngine;
using System.Collections.Generic;
using Msg;
using UnityEngine.UI;
using Config;
using ZaldeVex;
using SUIFW;

public class ActiveCustomContainer : MonoBehaviour {

	public Texts mName;
	public Images mConsumeIcon;
	public Texts mConsumeNum;
	public Images[] mStarImages;
	private Sprite mPassStar;
	private Sprite mNoPassStarSprite;
	private Button mEnterBattleBtn;
	private int mCurBattleID;
	private Config.battle.Types.Record mRecord;
	private int mCurStar;
	private int mCurSelectCampaign;
	public GameObject mMask;
	private int mcurIndex = -1;
	 /// <summary>
	 /// Holds the last time this cell reacted to each event. It is seeded with EndBattle in Awake,
	 /// so only events that XRole stamps at or after that moment trigger a refresh.
	 /// </summary>
	 Dictionary<NotificationMsg, long> mEventTime = new Dictionary<NotificationMsg, long>();
    void OnEnterBattleClick()
    {
		CampaignData campaignData = MonoSingleton<XRole>.instance.CampaignData(mCurSelectCampaign);
		int curPassLevel = campaignData.LevelDatas.Count;
		int star = 1;
		if(0 < curPassLevel)
			star = campaignData.LevelDatas[curPassLevel-1].Star;

		// Uses the same reachability rule as NoClick. With 3 cleared entries whose last has 2
		// stars, mcurIndex 4 may start (4-1 == 3 and star > 0), but mcurIndex 5 is ignored (5-1 >
		// 3). With no cleared entries, star defaults to 1.
		if((mcurIndex-1 == curPassLevel && star <= 0) || mcurIndex-1 > curPassLevel)
			return;

		MonoSingleton<XRole>.instance.mCurBattleID = mCurBattleID;
		MonoSingleton<XRole>.instance.mCurSelectCampaign = mCurSelectCampaign;
		BaseUIForm uiform = UIManager.GetInstance().ShowUIForms("SupportUIForm");
		uiform.InitUIForm(mCurBattleID);
    }

	private void Awake() {
		// The first star image's prefab sprite is kept as the unearned-star look that
		// ScrollCellIndex restores.
		mNoPassStarSprite = mStarImages[0].sprite;
		mEnterBattleBtn = GetComponent<XLoopScrollRectButton>();
		mPassStar = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "star");
      mEnterBattleBtn.onClick.AddListener(()=> {
			OnEnterBattleClick();
      });

		long time = ZaldeVex.XTools.GetTimeStamp();
		mEventTime.Add(NotificationMsg.EndBattle, time);
    }

	private void OnEnable()
	{
		UINotificationCenter.Instance().AddEventHandler((int)AddEventHandlerName.HideMask, HideMask);
		RefreshUIByTime();
		RefreshEnergy();
	}

	void RefreshEnergy()
	{
		if(mRecord == null) return;
		mConsumeNum.text = mRecord.ConsumeNum.ToString();
	}

	private void RefreshUIByTime()
	{
		Dictionary<NotificationMsg, long> mTime = MonoSingleton<XRole>.instance.mEventTime;
		List<NotificationMsg> mDelete = new List<NotificationMsg>();

		foreach (KeyValuePair<NotificationMsg, long> mDic in mEventTime)
		{
			// Fires only when XRole stamped the event at or after this cell's stamp and XRole's
			// current battle is this cell's battle. Afterwards the stamp moves to now, so the same
			// event refreshes the cell only once.
			if(mTime.ContainsKey(mDic.Key) && mTime[mDic.Key] >= mDic.Value &&
				MonoSingleton<XRole>.instance.mCurBattleID == mCurBattleID)
			{
				mDelete.Add(mDic.Key);
				ReFreshUI();
			}
		}

		long time = ZaldeVex.XTools.GetTimeStamp();
		mDelete.ForEach((NotificationMsg p)=>{
			mEventTime[p] = time;
		});

		mDelete.Clear();
	}

	private void ReFreshUI()
	{
		// Cells whose mcurIndex is one higher than this one drop their mask in HideMask.
		UINotificationCenter.Instance().PostNotification((int)AddEventHandlerName.HideMask, this, new RefreshCustomHideMask(){index=mcurIndex});
		EndBattleA battle = MonoSingleton<XRole>.instance.mEndBattleA;
		// Stars only go up: a replay that earns fewer stars than are already shown leaves the
		// images unchanged.
		if(battle.StarNums > mCurStar)
		{
			mCurStar = battle.StarNums;
			for (int i = 0; i < mCurStar; i++){
				mStarImages[i].sprite = mPassStar;
   		}
		}
	}

	public void ScrollCellIndex(int index)
	{
		int campaignId = CampaignActivityMar.Instance.mCurSelectCampaign;
		// Scroll rows are offset by two, so row 2 maps to level index 0. A repeat call for the
		// same campaign and row is skipped.
		if(mCurSelectCampaign == campaignId && mcurIndex == index - 2) return;
		mCurStar = 0;
		mcurIndex = index - 2;
		mCurSelectCampaign = CampaignActivityMar.Instance.mCurSelectCampaign;
		Config.campaign.Types.Record campaignData = MonoSingleton<XRole>.instance.GetCampaignRecordByID(mCurSelectCampaign);
		int sectionId = campaignData.SectionIds[0];
		mCurBattleID = XGameConfig.Instance.BattleId(mCurSelectCampaign, sectionId, mcurIndex);
		Config.battle.Types.Record record = MonoSingleton<XRole>.instance.GetBattleRecord(mCurBattleID);
		mRecord = record;
		if(record == null) return;
		mName.text = Translator.Instance.GetText(record.Name);
		Energy energy = MonoSingleton<XRole>.instance.GetEnergy((TItemType)campaignData.ConsumeType);
		mConsumeNum.text = record.ConsumeNum.ToString();
		ZaldeVex.XMainGeneralMethod.RefreshCoinIcon((TItemType)campaignData.ConsumeType, 0, mConsumeIcon);

		// Campaigns without stars hide the whole star row and skip the masking step.
		if(campaignData.MaxStars <= 0)
		{
			mStarImages[0].transform.parent.gameObject.SetActive(false);
			return;
		}else{
			mStarImages[0].transform.parent.gameObject.SetActive(true);
		}

		CampaignData curCampaignData = MonoSingleton<XRole>.instance.CampaignData(mCurSelectCampaign);
		int maxPassLevel = curCampaignData.LevelDatas.Count;
		NoClick(curCampaignData, maxPassLevel);
		for (int i = 0; i < mStarImages.Length; i++)
		{
   			 mStarImages[i].sprite = mNoPassStarSprite;
   		}
		for(int i=0; i<maxPassLevel; ++i)
		{
			// The star count comes from the cleared entry whose BattleID matches; a level that has
			// not been cleared keeps 0 stars.
			if(mCurBattleID == curCampaignData.LevelDatas[i].BattleID)
			{
				mCurStar = curCampaignData.LevelDatas[i].Star;
				break;
			}
		}

		for (int i = 0; i < mCurStar; i++)
		{
   			 mStarImages[i].sprite = mPassStar;
   		}
	}

	void NoClick(CampaignData campaignData, int maxPassLevel)
	{
		int star = 1;
		if(0 < maxPassLevel)
			star = campaignData.LevelDatas[maxPassLevel-1].Star;

		if((mcurIndex-1 == maxPassLevel && star <= 0) || mcurIndex-1 > maxPassLevel)
		{
			mMask.SetActive(true);
			mStarImages[0].transform.parent.gameObject.SetActive(false);
		}else{
			mMask.SetActive(false);
			mStarImages[0].transform.parent.gameObject.SetActive(true);
		}
	}

	public void HideMask(object send, System.EventArgs e)
	{
		RefreshCustomHideMask refreshCustomHideMask = e as RefreshCustomHideMask;
		// Only the cell directly after the sender is revealed; for example, a sender with index 2
		// unmasks the cell with index 3.
		if(refreshCustomHideMask.index+1 == mcurIndex)
		{
			mMask.SetActive(false);
			mStarImages[0].transform.parent.gameObject.SetActive(true);
		}
	}

	private void OnDisable()
	{
		UINotificationCenter.Instance().RemoveEventHandler((int)AddEventHandlerName.HideMask, HideMask);
	}
}
