/*
 * Popup showing the owned hero count against the pack limit, letting the player raise the limit or
 * dismiss it through XMenu.ResetInterface.
 */
using UnityEngine;
using UnityEngine.UI;
using SUIFW;
using ZaldeVex;
using Msg;

public class XIncreaseHeroSize : BaseUIForm {

	public Button mBtnDispose;
	public Button mBtnIncrease;
	public Text mDes;

	void Awake()
	{
        CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
		CurrentUIType.UIForms_Type = UIFormType.PopUp;
		CurrentUIType.UIForm_LucencyType = UIFormLucenyType.ImPenetrable;

		mBtnDispose.onClick.AddListener (EventDispose);
		mBtnIncrease.onClick.AddListener (EventIncrease);
	}

	private void EventDispose()
	{
		XMenu.sXMenu.ResetInterface (1);
		CloseUIForm ();
	}

	private void EventIncrease()
	{
		// Follows the same flow as the capacity popup: the callback refreshes the pack size,
		// closes the form and reopens it after 0.2 seconds so OnEnable rebuilds the counts.
		XRole.instance.ReqAddCardPackSize (delegate(AddCardPackSizeA cb) {
			XTeams.sXTeams.RefreshCardPackSize();
			CloseUIForm ();
			vp_Timer.In (0.2f, () => {
				UIManager.GetInstance ().ShowUIForms ("XIncreaseHeroSize");
			});
		});

	}

	private void OnEnable()
	{
		// Built on each opening, so a reopened dialog shows the current counts.
		int curNum = XCards.sXCards.mListPackageHeroCard.Count;
		int maxNum = XRole.instance.RoleInfo.CardPackSize;
		string strInfo = Translator.Get ("HERO_MAX_PROMPT");
		// curNum and maxNum fill format arguments 0 and 1 of the translated text.
		mDes.text = string.Format (strInfo, curNum, maxNum);
		AnimationEffect.AnimationOpenPanelOne (this.transform);
		EventTriggerListener.Get (UIMaskMgr.GetInstance ().GetUIMask ()).onClick += CloseUIForm;

	}
	private void OnDisable()
	{
		EventTriggerListener.Get (UIMaskMgr.GetInstance ().GetUIMask ()).onClick -= CloseUIForm;
	}
}
