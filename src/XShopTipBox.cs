/*
 * Sets up a pop-up form that blocks input behind it. The form closes itself when either the
 * continue button or the close button is clicked.
 */
using Msg;
using UnityEngine;
using SUIFW;
using UnityEngine.UI;

public class XShopTipBox : BaseUIForm
{
	public Text mName;
	public Text mIntro;
	public Image mCoin;
	public Text mCoinNum;
	public Button mBtnContinue;
	public Button mBtnClose;

	void Awake()
	{
		CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
		CurrentUIType.UIForms_Type = UIFormType.PopUp;
		CurrentUIType.UIForm_LucencyType = UIFormLucenyType.ImPenetrable;

		mBtnContinue.onClick.AddListener(CloseUIForm);
		mBtnClose.onClick.AddListener(CloseUIForm);
	}
}
