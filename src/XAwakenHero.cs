/*
 * Drives a popup for awakening a hero card. RefreshInterfaceInfo loads the chosen Item and shows
 * the stat gain of one more awaken level. It also sets up the card button depending on whether
 * sacrifice material exists, and caches owned and needed awaken currency. SetSelectedState, called
 * with a chosen card, shows that card and runs RefreshCoin, which unmasks the awaken button only
 * when owned currency covers the cost. EventAwaken sends the request; on reply it refreshes the
 * card lists and whichever hero details form this popup serves, then returns to the unselected
 * layout.
 */
using System.Collections.Generic;
using ZaldeVex;
using UnityEngine;
using UnityEngine.UI;
using Msg;
using SUIFW;
using Config;

public class XAwakenHero : SUIFW.BaseUIForm
{
	/// <summary>
	/// Assigned in Awake, so other forms reach the most recently awakened instance through it.
	/// </summary>
	public static XAwakenHero sXAwakenHero;
	public Button mBtnBack;
	public Button mBtnCard;
	public GameObject mBlackMask;
	[HideInInspector]
	public List<Item> mListPackageHeroCard = new List<Item> ();
	public XItem mXItemLittle;
	public Button mBtnAwaken;
	public Text mAwakenCose;
	public Text mPrompt;
	public GameObject mParent;
	public Text mAddAck;
	public Text mAddRecovery;
	public Text mAddHealth;
	public Text mAwakenInfo;
	[HideInInspector]
	public Item mItem;
	/// <summary>
	/// Only read here, as the sacrifice id in the request sent by EventAwaken; nothing in this
	/// class assigns it.
	/// </summary>
	[HideInInspector]
	public int mSacrificeId;
	public XItem mXItemBig;
	[HideInInspector]
	public int mPackageHeroCardLintNum;
	[HideInInspector]
	public int mPackageHeroCardRemainder;
	/// <summary>
	/// Active means awakening is blocked: EventAwaken does nothing while it is active, RefreshCoin
	/// can clear it, and SetUnSelectedState sets it again.
	/// </summary>
	public GameObject mGoAwakenMask;
	public Text mMyAwakenMoney;
	/// <summary>
	/// Decides which details form EventAwaken refreshes on success: XheroDetails when true,
	/// XheroDetailsPackage otherwise.
	/// </summary>
	private bool mIsOnTheFormation;
	/// <summary>
	/// Cached by RefreshInterfaceInfo, together with mNeedAwakenNum, so RefreshCoin can compare
	/// them later without querying XRole again.
	/// </summary>
	private int mOwnAwakenNum;
	private int mNeedAwakenNum;
	public UnityEngine.UI.ScrollRect mScrollRect;

    void Awake ()
	{
		sXAwakenHero = this;

		CurrentUIType.UIForms_ShowMode = UIFormShowMode.HideOther;
		CurrentUIType.UIForms_Type = UIFormType.PopUp;
		CurrentUIType.UIForm_LucencyType = UIFormLucenyType.Pentrate;
		// Reads XMenu.sXMenu during Awake, so the menu must already exist when this form is
		// created.
		Adaptation ();
	}

	void Start ()
	{
		mBtnBack.onClick.AddListener (EventBack);
		mBtnAwaken.onClick.AddListener (EventAwaken);
	}

	void EventBack ()
	{
		CloseUIForm ();
		// Leaves the form without a selected card and with the awaken button masked for the next
		// time it opens.
		SetUnSelectedState ();
	}

	void OpenSelectSacrificeCard ()
	{
		UIManager.GetInstance ().ShowUIForms ("XSelectSacrificeCard");
		// The form is shown first, and only then is its static instance handed the current hero
		// item.
		XSelectSacrificeCard.sXSelectSacrificeCard.RefreshInterfaceInfo (mItem);
	}

	void EventAwaken ()
	{
		if (!mGoAwakenMask.activeSelf) {
			// On reply, the card lists are reloaded before the details form is refreshed, so that
			// form sees the awakened card.
			MonoSingleton<XRole>.instance.ReqAwakenHero (mItem.Id, mSacrificeId, (cb) => {
				XCards.sXCards.RefreshLatestCardInfo ();
				CloseUIForm ();
				SetUnSelectedState ();
				if (mIsOnTheFormation) {
					XheroDetails.sXHeroDetails.RefreshInterfaceInfo ();
				} else {
					XheroDetailsPackage.sXheroDetailsPackage.RefreshInterfaceInfo ();
				}
			});
		}
	}

