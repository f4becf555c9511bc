/*
 * A popup that registers its static instance, sets its UI type to a ReverseChange, ImPenetrable
 * popup, and closes itself when the back button is clicked.
 */
using UnityEngine;
using UnityEngine.UI;
using SUIFW;
using Config;
using ZaldeVex;

public class XDropRate : SUIFW.BaseUIForm
{
	public static XDropRate sXDropRate;
	public Button mBtnBack;

	void Awake ()
	{
		sXDropRate = this;

		CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
		CurrentUIType.UIForms_Type = UIFormType.PopUp;
		CurrentUIType.UIForm_LucencyType = UIFormLucenyType.ImPenetrable;
		mBtnBack.onClick.AddListener (EventBack);
	}

	private void EventBack ()
	{
		CloseUIForm ();
	}
}
