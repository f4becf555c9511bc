/*
 * Runs a two-page tutorial popup. The left button returns to page 0 and hides itself. The right
 * button advances to page 1, or closes the form when already on page 1. ChangeTipPage uses
 * mCurPage to index parallel arrays of labels, descriptions and sprites.
 */
using UnityEngine;
using SUIFW;
using UnityEngine.UI;
using Config;
using ZaldeVex;

public class BattleNewbieTipUIForm : BaseUIForm
{
	public GameObject mLeftBtn;
	public GameObject mRightBtn;
	public Images mTipImage;
	public Texts mDes;
	public Texts mRightBtnLabel;
	public Texts mCurPageLabel;
	/// <summary>
	/// Two sprites are needed, one per page, indexed by mCurPage.
	/// </summary>
	public Sprite[] mTipSpriteArry = new Sprite[2];
	private string[] mDesArry = new string[]{"Create Power Gems by matching five or more gems of the same color. \n\n The more gems in a match, the stronger the Power Gem you will Create",
											"Power Gems are extremely valuble in battle. Use a Power Gem in a match and your hero will attack all enemies at once and gain a massive boost in damage."};
	private string[] mRightBtnStrArry = new string[]{"NEXT", "CONTINUE"};
	private int mCurPage = 0;

	private void Awake()
    {
        CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.ImPenetrable;

		EventTriggerListener.Get(mLeftBtn).onClick += delegate {
			mCurPage = 0;
			mLeftBtn.SetActive(false);
			ChangeTipPage();
		};
		EventTriggerListener.Get(mRightBtn).onClick += delegate {
			if(0 == mCurPage)
			{
				mCurPage = 1;
				mLeftBtn.SetActive(true);
				ChangeTipPage();
			}
			else
			{
				CloseUIForm();
			}
		};
		mLeftBtn.SetActive(false);
		ChangeTipPage();
	}

	private void ChangeTipPage()
	{
		// The English label is used both as the translation key and as the fallback text.
		mRightBtnLabel.text = Translator.Instance.GetText(mRightBtnStrArry[mCurPage], mRightBtnStrArry[mCurPage]);
		mCurPageLabel.text = (mCurPage+1) + "/2";
		string[] desRes = new string[]{"NEWBIEDES0", "NEWBIEDES1"};
		// Page descriptions use fixed keys, with the English strings as fallback.
		mDes.text = Translator.Instance.GetText(desRes[mCurPage], mDesArry[mCurPage]);
		mTipImage.sprite = mTipSpriteArry[mCurPage];
	}
}
