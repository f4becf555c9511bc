/*
 * Drives one cell of the country picker. ScrollCellIndex turns the cell index into a nation id
 * (the index plus one) and shows that nation's flag and brief name, hiding any cell past the last
 * nation. Clicking an enabled cell closes the picker and posts the chosen id as a notification;
 * when the picker was opened from profile editing, it also refreshes that screen's flag.
 */
using UnityEngine;
using UnityEngine.U2D;
using UnityEngine.UI;

public class SelectCountryItem : MonoBehaviour
{
	public Images mThisImages;
	public Images mCountryIcon;
	public Texts mCountryName;
	private Sprite[] mFlagSprites;
	public Button mThisBtn;
	private int mNationsCount;
	private int mCurCountryID = 1;

	void Awake()
	{
		SpriteAtlas sp = Resources.Load<SpriteAtlas>("SpriteAtlas/Flags");
		mFlagSprites = new Sprite[sp.spriteCount];
		sp.GetSprites(mFlagSprites);

		mThisBtn.onClick.AddListener(() =>
		{
			if (!mThisImages.enabled)
			{
				return;
			}

			SUIFW.UIManager.GetInstance().CloseUIForms("SelectCountryUIForm");

			UINotificationCenter.Instance().PostNotification((int)XEventId.XEventId_ProfilePersonalInformationUpdateCountryByID, this, new SelectCountry { selectCountryID = mCurCountryID });
			if (SelectCountryUIForm.sSelectCountryUIForm.mTPosition == TPosition.EEditProfile)
			{
				XEditProfile.sXEditProfile.RefreshFlag(mCurCountryID);
			}

		});

		mNationsCount = CfgMgr.GetTable<Config.nations>().Records.Count;
	}

	public void ScrollCellIndex(int index)
	{
		mCurCountryID = index + 1;
		// With 5 nations, index 5 gives id 6, so that cell is hidden.
		if (mCurCountryID > mNationsCount)
		{
			gameObject.SetActive(false);
			return;
		}

		Config.nations.Types.Record recordNation = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.nations>(), mCurCountryID);

		mCountryIcon.sprite = XGameConfig.Instance.GetSpriteByID(mCurCountryID,"SpriteAtlas/Flags");
		mCountryName.text = recordNation.Brief;
	}
}
