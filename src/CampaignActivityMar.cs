/*
 * Manages the list of activity campaigns. It pools one CampaignActivityUI per eligible campaign,
 * keys each by campaign id and keeps them ordered by ascending id. It also switches between the
 * list and a chosen campaign's mission view. Awake publishes the static Instance that entries call
 * back into. OnEnable builds the entries and OnDisable returns them to the pool, so each enable
 * starts from an empty dictionary.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using Msg;
using ZaldeVex;

public class CampaignActivityMar : MonoBehaviour {

	public static CampaignActivityMar Instance;
	public Transform CampaignActivityUIParent;
	public GameObject mSelectCampaignGo;
	public Button mBackBtn;
	public int mCurSelectCampaign;
	public Transform mCampaignActiveScrollRectParent;
	public LoopVerticalScrollRect mCampaignActiveScrollRect;
	public Transform mTittle;
	public Transform mParent;
	public Transform mTittleBg;
	public Text mSmallTittleName;
	public Texts mTittleName;
	public Texts mNeedItemCount;
	public Images mNeedItemImage;
	public XTitleHeadForEventTransfer mTitleTwo;
	public GameObject mNotAvailable;
	/// <summary>
	/// Maps each campaign id to its entry. Because Dictionary.Add throws on a duplicate key, the
	/// dictionary must be cleared before the entries are rebuilt.
	/// </summary>
	Dictionary<int, CampaignActivityUI> mCampaignActiveUIDic = new Dictionary<int ,CampaignActivityUI>();
	private Config.campaign.Types.Record mRecord;

	private void Awake()
	{
		Instance = this;
		mBackBtn.onClick.AddListener(() => {
			CloseCurCampaign();
		});
	}

	private void OnEnable()
	{
		if(mRecord != null)
		{
			string str = "{0}/{1}";
			Msg.Energy energy = MonoSingleton<XRole>.instance.GetEnergy((TItemType)mRecord.ConsumeType);
			mNeedItemCount.text = string.Format(str, energy.Cur, energy.Max);
		}
		CreateCampaignActivity();
	}

	private void CreateCampaignActivity()
	{
		List<int> mList = MonoSingleton<XRole>.instance.GetShowCampainIds();
		for (int i = 0; i < mList.Count; i++)
		{
			int id = mList[i];
			// Campaign ids below 3 are skipped, both here and in EndTimeRefreshUI.
			if(id < 3)
				continue;
			Config.campaign.Types.Record campaign = CfgMgr.GetRecordByCampaignId(CfgMgr.GetTable<Config.campaign>() , id);
			// Only campaigns with fewer than two section ids get an entry.
			if(2 > campaign.SectionIds.Count)
			{
				CampaignActivityUI ui = GameObjPool.instance.Pool("Prefabs/Main/CampaignActivityUI", CampaignActivityUIParent).GetComponent<CampaignActivityUI>();
				mCampaignActiveUIDic.Add(campaign.CampaignId, ui);
				// The list is re-sorted after every add, so the hierarchy order matches ascending
				// id as entries appear.
				SorCampaignActivityUI();
				ui.InitItem(campaign);
			}

		}
	}

	/// <summary>
	/// Called by an entry whose countdown ran out. It walks the shown, unlocked campaigns: the
	/// ended campaign's entry is re-initialised, and any shown campaign without an entry gets a new
	/// pooled one. If the ended id was not among the campaigns walked, its entry is returned to the
	/// pool and removed.
	/// </summary>
	public void EndTimeRefreshUI(int endCampaignID)
	{
		bool isHave = false;
		for (int i = 0; i < MonoSingleton<XRole>.instance.GetShowCampainIds().Count; i++)
		{
			CampaignActivityUI removeValue = null;
			int campaignId = MonoSingleton<XRole>.instance.GetShowCampainIds()[i];
			if(campaignId < 3)
				continue;
			Config.campaign.Types.Record campaign = CfgMgr.GetRecordByCampaignId(CfgMgr.GetTable<Config.campaign>(), campaignId);
			if(campaign.UnlockLevel > MonoSingleton<XRole>.instance.RoleInfo.Level) continue;

			if(campaignId == endCampaignID)
			{
				isHave = true;
				removeValue = mCampaignActiveUIDic[campaignId];
			}

			if(!mCampaignActiveUIDic.ContainsKey(campaignId))
			{
				removeValue = GameObjPool.instance.Pool("Prefabs/Main/CampaignActivityUI", CampaignActivityUIParent).GetComponent<CampaignActivityUI>();
				mCampaignActiveUIDic.Add(campaign.CampaignId, removeValue);
			}

			if(removeValue != null)
			{
				removeValue.InitItem(campaign);
				SorCampaignActivityUI();
			}
		}

		if(!isHave)
		{
			GameObjPool.instance.Push(mCampaignActiveUIDic[endCampaignID].gameObject);
			mCampaignActiveUIDic.Remove(endCampaignID);
		}
		
	}

	/// <summary>
	/// Calling SetAsLastSibling in ascending key order leaves the entries at the end of the parent
	/// sorted by id; for example, keys 7, 4, 5 end up in the order 4, 5, 7.
	/// </summary>
	public void SorCampaignActivityUI()
	{
		List<int> mList = new List<int>();
		foreach (int key in mCampaignActiveUIDic.Keys)
		{
			mList.Add(key);
		}

		mList.Sort();
		mList.ForEach((int id) => {
			mCampaignActiveUIDic[id].transform.SetAsLastSibling();
		});
	}

	public void SetCampaignActivity(int curSelectCampaign, Config.campaign.Types.Record record)
	{
		mRecord = record;
		// When the first level count is below 2, the "not available" marker is shown and the title
		// offset is turned off.
		if(2 > record.LevelNums[0])
		{
			mTitleTwo.SetOffset(false);
			mNotAvailable.SetActive(true);
		}else{
			mNotAvailable.SetActive(false);
			mTitleTwo.SetOffset(true);
		}
		// The selection is stored on XRole as well as here, because level cells read it from both
		// places.
		MonoSingleton<XRole>.instance.mCurSelectCampaign = curSelectCampaign;
		string str = "{0}/{1}";
		mCurSelectCampaign = curSelectCampaign;
		mParent.gameObject.SetActive(false);
		mTittleBg.gameObject.SetActive(false);
		mCampaignActiveScrollRectParent.gameObject.SetActive(true);
		mTittle.gameObject.SetActive(true);
		mSmallTittleName.text =  ZaldeVex.Translator.Instance.GetText("MISSIONS", "MISSIONS");
		mTittleName.text = Translator.Instance.GetText(record.Title);
		mNeedItemImage.gameObject.SetActive(true);
		ZaldeVex.XMainGeneralMethod.RefreshCoinIcon((TItemType)record.ConsumeType, 0, mNeedItemImage);
		Msg.Energy energy = MonoSingleton<XRole>.instance.GetEnergy((TItemType)record.ConsumeType);
		mNeedItemCount.text = string.Format(str, energy.Cur, energy.Max);
		mTittleName.transform.localPosition = new Vector2(0, 813);
	}

	private void OnDisable()
	{
		ClearCampaignActiveUIDic();
	}

	public void ClearCampaignActiveUIDic()
	{
		// Returns early if the pool no longer exists, so disabling during teardown does not touch
		// it.
		if(GameObjPool.instance == null) return;
		foreach (KeyValuePair<int, CampaignActivityUI> keyValue in mCampaignActiveUIDic)
		{
			GameObjPool.instance.Push(keyValue.Value.gameObject);
		}
		mCampaignActiveUIDic.Clear();
	}

	/// <summary>
	/// Hides the title and scroll view and shows mParent; mTittleBg stays hidden.
	/// </summary>
	public void CloseCurCampaign()
	{
		mTittle.gameObject.SetActive(false);
		mCampaignActiveScrollRectParent.gameObject.SetActive(false);
		mParent.gameObject.SetActive(true);
	}
}
