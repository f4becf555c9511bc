/*
 * A tab container for the card screens: buttons switch among the XTeams, XGear, XCodex and
 * XInventory panels, tracking the active tab in mCurIndex. It also holds the player's hero, gear
 * and scroll lists, sorted by power in descending order, which RefreshLatestCardInfo reloads from
 * XRole and other forms call after changes. On every enable except the first in a run, it reloads
 * those lists and refreshes the active tab.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ZaldeVex;
using Msg;

public class XCards : MonoBehaviour
{
	/// <summary>
	/// Static, so the first-enable skip happens once per run rather than once per instance.
	/// </summary>
	public static bool mIsFristGame = true;

	/// <summary>
	/// The enum values double as indexes into mListBtn, mListText, mListSelect, mListGameobject and
	/// mArrFunName, so those lists must follow this order.
	/// </summary>
	private enum eCardFunIndex
	{
		TEAMS,
		GEAR,
		CODEX,
		INVENNTORY
	}

	public static XCards sXCards;
	public XTeams mXTeams;
	public XGear mXGear;
	public XCodex mXCodex;
	public XInventory mInventory;
	private int mCurIndex = 0;
	private string[] mArrFunName = new string[] { "TEAMS", "GEAR", "CODEX", "INVENNTORY" };
	public List<Button> mListBtn = new List<Button> ();
	public List<GameObject> mListSelect = new List<GameObject> ();
	public List<Text> mListText = new List<Text> ();
	public List<GameObject> mListGameobject = new List<GameObject> ();
 	public string mSelectColor = "#ffffff";
	public string mUnSelectColor = "#c37e55";
	public List<Item> mListPackageHeroCard = new List<Item> ();
	public List<Item> mListPackageRelicsCard = new List<Item> ();
	public List<Item> mListPackageScrollsCard = new List<Item> ();

    void Awake ()
	{
		sXCards = this;
		AddEvents ();
    }

	public void RefreshInterfaceInfo ()
	{
		RefreshLatestCardInfo ();
		switch (mCurIndex) {
		case (int)eCardFunIndex.TEAMS:
			mXTeams.RefreshInterfaceInfo ();
			break;
		case (int)eCardFunIndex.GEAR:
			mXGear.RefreshInterfaceInfo ();
			break;
		case (int)eCardFunIndex.CODEX:
			mXCodex.RefreshInterfaceInfo ();
			break;
		case (int)eCardFunIndex.INVENNTORY:
			mInventory.RefreshInterfaceInfo ();
			break;
		}
	}

	private void AddEvents ()
    {
		for (int i = 0; i < mListBtn.Count; i++) {
			int j = i;
			// Clicking the active tab does nothing. Otherwise the new tab is lit and shown before
			// the old one, still named by the unchanged mCurIndex, is dimmed and hidden.
			mListBtn [j].onClick.AddListener (() => {
				if (j != mCurIndex) {
					LightUp (j);
					mListGameobject [j].SetActive (true);

					LightDown (mCurIndex);
					mListGameobject [mCurIndex].SetActive (false);
					mCurIndex = j;
					switch (j) {
					case (int)eCardFunIndex.TEAMS:
						mXTeams.RefreshInterfaceInfo ();
						break;
					case (int)eCardFunIndex.GEAR:
						mXGear.RefreshInterfaceInfo ();
						break;
					case (int)eCardFunIndex.CODEX:
						mXCodex.RefreshInterfaceInfo ();
						break;
					case (int)eCardFunIndex.INVENNTORY:
						mInventory.RefreshInterfaceInfo ();
						break;
					}
				}
			});
		}
    }

	private void LightUp (int index)
	{	
		string [] nameArr = new string[] {"TEAMS","GEAR","CODEX","INVENNTORY"};
		// Both arguments come from arrays with identical entries, so the key and the second
		// argument are the same string.
		var name = Translator.Instance.GetText (nameArr [index], mArrFunName [index]);
		// Unity rich-text colour tags mark the tab as selected; XCollection reuses these colour
		// fields for its own tabs.
		mListText[index].text = "<color=" + mSelectColor + ">" + name + "</color>";
		mListSelect [index].SetActive (true);
	}

	private void LightDown (int index)
	{	
		string [] nameArr = new string[] {"TEAMS","GEAR","CODEX","INVENNTORY"};
		var name = Translator.Instance.GetText (nameArr [index], mArrFunName [index]);
		mListText[index].text = "<color=" + mUnSelectColor + ">" + name + "</color>";
		mListSelect [index].SetActive (false);
	}

	public void RefreshLatestCardInfo ()
	{
		// Each list is replaced by a new sorted result rather than updated in place.
		mListPackageHeroCard = MonoSingleton<XRole>.instance.GetSortedListByItemType (TItemType.Ehero, TSortType.Power, TSortOrder.EDesc);
		mListPackageRelicsCard = MonoSingleton<XRole>.instance.GetSortedListByItemType (TItemType.Egear, TSortType.Power, TSortOrder.EDesc);
		mListPackageScrollsCard = MonoSingleton<XRole>.instance.GetSortedListByItemType (TItemType.Escrolls, TSortType.Power, TSortOrder.EDesc);
	}

    void OnEnable()
    {
		if (mIsFristGame) {
			mIsFristGame = false;
			return;
		}

		RefreshInterfaceInfo ();
    }
}