	public void SetSelectedState (Item item)
	{
		mPrompt.gameObject.SetActive (false);
		mParent.gameObject.SetActive (true);
		mXItemLittle.gameObject.SetActive (true);
		mXItemLittle.ExtractMethodRefreshHeroInfo (item);
		mAwakenInfo.transform.parent.gameObject.SetActive (true);
		// Compares values cached by RefreshInterfaceInfo, so that method must have run for the
		// current hero before a card is selected.
		RefreshCoin ();
	}

	public void SetUnSelectedState ()
	{
		mPrompt.gameObject.SetActive (true);
		mParent.gameObject.SetActive (false);
		mXItemLittle.gameObject.SetActive (false);
		mAwakenInfo.transform.parent.gameObject.SetActive (false);
		mGoAwakenMask.SetActive (true);
	}

	public void RefreshInterfaceInfo (Item item, bool isOnTheFormation)
	{
		mIsOnTheFormation = isOnTheFormation;
		mItem = item;
		mXItemBig.ExtractMethodRefreshHeroInfo (item);
		// Shows the current awaken level out of a maximum of 5, for example "Level 2/5".
		mAwakenInfo.text = "Level " + mItem.AwakenLevel.ToString () + "/5";
		// A clone is bumped one level so the real item stays unchanged. Despite their names,
		// tempItemDynamicData holds the current stats and itemDynamicData the next level's.
		// Example: attack 120 now and 150 next shows a gain of 30.
		Item tempItem = item.Clone ();
		tempItem.AwakenLevel++;
		var tempItemDynamicData = MonoSingleton<XRole>.instance.GetDynamicData (item);
		var itemDynamicData = MonoSingleton<XRole>.instance.GetDynamicData (tempItem);
		mAddAck.text = (itemDynamicData.mAttack - tempItemDynamicData.mAttack).ToString ();
		mAddRecovery.text = (itemDynamicData.mRecovery - tempItemDynamicData.mRecovery).ToString ();
		mAddHealth.text = (itemDynamicData.mHp - tempItemDynamicData.mHp).ToString ();

		// The listener is replaced on every refresh, so only the handler for the current hero's
		// state stays attached.
		mBtnCard.onClick.RemoveAllListeners ();
		int sacrificeId = 0;
		// The sacrifice id found here is discarded; only the yes-or-no result sets the button,
		// mask and colour.
		if (XMainGeneralMethod.IsPossibleAwaken (mItem, out sacrificeId)) {
			mBtnCard.onClick.AddListener (OpenSelectSacrificeCard);
			mBlackMask.SetActive (false);
			mMyAwakenMoney.color = Color.white;
		} else {
            mBlackMask.SetActive(true);
			mMyAwakenMoney.color = Color.red;
			mBtnCard.onClick.AddListener (() => {
				AnimationEffect.ShowTips (Translator.Instance.GetText ("INSUFFCIENT_MATERIAL"));
			});
		}

		var itemTemp0 = MonoSingleton<XRole>.instance.GetItemAnyway (TItemType.Eloot, XGameConfig.Instance.KStaticID_AwakenMoney);
		mOwnAwakenNum = itemTemp0.Nums;
		mMyAwakenMoney.text = mOwnAwakenNum.ToString ();

		// mNeedAwakenNum is stored alongside mOwnAwakenNum so RefreshCoin can decide later.
		mNeedAwakenNum = MonoSingleton<XRole>.instance.GetAwakenMoney (item);
		mAwakenCose.text = mNeedAwakenNum.ToString ();
	}

	void RefreshCoin ()
	{
		// Equal amounts are enough: owning 5 with a cost of 5 hides the mask and enables
		// awakening.
		if (mOwnAwakenNum >= mNeedAwakenNum) {
			mGoAwakenMask.SetActive (false);
		} else {
			mGoAwakenMask.SetActive (true);
		}
	}

	void Adaptation ()
	{
		if (XMenu.sXMenu.mIsZoom) {
			mScrollRect.enabled = true;
		}
	}
}
