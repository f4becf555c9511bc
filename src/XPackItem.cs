/*
 * A tile that shows a pack's name, price, coin icon and pack icon, read from the chest config
 * record for the current pack id, and opens the "XPackDetails" form with that id and its flags
 * when clicked. Refresh(ChestItem) also starts two timers that Update advances. One rewrites the
 * countdown text every second. The other waits, then cross-fades between the name group and the
 * countdown, and each finished fade re-arms it. The int overloads set the id without starting
 * those timers, and RefreshChooseYourLeader does not reload the labels.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Msg;
using ZaldeVex;
using SUIFW;

public class XPackItem : MonoBehaviour
{

	/// <summary>
	/// Seconds to wait before each cross-fade starts.
	/// </summary>
	private float mEndOmAniCD = 2;
	/// <summary>
	/// Seconds between countdown text refreshes.
	/// </summary>
	private float mRefreshEndInCD = 1;
	
	private int mPackId;
	public Text mName;
	public Text mPrice;
	public Image mCoinIcon;
	public Image mPackIcon;
	public Button mBtn;
	public Text mEndIn;
	public Text mNum;
	private Tweener mTweenerOne;
	private Tweener mTweenerTwo;
	private bool mIsEndInAni;
	private float mEndInAniTime;
	public CanvasGroup mCGParen;
	public CanvasGroup mCGEndIn;
	private bool mIsCurShowEndIn;
	private bool mIsShowEndIn;
	private ChestItem mChestItem;
	private bool mIsRefreshEndIn;
	private float mRefreshEndInTime;
	private bool mIsChooseYourLeader;
	public NewbieRectParent mNewbieRectParent;

	private void Awake()
	{
		EventOnClick();
		PromptAni();
	}

	private void ExtractMothed()
	{
		var cfg = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.chest>(), mPackId);
		mName.text = ZaldeVex.Translator.Get(cfg.Name, string.Empty);
		mPrice.text = cfg.ConsumeNum.ToString();
		XMainGeneralMethod.RefreshCoinIcon((TItemType)cfg.ConsumeType, cfg.ConsumeId, mCoinIcon, 0);
		mPackIcon.sprite = XMainGeneralMethod.GetMainAtlasSprite(cfg.Icon);
	}

	public void Refresh(ChestItem chestItem)
	{
		mChestItem = chestItem;
		mIsShowEndIn = true;
		// Kills any running tweens and shows the name again, so a reused tile does not carry on an
		// earlier fade.
		CloseAni();
		// Builds the config id from group and tier. For example, GroupId 3 and Tier 2 give 302.
		mPackId = chestItem.GroupId * 100 + chestItem.Tier;
		ExtractMothed();
		mIsEndInAni = true;
		mEndInAniTime = 0;
		mIsRefreshEndIn = true;
		mRefreshEndInTime = 0;
		RefreshEndIn();
	}

	public void Refresh(int packId)
	{
		mIsChooseYourLeader = false;
		mIsShowEndIn = false;
		mPackId = packId;
		ExtractMothed();
	}

	public void RefreshChooseYourLeader(int packId)
	{
		mIsChooseYourLeader = true;
		mIsShowEndIn = false;
		mPackId = packId;
	}

	private void Update()
	{
		if (mIsEndInAni)
		{
			mEndInAniTime += Time.deltaTime;
			if (mEndInAniTime >= mEndOmAniCD)
			{
				mEndInAniTime = 0;
				TextAni();
				mIsEndInAni = false;
			}
		}
		if (mIsRefreshEndIn)
		{
			mRefreshEndInTime += Time.deltaTime;
			if (mRefreshEndInTime > mRefreshEndInCD)
			{
				mRefreshEndInTime = 0;
				RefreshEndIn();
			}
		}
	}

	/// <summary>
	/// Update has already cleared mIsEndInAni, so no new cycle starts until the fade-in completes.
	/// One cycle is 2 s of waiting, a 1.5 s fade-out and a 1.5 s fade-in.
	/// </summary>
	private void TextAni()
	{
		if (mIsCurShowEndIn)
		{
			mTweenerOne = DOTween.To(() => 1, x => mCGEndIn.alpha = x, 0, 1.5f).OnComplete(() =>
			{
				mName.transform.parent.gameObject.SetActive(true);
				mEndIn.gameObject.SetActive(false);
				mCGParen.alpha = 0;
				mTweenerTwo = DOTween.To(() => 0, x => mCGParen.alpha = x, 1, 1.5f).OnComplete(() =>
				{
					mIsCurShowEndIn = false;
					mIsEndInAni = true;
				});
			});
		}else
		{
			mTweenerOne = DOTween.To(() => 1, x => mCGParen.alpha = x, 0, 1.5f).OnComplete(() =>
			{
				mName.transform.parent.gameObject.SetActive(false);
				mEndIn.gameObject.SetActive(true);
				mCGEndIn.alpha = 0;
				mTweenerTwo = DOTween.To(() => 0, x => mCGEndIn.alpha = x, 1, 1.5f).OnComplete(() =>
				{
					mIsCurShowEndIn = true;
					mIsEndInAni = true;
				});
			});
		}
	}

	private void EventOnClick()
	{
		mBtn.onClick.AddListener(() =>
		{
			UIManager.GetInstance().ShowUIForms("XPackDetails");
			XPackDetails.sXPackDetails.Refresh(mPackId, mIsShowEndIn, mChestItem, mIsChooseYourLeader);
		});
	}

	private void CloseAni()
	{
		mIsEndInAni = false;
		mTweenerOne.Kill();
		mTweenerTwo.Kill();
		mEndIn.gameObject.SetActive(false);
		mName.transform.parent.gameObject.SetActive(true);
		mCGParen.alpha = 1;
		mCGEndIn.alpha = 0;
	}

	private void RefreshEndIn()
	{
		// Remaining time is EndTime minus server time, cast to int, shown on a line below the
		// localized label.
		mEndIn.text = ZaldeVex.Translator.Instance.GetText("ENDS", "END ") + "\n" + (XTools.GetShortTimeStr((int)(mChestItem.EndTime - XRole.instance.CurServerTime)));
	}

	private void PromptAni()
	{
		if (mNewbieRectParent != null)
		{
			mNewbieRectParent.CreateNewbieRect(new Vector2(-20, -20));
		}
	}
	
}
