/*
 * Runs the popup that holds the country list. It exposes itself through a static instance so that
 * cells can read mTPosition, which Refresh sets to record where the picker was opened from. Start
 * fills the loop scroll list once, and while the form is enabled a click on the mask closes it.
 */
using UnityEngine;
using UnityEngine.UI;
using SUIFW;

public class SelectCountryUIForm : BaseUIForm
{
	public GameObject mCloseBtn;
	public Transform mLayout;
	public static SelectCountryUIForm sSelectCountryUIForm;
	public TPosition mTPosition;

	void Awake()
	{

		sSelectCountryUIForm = this;

		CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
		CurrentUIType.UIForms_Type = UIFormType.PopUp;
		CurrentUIType.UIForm_LucencyType = UIFormLucenyType.ImPenetrable;

		EventTriggerListener.Get(mCloseBtn).onClick += delegate
		{
			CloseUIForm();
		};
	}

	void Start()
	{
		var lsrt = mLayout.parent.GetComponent<LoopScrollRect>();
		lsrt.RefillCells();
	}

	public void Refresh(TPosition tPosition)
	{
		mTPosition = tPosition;
	}

	void OnEnable()
	{
		AnimationEffect.AnimationOpenPanelOne(transform);
		EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick += new EventTriggerListener.VoidDelegate(CloseUIForm);
	}

	void OnDisable()
	{
		EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick -= new EventTriggerListener.VoidDelegate(CloseUIForm);
	}
}
