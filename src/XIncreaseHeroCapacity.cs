/*
 * Popup offering to raise the hero card pack size; OnEnable writes the current size into the text
 * each time it opens.
 */
using UnityEngine;
using UnityEngine.UI;
using SUIFW;
using ZaldeVex;

public class XIncreaseHeroCapacity : BaseUIForm 
{
	public static XIncreaseHeroCapacity sXIncreaseHeroCapacity;

	public Text mIntroduce1;
	public Text mIntroduce2;
	public Button mBtnNoThanks;
	public Button mBtnIncrease;

	void Awake()
	{
		sXIncreaseHeroCapacity = this;
		CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
		CurrentUIType.UIForms_Type = UIFormType.PopUp;
		CurrentUIType.UIForm_LucencyType = UIFormLucenyType.ImPenetrable;

		mBtnNoThanks.onClick.AddListener (EventNoThank);
		mBtnIncrease.onClick.AddListener (EventIncrease);
	}
	/// <summary>
	/// 事件：不要了
	/// </summary>
	private void EventNoThank()
	{
		CloseUIForm ();
	}
	/// <summary>
	/// 事件：增加新的
	/// </summary>
	private void EventIncrease()
	{
		// In the request's callback it refreshes the pack size, closes, and reopens 0.2 seconds
		// later so OnEnable redraws the text with the new CardPackSize.
		XRole.instance.ReqAddCardPackSize (delegate(Msg.AddCardPackSizeA cb) {
			XTeams.sXTeams.RefreshCardPackSize();
			CloseUIForm ();
			vp_Timer.In (0.2f, () => {
				UIManager.GetInstance ().ShowUIForms ("XIncreaseHeroCapacity");
			});
		});
	}

	private void OnEnable()
	{
		mIntroduce1.text = string.Format(Translator.Get("YOU_CURRENTLY_HAVE"),XRole.instance.RoleInfo.CardPackSize);
		AnimationEffect.AnimationOpenPanelOne (transform);
		// Paired with the removal in OnDisable so the mask close handler is not added twice.
		EventTriggerListener.Get (UIMaskMgr.GetInstance ().GetUIMask ()).onClick += CloseUIForm;

	}
	private void OnDisable()
	{
		EventTriggerListener.Get (UIMaskMgr.GetInstance ().GetUIMask ()).onClick -= CloseUIForm;
	}
}
