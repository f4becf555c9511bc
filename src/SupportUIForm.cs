/*
 * The support-hero selection popup. Display and Redisplay reparent bgUp above the popup and
 * request the supporter list. When the reply arrives, the callback stores the supporters on XRole,
 * slides the list into place, recomputes the list's parts, sets which separators and titles show,
 * refills the cells and shows the current battle's element icon and name. OnEnable finds bgUp,
 * PopUp and Fixed by name, OnDisable moves bgUp back under the fixed canvas root, and Hiding
 * restores the list's start position so the slide-in replays next time.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ZaldeVex;
using Msg;
using DG.Tweening;
using SUIFW;
using Config;

public class SupportUIForm : BaseUIForm
{
	/// <summary>
	/// Set in Awake, so it refers to the most recently awoken instance.
	/// </summary>
	public static SupportUIForm sInstance;
	public LoopVerticalScrollRect mScrollRect;
	public PrefabNameRulerOfSupport mPrefabNameRulerOfSupport;
	public Transform mLayout;
	public Button mBackBtn;
	public Button mEditorBtn;
	public XTitleHeadForEventTransfer mTittle1;
	public XTitleHeadForEventTransfer mTittle2;
	public XTitleHeadForEventTransfer mTittle3;

	public Texts mCoinLabel;
	public Images mElementTypImage;
	public RectTransform mScrollRectParent;

	bool isRefreshALLUI;

	bool mIsFirstEnd;
	Vector3 mScrollRectParentPos;

	/// <summary>
	/// Holds a timestamp for each friend notification type. Awake seeds it, and RefreshUI(object,
	/// EventArgs) refreshes it while isRefreshALLUI is false.
	/// </summary>
	Dictionary<NotificationMsg, long> mEventTime = new Dictionary<NotificationMsg, long>();

	List<Msg.RoleBriefInfo> mRoleBriefInfoArry;
	void Awake()
	{
		sInstance = this;
		CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.HideOther;
		CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
		CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.Lucency;

		var time = ZaldeVex.XTools.GetTimeStamp();
		mEventTime.Add(NotificationMsg.NewFriend, time);
		mEventTime.Add(NotificationMsg.DelFriend, time);
		mRoleBriefInfoArry = ZaldeVex.MonoSingleton<XRole>.instance.RoleBriefInfoArry;
		// Saved so Hiding can put the list back at its offset, and the tween to zero can animate
		// again on the next show.
		mScrollRectParentPos = mScrollRectParent.transform.localPosition;
		mBackBtn.onClick.AddListener(() => 
		{ 
			CloseUIForm();
		});
	}

	void OnEnable()
	{
		if (mBgUp == null)
		{
			mBgUp = GameObject.Find("bgUp");
			mPopUp = GameObject.Find("PopUp");
			mFixed = GameObject.Find("Fixed");
		}
		// Friend and clan titles start hidden until CalculateFrindTittle decides which sections
		// exist.
		mTittle1.gameObject.SetActive(false);
		mTittle2.gameObject.SetActive(false);
	}
	#region void
	public override void Redisplay()
	{
		base.Redisplay();
		// Placing bgUp under PopUp as the last child draws it above this popup; OnDisable moves it
		// back under the fixed canvas root.
		mBgUp.transform.SetParent(mPopUp.transform);
		mBgUp.transform.SetAsLastSibling();

		ZaldeVex.MonoSingleton<XRole>.instance.ReqSupporterList((s) => 
		{
			ZaldeVex.MonoSingleton<XRole>.instance.mSupportedItemArry = s.SupportedList.Supporters;
			ZaldeVex.MonoSingleton<XRole>.instance.mSystemSupportRoleBriefInfoArry = s.BriefInfos;
			ZaldeVex.MonoSingleton<XRole>.instance.mCurHeroGridType = THeroGridType.EAssistFighting;
			mScrollRectParent.transform.DOLocalMove(Vector3.zero, .6f);

			mIsFirstEnd = true;
			// SetLineNums must run first because it resets all separators to 1, and
			// CalculateFrindTittle then sets them to 0 for the sections that are absent.
			// RefillCells comes last so the cells use the final counts.
			mPrefabNameRulerOfSupport.SetLineNums();
			CalculateFrindTittle();
			mScrollRect.RefillCells();

			Config.battle.Types.Record battleRecord = ZaldeVex.MonoSingleton<XRole>.instance.GetBattleRecord(ZaldeVex.MonoSingleton<XRole>.instance.mCurBattleID);
			string sprite = "type_{0}_0";
			// Builds the sprite name from the battle's element; for example, Element 3 gives
			// "type_3_0".
			sprite = string.Format(sprite, battleRecord.Element);
			mElementTypImage.sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/BattleUI", sprite);
			mCoinLabel.text = ZaldeVex.Translator.Get(battleRecord.Name);
		});
	}
	public override void Display()
	{
		base.Display();
		mBgUp.transform.SetParent(mPopUp.transform);
		mBgUp.transform.SetAsLastSibling();

		ZaldeVex.MonoSingleton<XRole>.instance.ReqSupporterList((s) =>
		{
			ZaldeVex.MonoSingleton<XRole>.instance.mSupportedItemArry = s.SupportedList.Supporters;
			ZaldeVex.MonoSingleton<XRole>.instance.mSystemSupportRoleBriefInfoArry = s.BriefInfos;

			ZaldeVex.MonoSingleton<XRole>.instance.mCurHeroGridType = THeroGridType.EAssistFighting;

			mScrollRectParent.transform.DOLocalMove(Vector3.zero, .6f);

			mIsFirstEnd = true;
			mPrefabNameRulerOfSupport.SetLineNums();
				CalculateFrindTittle();

			mScrollRect.RefillCells();

			Config.battle.Types.Record battleRecord = ZaldeVex.MonoSingleton<XRole>.instance.GetBattleRecord(ZaldeVex.MonoSingleton<XRole>.instance.mCurBattleID);
			string sprite = "type_{0}_0";
			sprite = string.Format(sprite, battleRecord.Element);
			mElementTypImage.sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/BattleUI", sprite);
			mCoinLabel.text = ZaldeVex.Translator.Get(battleRecord.Name);
		});
	}
	public override void InitUIForm(object obj)
	{

	}
	#endregion

	#region 刷新UI

	/// <summary>
	/// 刷新界面
	/// </summary>
	/// <param name="send"></param>
	/// <param name="e"></param>
	public void RefreshUI(object send, System.EventArgs e)
	{
		if (!isRefreshALLUI)
		{
			mEventTime[NotificationMsg.NewFriend] = ZaldeVex.XTools.GetTimeStamp();
			mEventTime[NotificationMsg.DelFriend] = ZaldeVex.XTools.GetTimeStamp();
		}
		RefreshUI();
	}

	/// <summary>
	/// 刷新界面
	/// </summary>
	public void RefreshUI()
	{
	}

	/// <summary>
	/// Picks which section titles show and how many separator rows each section gets. The branches
	/// cover, in order: friends and clan, friends only, clan only, no system supporters, and system
	/// only. A clan section needs more than one member, which matches SetLineNums leaving out the
	/// player's own entry.
	/// </summary>
	void CalculateFrindTittle()
	{
		//调这个标题的间距
		mTittle1.mYOffset = 70;
		mTittle2.mYOffset = 50;
		mTittle3.mYOffset = 50;
		

		// The system separator defaults to 1 here; only the branch with no system supporters sets
		// it to 0.
		mPrefabNameRulerOfSupport.SetSupportSystemDesCount(1);
		var roleBriefInfoList = ZaldeVex.MonoSingleton<XRole>.instance.Clan.Members;
		if (mRoleBriefInfoArry.Count > 0 && roleBriefInfoList != null && roleBriefInfoList.BriefInfos.Count > 1)
		{
			//只有仨都有
			mTittle1.gameObject.SetActive(true);
			mTittle2.gameObject.SetActive(true);

			mTittle1.mYOffset = 70;
			mTittle2.mYOffset = 50;

			mPrefabNameRulerOfSupport.SetSupportFriendDesCount(1);
			mPrefabNameRulerOfSupport.SetSupportClanDesCount(1);
		}
		else if (mRoleBriefInfoArry.Count > 0 && (roleBriefInfoList == null || roleBriefInfoList.BriefInfos.Count <= 1))
		{
			//只有好友和系统

			mTittle1.gameObject.SetActive(true);
			mTittle2.gameObject.SetActive(false);

			mTittle1.mYOffset = 70;
			mTittle3.mYOffset = 50;

			mPrefabNameRulerOfSupport.SetSupportFriendDesCount(1);
			mPrefabNameRulerOfSupport.SetSupportClanDesCount(0);
		}
		else if (mRoleBriefInfoArry.Count <= 0 && roleBriefInfoList != null && roleBriefInfoList.BriefInfos.Count > 1)
		{
			//只有公会和系统
			mTittle1.gameObject.SetActive(false);
			mTittle2.gameObject.SetActive(true);

			mTittle2.mYOffset = 70;
			mTittle3.mYOffset = 50;

			mPrefabNameRulerOfSupport.SetSupportFriendDesCount(0);
			mPrefabNameRulerOfSupport.SetSupportClanDesCount(1);
		}
		else if (ZaldeVex.MonoSingleton<XRole>.instance.mSystemSupportRoleBriefInfoArry.Count <= 0)
		{
			//没有系统标题栏
			mTittle2.gameObject.SetActive(false);
			mPrefabNameRulerOfSupport.SetSupportSystemDesCount(0);
		}
		else
		{
			// When only system supporters remain, their title is first in the list and takes the
			// larger 70 offset.
			mTittle3.mYOffset = 70;
			//只有系统
			mTittle1.gameObject.SetActive(false);
			mTittle2.gameObject.SetActive(false);

			mPrefabNameRulerOfSupport.SetSupportFriendDesCount(0);
			mPrefabNameRulerOfSupport.SetSupportClanDesCount(0);
		}
	}

	GameObject mBgUp;
	GameObject mPopUp;
	GameObject mFixed;
	void OnDisable()
	{
		// Returns bgUp to the fixed main root of XCanvas, which undoes the reparenting done in
		// Display and Redisplay.
		UnityEngine.Transform fixedt = XCanvas.Instance.m__FixedMain;
		mBgUp.transform.SetParent(fixedt);
	}


	public override void Hiding()
	{
		base.Hiding();
		mScrollRectParent.transform.localPosition = mScrollRectParentPos;
	}
	#endregion
}
