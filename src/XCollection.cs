/*
 * A popup showing a role's card collection in two tabs, heroes and relics, each a
 * LoopVerticalScrollRect. Refresh records whether the viewed role is the player; for another role
 * it fills mListOtherHeroes and mListOtherRelics. It always opens on the heroes tab and builds the
 * empty-collection prompts from the role's name. Tab labels use XCards' selected and unselected
 * colours, so XCards.sXCards must exist when tabs are switched.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SUIFW;
using Msg;
using ZaldeVex;

public class XCollection : SUIFW.BaseUIForm
{
	public static XCollection sXCollection;
	[HideInInspector]
	public bool mIsCheckOneself;
	[HideInInspector]
	public RoleInfo mRoleInfo;
	public Button mBtnBack;
	public LoopVerticalScrollRect mLVS_Heroes;
	public LoopVerticalScrollRect mLVS_Relics;
	public Text mHeroes;
	public Text mRelics;
	public Button mBtnHeroes;
	public Button mBtnRelics;
	public GameObject mHeroBtnSelected;
	public GameObject mRelicsBtnSelected;
	public Text mNotCardPromptForRelics;
	public Text mNotCardPromptForScrolls;
	public Text mNotCardPromptForHeroes;
	[HideInInspector]
	public List<Item> mListOtherHeroes = new List<Item> ();
	[HideInInspector]
	public List<Item> mListOtherRelics = new List<Item> ();

	void Awake ()
	{
		sXCollection = this;

		CurrentUIType.UIForms_ShowMode = UIFormShowMode.HideOther;
		CurrentUIType.UIForms_Type = UIFormType.PopUp;
		CurrentUIType.UIForm_LucencyType = UIFormLucenyType.Pentrate;

		mBtnBack.onClick.AddListener (EventBack);
		mBtnRelics.onClick.AddListener (EventRelics);
		mBtnHeroes.onClick.AddListener (EventHeroes);
	}

	private void EventBack ()
	{
		CloseRefresh ();
		CloseUIForm ();
	}

	private void EventHeroes ()
	{
		SelectedHeroes ();
	}

	public void EventRelics ()
	{
		SelectedRelics ();
		// The relics list is rebuilt on every tab click, while the heroes tab only toggles
		// visibility; its list is rebuilt in Refresh.
		mLVS_Relics.prefabSource.mPrefabNameRuleProvider.SetLineNums ();
		mLVS_Relics.RefillCells (-1);
	}

	public void Refresh (bool isCheckOneself, RoleInfo roleInfo = null)
	{
		mIsCheckOneself = isCheckOneself;
		mRoleInfo = roleInfo;
		if (!isCheckOneself) {
			RefreshOtherHeroesInfo ();
		}
		SelectedHeroes ();
		mLVS_Heroes.prefabSource.mPrefabNameRuleProvider.SetLineNums ();
		mLVS_Heroes.RefillCells (-1);
		// The key and a fallback pattern: {0} becomes the role's name and {1} the lowercased
		// category text, for example "heroes".
		string name = "NOT_OWN_ANY_CARD";
		string name2 = "{0} does not own any {1}";
		mNotCardPromptForHeroes.text = string.Format (Translator.Get (name, name2), mRoleInfo.Name, Translator.Get ("HEROES").ToLower ());
		mNotCardPromptForRelics.text = string.Format (Translator.Get (name, name2), mRoleInfo.Name, Translator.Get ("RELICS").ToLower ());
		mNotCardPromptForScrolls.text = string.Format (Translator.Get (name, name2), mRoleInfo.Name, Translator.Get ("TYPE_Escrolls").ToLower ());
	}

	private void SelectedHeroes ()
	{
		mLVS_Heroes.gameObject.SetActive (true);
		mLVS_Relics.gameObject.SetActive (false);
		string text1 = Translator.Instance.GetText ("HEROES", "HEROES");
		// The relics tab is labelled with the GEAR text.
		string text2 = Translator.Instance.GetText ("GEAR", "GEAR");
		mHeroes.text = "<color=" + XCards.sXCards.mSelectColor + ">" + text1 + "</color>";
		mHeroBtnSelected.SetActive (true);
		mRelics.text = "<color=" + XCards.sXCards.mUnSelectColor + ">" + text2 + "</color>";
		mRelicsBtnSelected.SetActive (false);
	}

	private void SelectedRelics ()
	{
		mLVS_Heroes.gameObject.SetActive (false);
		mLVS_Relics.gameObject.SetActive (true);
		string text1 = Translator.Instance.GetText ("HEROES", "HEROES");
		string text2 = Translator.Instance.GetText ("GEAR", "GEAR");
		mRelics.text = "<color=" + XCards.sXCards.mSelectColor + ">" + text2 + "</color>";
		mRelicsBtnSelected.SetActive (true);
		mHeroes.text = "<color=" + XCards.sXCards.mUnSelectColor + ">" + text1 + "</color>";
		mHeroBtnSelected.SetActive (false);
	}

	/// <summary>
	/// Restores the heroes layout for the next opening; the label colours are reset by the
	/// SelectedHeroes call in Refresh.
	/// </summary>
	private void CloseRefresh ()
	{
		mHeroBtnSelected.SetActive (true);
		mRelicsBtnSelected.SetActive (false);
		mLVS_Heroes.gameObject.SetActive (true);
		mLVS_Relics.gameObject.SetActive (false);
	}

	private void RefreshOtherHeroesInfo ()
	{
		// XRole.OtherRoleInfo is pointed at the viewed role only around the two sort calls, then
		// reset to null so it does not stay on the other role.
		MonoSingleton<XRole>.instance.OtherRoleInfo = mRoleInfo;
		mListOtherHeroes = MonoSingleton<XRole>.instance.GetSortedListByItemType (TItemType.Ehero, TSortType.Power, TSortOrder.EDesc);
		mListOtherRelics = MonoSingleton<XRole>.instance.GetSortedListByItemType (TItemType.Egear, TSortType.Power, TSortOrder.EDesc);
		MonoSingleton<XRole>.instance.OtherRoleInfo = null;
	}
}
