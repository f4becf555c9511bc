/*
 * A popup for choosing a hero card for a slot. Refresh records the calling screen and the slot
 * index, then sizes and refills the card list. CloseRefresh refreshes only the player profile or
 * team screen, depending on where the popup was opened from.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using ZaldeVex;
using Msg;
using SUIFW;

public class XAddCard : BaseUIForm
{

	public static XAddCard sXAddCard;
	[HideInInspector]
	public TPosition mTPositon;
	public LoopVerticalScrollRect mLVS;
	public Button mBtnBack;
	public Button mBtnSort;
	[HideInInspector]
	public int mSelectedIndex;
	static UnityAction air;

	private void Awake()
	{
		sXAddCard = this;
		CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.HideOther;
		CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
		CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.Pentrate;
		mBtnBack.onClick.AddListener(CloseUIForm);
		mBtnSort.onClick.AddListener(delegate () { SUIFW.UIManager.GetInstance().ShowUIForms("XSortHeroes"); });
	}
	public void Refresh(int index, TPosition tPosition)
	{
		mTPositon = tPosition;
		// Three cards per row, rounded up, so 10 cards give 4 rows.
		mLVS.totalCount = (XCards.sXCards.mListPackageHeroCard.Count + 2) / 3; //这里是按行进行的分布
		mLVS.RefillCells();
		mSelectedIndex = index;
	}

	public void Close()
	{
		CloseUIForm();
	}
    /// <summary>
    /// 点击界面上的关闭按钮 to close的时候 刷新
    /// </summary>
    public void CloseRefresh()
	{

		// Only the player profile and team screens are refreshed; any other position does nothing.
		switch (mTPositon)
		{
		case TPosition.EPlayerProfile:
			XPlayerProfile.sXPlayerProfile.mXTeamFormation.RefreshPlayerProfileFScrollPage();
			break;
		case TPosition.TeamInterface:
			XTeams.sXTeams.mLVS.RefillCells();
			XTeams.sXTeams.mXTeamFormation.RefreshFScrollPage();
			break;
		default:
			break;
		}
	}

}
