/*
 * A popup that registers its static instance, sets its UI type to a ReverseChange, Lucency popup,
 * and closes when the back button is clicked.
 */
using UnityEngine;
using SUIFW;
using UnityEngine.UI;

public class XBigCard : SUIFW.BaseUIForm
{
	public static XBigCard sXBigCard;

	public Button mBtnBack;
	public Text mName;
	public Text mType;

	void Awake ()
	{
		sXBigCard = this;

		CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
		CurrentUIType.UIForms_Type = UIFormType.PopUp;
		CurrentUIType.UIForm_LucencyType = UIFormLucenyType.Lucency;

		mBtnBack.onClick.AddListener (CloseUIForm);
	}
}
