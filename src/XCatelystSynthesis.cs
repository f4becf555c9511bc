/*
 * A popup for one catalyst item, with three sections: the title and item view, a crafting section
 * with each material's owned and needed counts, and a section of battles that drop the item. A
 * material button opens another instance of this form for that material and adds it to
 * XTeams.sXTeams.mListXCatelystSynthesis. EventBack refreshes every recorded instance before
 * closing this one, so earlier forms show materials gained in later ones. Crafting is enabled only
 * when all materials suffice and gold covers the evolve cost; a successful craft reloads the card
 * lists and redraws the form.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ZaldeVex;
using Config;
using Msg;
using SUIFW;

public class XCatelystSynthesis : SUIFW.BaseUIForm
{
	public static XCatelystSynthesis sXCatelystSynthesis;
	public Button mBtnBack;
	public List<Image> mListLeftIcon = new List<Image> ();
	public List<Text> mListNeedNum = new List<Text> ();
	public List<Text> mListOwnNum = new List<Text> ();
	public List<Button> mListBtn = new List<Button> ();
	private Item mItem;
	/// <summary>
	/// Reset to true on each refresh and cleared by any short material, so it ends true only if
	/// every material is sufficient.
	/// </summary>
	private bool mIsCanCraft = true;
	public Text mTitleName;
	public XItem mXItem;
	public GameObject mPart2;
	public Text mName;
	public Image mRightIcon;
	public Button mBtnCraft;
	public Text mCraftCost;
	public GameObject mCraftMask;
	public GameObject mPart3;
	public Button mBtnViewPack;
	public Text mViewPackCost;
	public GameObject mPart4;
	public List<XSourcesItem> mListSourcesItem = new List<XSourcesItem> ();
	public Text mPart4TitleName;

	void Awake ()
	{
		sXCatelystSynthesis = this;

		CurrentUIType.UIForms_ShowMode = UIFormShowMode.HideOther;
		CurrentUIType.UIForms_Type = UIFormType.PopUp;
		CurrentUIType.UIForm_LucencyType = UIFormLucenyType.Pentrate;

		mBtnBack.onClick.AddListener(EventBack);
	}

	public void RefreshInterfaceInfo (Item item, bool isPack = false)
	{
		mIsCanCraft = true;
		mItem = item;
		Config.item.Types.Record method = CfgMgr.GetRecordById (CfgMgr.GetTable<Config.item> (), item.StaticId);
		string itemName = Translator.Get (method.Name);
		mTitleName.text = itemName;
		mXItem.RefreshInterfaceInfoInventoryCatalyst (item, 0, false);
		// With isPack, only the title and item view remain; crafting, mPart3 and the drop sources
		// are hidden.
		if (isPack) {
			mPart2.SetActive (false);
			mPart3.SetActive (false);
			mPart4.SetActive (false);
		} else {
			// A recipe whose first material id is 0 counts as no recipe, and the crafting section
			// is hidden.
			if (method.MaterialIds.Count > 0 && method.MaterialIds [0] != 0) {
				mPart2.SetActive (true);
				mRightIcon.sprite = mXItem.mCatalystsIcon.sprite;
				string nameTemp = "CRAFT " + itemName;
				mName.text = nameTemp.ToUpper ();
				for (int i = 0; i < mListLeftIcon.Count; i++) {
					int j = i;
					// Slots beyond the recipe's material count are hidden; with three slots and
					// two materials, slot 2 is hidden.
					if (j < method.MaterialIds.Count) {
						mListLeftIcon [j].transform.parent.gameObject.SetActive (true);
						Config.item.Types.Record recordById = CfgMgr.GetRecordById (CfgMgr.GetTable<Config.item> (), method.MaterialIds [j]);
						mListLeftIcon [j].sprite = XMainGeneralMethod.GetCatalysts (recordById.ResName + "_card");
						int needNum = method.MaterialNums [j];
						mListNeedNum [j].text = method.MaterialNums [j].ToString ();
						int ownNum = MonoSingleton<XRole>.instance.GetItemAnyway (Msg.TItemType.Ecatalyst, method.MaterialIds [j]).Nums;
						mListOwnNum [j].text = ownNum.ToString () + "/" + needNum.ToString ();

						if (ownNum >= needNum) {
							mListOwnNum [j].color = Color.green;
						} else {
							mListOwnNum [j].color = Color.red;
							mIsCanCraft = false;
						}
						mListBtn [j].onClick.RemoveAllListeners();
						mListBtn [j].onClick.AddListener (() => {
							Item temp = MonoSingleton<XRole>.instance.GetItemAnyway (Msg.TItemType.Ecatalyst, method.MaterialIds [j]);
							// The instance is opened under the name from UIFormNameForMultiObj and
							// is recorded in the shared list, which EventBack walks.
							XCatelystSynthesis baseUI = UIManager.GetInstance().ShowUIForms (SUIFW.BaseUIForm.UIFormNameForMultiObj("XCatelystSynthesis")) as XCatelystSynthesis;
							baseUI.RefreshInterfaceInfo(temp);
							XTeams.sXTeams.mListXCatelystSynthesis.Add(baseUI);
						});
					} else {
						mListLeftIcon [i].transform.parent.gameObject.SetActive (false);
					}
				}
				int tempMoney = MonoSingleton<XRole>.instance.GetEvolveMoney (mItem);
				mCraftCost.text = " " + tempMoney.ToString ();
				mBtnCraft.onClick.RemoveAllListeners ();
				// Both checks must pass. With a cost of 500 and 400 gold, the mask stays on and
				// the button gets no listener, even with all materials owned.
				if (mIsCanCraft && MonoSingleton<XRole>.instance.RoleInfo.Gold >= tempMoney) {
					mCraftMask.SetActive (false);
					mBtnCraft.onClick.AddListener (EventCraft);
				} else {
					mCraftMask.SetActive (true);
				}
			} else {
				mPart2.SetActive (false);
			}

			// The drop-source slots follow the same pattern: slots beyond the number of battles
			// returned are hidden.
			List<battle.Types.Record> listSource = XLootMgr.Instance ().GetLootBattleSource (item.StaticId);
			if (listSource.Count > 0) {
				mPart4.SetActive (true);
				mPart4TitleName.text = string.Format (Translator.Get ("QUEST_FOR_"), itemName);
				for (int i = 0; i < mListSourcesItem.Count; i++) {
					if (i < listSource.Count) {
						mListSourcesItem [i].gameObject.SetActive (true);
						mListSourcesItem [i].Refresh (listSource [i]);
					} else {
						mListSourcesItem [i].gameObject.SetActive (false);
					}
				}
			} else {
				mPart4.SetActive (false);
			}
		}
	}

	void EventCraft ()
	{
		MonoSingleton<XRole>.instance.ReqEvolveItem (mItem.Id, mItem.Type, (cb) => {
			XCards.sXCards.RefreshLatestCardInfo ();
			// Redrawn with isPack left at false, so after a craft the full layout shows.
			RefreshInterfaceInfo (mItem);
		});
	}

	public void Refresh ()
	{
		RefreshInterfaceInfo (mItem);
	}

	public void EventBack ()
	{
		// The shared list is only read here; instances are refreshed in the order they were added.
		List<XCatelystSynthesis> list = XTeams.sXTeams.mListXCatelystSynthesis;
		for (int i = 0; i < list.Count; i++) {
			list [i].Refresh ();
		}
		CloseUIFormForMultiObj ();
		// The inventory may not exist yet; if it does, its cells are refreshed so counts changed
		// here show there.
		if (XInventory.sXInventory) {
			XInventory.sXInventory.mLVS.RefreshCells();
		}
	}
}
