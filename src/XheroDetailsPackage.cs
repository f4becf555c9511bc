/*
 * Shows the details panel for one hero card from the package list, and lets the player step left
 * and right through that list. RefreshInterfaceInfo is the entry point: it clears old models,
 * stores the item and fills the buttons, stats and sell price. It then spawns the centre Spine
 * model under m3dHeroParent. The arrow handlers slide a new model in from a side slot and queue
 * the old one for destruction, then refill the stats once the tween ends. mCurIndex, mItem and
 * mCenter3dHero are the shared state every refresh and slide reads. ExpAni and UpdateAttribute
 * play a level-up fill animation that CloseExpAni can cancel.
 */
using UnityEngine;
using UnityEngine.UI;
using Msg;
using ZaldeVex;
using Config;
using System.Collections.Generic;
using DG.Tweening;
using SUIFW;

public class XheroDetailsPackage : BaseUIForm
{
	
	/// <summary>
	/// Set in Awake to the latest instance, so other panels can reach this one without a lookup.
	/// </summary>
	public static XheroDetailsPackage sXheroDetailsPackage;
	public Button mBtnBack;
	public Button mBtnPowerUp;
	public Button mBtnEvolve;
	public Button mBtnAwakenHero;
	public Button mBtnSell;
	public Image mSellCoin;
	public Text mSellMoney;
    public Item mItem;
	public FScrollPage.FScrollPage mFScrollPage;
    /// <summary>
    /// Filled in Awake with five true entries.
    /// </summary>
    private List<bool> mListBoolTeamFrontBack = new List<bool>();
	public List<Item> mListFormationDate = new List<Item>();
    public List<GameObject> mListGoStarsBg = new List<GameObject>();
    public List<GameObject> mListGoStars = new List<GameObject>();
    public Text mPwr;
    public Text mPrompt;

	public GameObject mBlackMaskPowerUp;
	public GameObject mBlackMaskEvolve;
	public GameObject mBlackMaskAwaken;
	public GameObject mEvolvePrompt;
	public Text mAwakenPrompt;
	public Text mHeroName;
	public Text mHeroType;
	public Image mHeroTypeBg;
	public Text mHeroLv;
	public Image mExpIcon;
	public Text mHeroAck;
	public Text mHeroRecovery;
	public Text mHeroHealth;
	public Text mAwakenLv;
	public Image mAwakenBg;
	public Image mElementBg;
	public Image mElementIcon;
	public Image mHeroFrameUp;
	public Image mHeroMode1;
	public Image mHeroMode2;
	public Transform m3dHeroParent;

	/// <summary>
	/// Side-slot models filled through the ref parameter of Create3dHero when an arrow slide
	/// starts; the matching V3 transforms only supply the target local positions.
	/// </summary>
	private Transform mLeft3dHero;
	private Transform mCenter3dHero;
	private Transform mRight3dHero;
	public Transform mLeft3dHeroV3;
	public Transform mCenter3dHeroV3;
	public Transform mRight3dHeroV3;

	public Button mBtnLeftArrow;
	public Button mBtnRightArrow;
	/// <summary>
	/// Position of mItem inside XCards.sXCards.mListPackageHeroCard; RefreshArrow and both arrow
	/// handlers depend on it matching that list.
	/// </summary>
	private int mCurIndex;
	public Button mBtnHeroSkill;

	/// <summary>
	/// Seconds per level step in ExpAni; also the delay between steps, so the steps play back to
	/// back.
	/// </summary>
	private float mExpAniTime = 0.5f;
	/// <summary>
	/// Old centre models waiting to be destroyed when a slide tween completes.
	/// </summary>
	private List<GameObject> list = new List<GameObject>();

	/// <summary>
	/// Level shown on screen; UpdateAttribute raises it step by step during ExpAni, so it can run
	/// ahead of mItem.PowerupLevel.
	/// </summary>
	private int mCurHeroLv;
	private int mMaxHeroLv;
	private List<Tweener> mListExpAni = new List<Tweener>();

	public Transform mTopParent;
	public Transform mBottomParent;
	public Transform m3DCamera;

	void Awake ()
	{
		// HideOther with PopUp makes this form hide the others while it is open.
		CurrentUIType.UIForms_ShowMode = UIFormShowMode.HideOther;
		CurrentUIType.UIForms_Type = UIFormType.PopUp;
		CurrentUIType.UIForm_LucencyType =  UIFormLucenyType.Pentrate;

		sXheroDetailsPackage = this;

        AssignmentFrontBack(mListBoolTeamFrontBack, 5);

		// Crossed on purpose: the left button runs EventRightArrow, which steps to the previous
		// hero, matching RefreshArrow hiding the left button at index 0.
		mBtnLeftArrow.onClick.AddListener(EventRightArrow);
		mBtnRightArrow.onClick.AddListener(EventLeftArrow);
		mBtnHeroSkill.onClick.AddListener(EventHeroSkill);

		Adaptation ();
	}

	void Start () {
		mBtnBack.onClick.AddListener(EventBack);
		mBtnSell.onClick.AddListener(EventSell);

	}

	/// <summary>
	/// Returns to the card list: shows the normal menu again, removes every spawned model and
	/// refreshes the cards before closing.
	/// </summary>
	public void EventBack()
	{
		XMenu.sXMenu.mNormal.SetActive (true);
		XMainGeneralMethod.DestroyChild (m3dHeroParent);
		XCards.sXCards.RefreshInterfaceInfo ();
		CloseUIForm();
	}

	private void EventPowerUp()
	{
        UIManager.GetInstance ().ShowUIForms ("XPowerUpHero");
		XPowerUpHero.sXPowerUpHero.RefreshInterfaceInfo (mItem, false);
	}

	private void EventEvolve()
	{
        UIManager.GetInstance().ShowUIForms ("XEvolveHero");
		XEvolveHero.sXEvolveHero.RefreshInterfaceInfo (mItem, false);
	}

	private void EventAwaken()
	{
        UIManager.GetInstance ().ShowUIForms ("XAwakenHero");
		XAwakenHero.sXAwakenHero.RefreshInterfaceInfo (mItem, false);
	}
	private void EventSell()
	{
        UIManager.GetInstance().ShowUIForms("XSellHeroes");
        XSellHeroes.sXSellHeroes.RefreshInterfaceInfo(mItem.Id, false);
	}

	/// <summary>
	/// Appends count true entries; it does not clear the list first.
	/// </summary>
	void AssignmentFrontBack(List<bool> listBool, int count) {
        for (int i = 0; i < count; i++) {
			listBool.Add (true);
		}
	}
	/// <summary>
	/// Clears the model parent before spawning, so calling this again never stacks models.
	/// PowerUpRefresh must run after mItem is set because it looks the item up in the package list.
	/// </summary>
	public void RefreshInterfaceInfo(Item item)
	{
		XMainGeneralMethod.DestroyChild (m3dHeroParent);
		XMenu.sXMenu.mNormal.SetActive (false);
		mItem = item;
		PowerUpRefresh ();
		RefreshHeroInfo (item);
		Create3dHero (item, ref mCenter3dHero, mCenter3dHeroV3);
	}

	public void PowerUpRefresh()
	{
		mCurIndex = XMainGeneralMethod.GetLineUpCardIndex (mItem, XCards.sXCards.mListPackageHeroCard);
		RefreshArrow ();
		RefreshSellInfo (mItem);
		RefreshBtn ();
		RefreshPrompt ();
	}

	public void RefreshInterfaceInfo()
	{
        RefreshInterfaceInfo(mItem);	
	}

	/// <summary>
	/// If the hero is in a formation, the price group (two parents above mSellMoney) is hidden and
	/// mPrompt is shown in its place.
	/// </summary>
	public void RefreshSellInfo(Item item)
	{
		mItem = item;
        AwardItem info = XGameConfig.Instance.GetSellInfo(item);
        mSellMoney.text = " " + info.AwardNum.ToString();
        XMainGeneralMethod.RefreshCoinIcon(info.AwardType, info.AwardId, mSellCoin, 0);

		mSellMoney.transform.parent.parent.gameObject.SetActive (true);
		mPrompt.gameObject.SetActive (false);
		bool isFlag = XMainGeneralMethod.GetIfInTheFormation (TItemType.Ehero, item.Id);
		if (isFlag) {
			mSellMoney.transform.parent.parent.gameObject.SetActive (false);
			mPrompt.gameObject.SetActive (true);
		}
	}

    /// <summary>
    /// Also replaces mItem with the card at index, so later button handlers act on that card.
    /// </summary>
    public void RefreshPwr(int index)
    {
        mItem = XCards.sXCards.mListPackageHeroCard[index];
        ItemDynamicData data = XRole.instance.GetDynamicData(mItem);
        mPwr.text = Translator.Get("PWR", "PWR ") + "  " + GameMath.GetDoubleString(data.mPwr);
	}
	private void RefreshBtn()
	{
		// Each button's listeners are removed before a new one is added; without this, repeated
		// refreshes would stack handlers and open a form several times per click. When a cap is
		// reached, the black mask is shown and the click only shows a tip.
		mBtnPowerUp.onClick.RemoveAllListeners();
		Config.item.Types.Record static_item = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.item>(), mItem.StaticId);
		int item_level = mItem.PowerupLevel;
		int canLevelupMax = XGameConfig.Instance.MaxLevelOfStaticItem (static_item);
        if (item_level < canLevelupMax)
        {
            mBtnPowerUp.onClick.AddListener(EventPowerUp);
            mBlackMaskPowerUp.SetActive (false);
        }
        else
        {          
			mBlackMaskPowerUp.SetActive (true);
			mBtnPowerUp.onClick.AddListener(()=>{AnimationEffect.ShowTips(Translator.Get("MAX_LEV", "Upto max levels"), null);});
        }

		mBtnEvolve.onClick.RemoveAllListeners();
		if (static_item.CurStar < static_item.MaxStar) {
			mBtnEvolve.onClick.AddListener (EventEvolve);
			mBlackMaskEvolve.SetActive (false);
			if (XMainGeneralMethod.IsPossibleEvolve (mItem)) {
				mEvolvePrompt.SetActive (true);
			} else {
				mEvolvePrompt.SetActive (false);
			}
		} else {
			mEvolvePrompt.SetActive (false);
			mBlackMaskEvolve.SetActive (true);
			mBtnEvolve.onClick.AddListener (()=>{AnimationEffect.ShowTips(Translator.Get("MAX_STAR", "Upto max stars"), null);});
		}



		mBtnAwakenHero.onClick.RemoveAllListeners();
		// The awaken cap is 5. The count badge shows num minus one, and only when IsPossibleAwaken
		// succeeds and the owned awaken currency covers GetAwakenMoney.
		if (mItem.AwakenLevel < 5)
        {
			mBtnAwakenHero.onClick.AddListener(EventAwaken);
			mBlackMaskAwaken.SetActive (false);
			int moneyCount = XRole.instance.GetItemAnyway (TItemType.Eloot, XGameConfig.Instance.KStaticID_AwakenMoney).Nums;
			int wakeMoney = XRole.instance.GetAwakenMoney (mItem);
			int num = 0;
			if (XMainGeneralMethod.IsPossibleAwaken (mItem, out num) && moneyCount >= wakeMoney) {
				mAwakenPrompt.transform.parent.gameObject.SetActive (true);
				mAwakenPrompt.text = (num - 1).ToString ();
			} else {
				mAwakenPrompt.transform.parent.gameObject.SetActive (false);
			}
		} else {
			mAwakenPrompt.transform.parent.gameObject.SetActive (false);
			mBlackMaskAwaken.SetActive (true);
			mBtnAwakenHero.onClick.AddListener (()=>{AnimationEffect.ShowTips(Translator.Get("MAX_AWAKEN_LEV", "Upto max awaken level"), null);});
		}
	}

	public void Refresh()
	{
		RefreshSellInfo (mItem);
		RefreshBtn ();
	}

    public void RefreshPrompt()
    {
		XMainGeneralMethod.RefreshPrompt(XMenu.sXMenu.mIsNeedUpgrade, mBtnPowerUp.gameObject);
    }

	private void RefreshHeroInfo(Item item)
	{
		mItem = item;
		Config.item.Types.Record staticItem = XRole.instance._GetStaticItem(item.StaticId);
		int elementType = staticItem.ElementType;
		mHeroFrameUp.sprite  = XMainGeneralMethod.GetMainAtlasSprite("hero_Frame_Top_New_" + elementType);
		mElementBg.sprite = XMainGeneralMethod.GetMainAtlasSprite ("hero_Frame_element_" + elementType);
		mElementIcon.sprite = XTeams.sXTeams.mArrSpriteElement [elementType];
		string elementName = XGameConst.GetElementName (elementType);

		mHeroName.text = Translator.Instance.GetText(staticItem.Name);

		XMainGeneralMethod.RefreshStarNums(mListGoStars, staticItem.CurStar, staticItem.MaxStar, elementType, mListGoStarsBg);

        ItemDynamicData data = XRole.instance.GetDynamicData(item);
        mHeroAck.text = GameMath.GetDoubleString(data.mAttack);

        mHeroRecovery.text = GameMath.GetDoubleString(data.mRecovery);

        mHeroHealth.text = GameMath.GetDoubleString(data.mHp);

        mPwr.text = Translator.Get("PWR", "PWR ") + "  " + GameMath.GetDoubleString(data.mPwr);

		// The bar fills by RemainExp over the next level's need, for example 30 of 120 gives 0.25;
		// at max level it shows full.
		string LvText = null;
		mCurHeroLv = item.PowerupLevel;
		mMaxHeroLv = XGameConfig.Instance.MaxLevelOfStaticItem (staticItem);
        if (mCurHeroLv < mMaxHeroLv)
        {
            LvText = "LV " + mCurHeroLv.ToString() + " / " + mMaxHeroLv.ToString();
			int expGet = item.RemainExp;
            int needExp = XRole.instance.GetHeroOrGearNextExp(item);
            mExpIcon.fillAmount = (expGet * 1.0f) / (needExp * 1.0f);
        }
        else
        {
			LvText = "LV MAX";
            mExpIcon.fillAmount = 1.0f;
        }
		mHeroLv.text = LvText;
		mExpIcon.sprite = XMainGeneralMethod.GetMainAtlasSprite ("hero_Exp_" + elementType);

        // The awaken badge is hidden at level 0.
        if (item.AwakenLevel != 0)
        {
			mAwakenBg.sprite = XMainGeneralMethod.GetMainAtlasSprite ("awaken_Bg_" + elementType);
            mAwakenBg.gameObject.SetActive(true);
            mAwakenLv.text = item.AwakenLevel.ToString();
        }
        else
        {
            mAwakenBg.gameObject.SetActive(false);
        }

		mHeroTypeBg.sprite = XMainGeneralMethod.GetMainAtlasSprite ("hero_Frame_Type_Race_" + elementType);
        string heroTypeText = XConsts.GetHeroTypeName((TTag_HeroType)staticItem.TagHerotype);
        string heroRaceText = XConsts.GetHeroRaceName((TTag_HeroRace)staticItem.TagHerorace);
		mHeroType.text = heroTypeText + ", " + heroRaceText;

		string skillIcon1 = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.skill>(), staticItem.LeadSkillId).IconName;
		string skillIcon2 = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.skill>(), staticItem.BattleSkillId).IconName;
		mHeroMode1.sprite = XMainGeneralMethod.GetMainAtlasSprite (skillIcon1);
		mHeroMode2.sprite = XMainGeneralMethod.GetMainAtlasSprite (skillIcon2);
	}

	/// <summary>
	/// Loads the Spine prefab under m3dHeroParent, writes it to tra and places it at pos's local
	/// position. BigShow100 is a percentage, so 120 scales the model to 1.2.
	/// </summary>
	private void Create3dHero(Item item, ref Transform tra, Transform pos)
    {
		Config.item.Types.Record staticItem = XRole.instance._GetStaticItem(item.StaticId);
        string bundlePath = "SpineAsset/art2d/" + staticItem.SpineResName;
        tra = BundleMgr.instance.LoadBundleAsset<GameObject>(bundlePath, m3dHeroParent).transform;
        tra.localPosition = pos.localPosition;
		tra.localScale = Vector3.one * (staticItem.BigShow100/100.0f);
	}

	/// <summary>
	/// A one-hero list hides both arrows because index 0 is also the last index.
	/// </summary>
	private void RefreshArrow() {
        if (mCurIndex == 0) {
            mBtnLeftArrow.gameObject.SetActive(false);
        } else {
            mBtnLeftArrow.gameObject.SetActive(true);
        }
        if (mCurIndex == XCards.sXCards.mListPackageHeroCard.Count - 1) {
            mBtnRightArrow.gameObject.SetActive(false);
        } else {
            mBtnRightArrow.gameObject.SetActive(true);
        }
    }
	/// <summary>
	/// Steps to the next hero: the new model starts at the right slot and slides to x 0 over 0.7 s,
	/// while the old centre slides to the left slot. mCenter3dHero is swapped at once so a quick
	/// second click moves the new model. The completion callback reads mCurIndex when it fires, so
	/// after fast clicks it shows the latest hero and destroys every queued model.
	/// </summary>
	private void EventLeftArrow()
    {
		CloseExpAni ();
		List<Item> listHero = XCards.sXCards.mListPackageHeroCard;
		// At the end of the list nothing moves, though running animations were already cancelled
		// above.
		if (mCurIndex + 1 >= listHero.Count) {
			return;
		}
		mCurIndex++;
		RefreshArrow ();
		Create3dHero (listHero[mCurIndex], ref mRight3dHero, mRight3dHeroV3);
		mRight3dHero.DOLocalMoveX (0.0f, 0.7f);
		mCenter3dHero.DOLocalMoveX(mLeft3dHeroV3.localPosition.x, 0.7f).OnComplete (() => {
			foreach(GameObject o in list) {
				Destroy(o);
			}
			RefreshHeroInfo(listHero[mCurIndex]);
			Refresh();
		});
		list.Add (mCenter3dHero.gameObject);
		mCenter3dHero = mRight3dHero;
	}

	/// <summary>
	/// Mirror of EventLeftArrow: steps back one hero, with the new model entering from the left
	/// slot.
	/// </summary>
	private void EventRightArrow()
    {
		CloseExpAni ();
		List<Item> listHero = XCards.sXCards.mListPackageHeroCard;
		if (mCurIndex - 1 < 0) {
			return;
		}
		mCurIndex--;
		RefreshArrow ();
		Create3dHero (listHero[mCurIndex], ref mLeft3dHero, mLeft3dHeroV3);
		mLeft3dHero.DOLocalMoveX (0.0f, 0.7f);
		mCenter3dHero.DOLocalMoveX(mRight3dHeroV3.localPosition.x, 0.7f).OnComplete (() =>{
			foreach(GameObject o in list) {
				Destroy(o);
			}
			RefreshHeroInfo(listHero[mCurIndex]);
			Refresh();
		});
		list.Add (mCenter3dHero.gameObject);
		mCenter3dHero = mLeft3dHero;
	}

	private void EventHeroSkill()
	{
        UIManager.GetInstance().ShowUIForms ("XHeroSkill");
		XHeroSkill.sXHeroSkill.Refresh (mItem);
	}

	/// <summary>
	/// Plays lv minus mCurHeroLv full-bar steps, then a last step to the current fraction. For
	/// example, with mCurHeroLv 3 and lv 5, count is 2: steps start at 0, 0.5 and 1.0 s. The first
	/// fills from the present amount to 1, the second from 0 to 1, and the third from 0 to
	/// RemainExp/needExp. Each step except the last calls UpdateAttribute when done, so the text
	/// reaches level 5 just before the final fill. curFillamount and maxFillamount are shared by
	/// all the closures, which is why later steps reset them before tweening.
	/// </summary>
	public void ExpAni(int lv)
	{
		float curFillamount = mExpIcon.fillAmount;
  		float maxFillamount = 1.0f;
		int growExp = mItem.RemainExp;
		int needExp = XRole.instance.GetHeroOrGearNextExp(mItem);

		float fillAmount = (growExp * 1.0f) / (needExp * 1.0f);

		int count = lv - mCurHeroLv;
		for (int i = 0; i < count + 1; i++)
        {
			int j = i;
			vp_Timer.In (i * mExpAniTime, delegate () {
				if (j != 0) {
					curFillamount = 0.0f;
				}
				if (j == count) {
					maxFillamount = fillAmount;
				}

				mListExpAni.Add(DOTween.To(() => curFillamount, x => mExpIcon.fillAmount = x, maxFillamount, mExpAniTime).OnComplete(() =>
					{
						if(j != count) {
							UpdateAttribute();
						}
					}));
			});
		}
	}
    /// <summary>
    /// Shows stats for one level higher by computing them on a clone with the raised PowerupLevel;
    /// mItem itself is left unchanged.
    /// </summary>
    private void UpdateAttribute()
    {
        mCurHeroLv++;
		Item tmp = mItem.Clone ();
		tmp.PowerupLevel = mCurHeroLv;
        if (mCurHeroLv < mMaxHeroLv) {
			mHeroLv.text = "LV " + mCurHeroLv.ToString() + " / " + mMaxHeroLv.ToString();
		} else {
			mHeroLv.text = "LV MAX";
		}
			
        ItemDynamicData data = XRole.instance.GetDynamicData(tmp);
        mHeroAck.text = GameMath.GetDoubleString(data.mAttack);

        mHeroRecovery.text = GameMath.GetDoubleString(data.mRecovery);

        mHeroHealth.text = GameMath.GetDoubleString(data.mHp);
    }

    /// <summary>
    /// Tweens are killed without completing, so their OnComplete never runs and the displayed level
    /// stops where it was.
    /// </summary>
    private void CloseExpAni()
    {
		vp_Timer.DestroyAll ();
        for (int i = 0; i < mListExpAni.Count; i++)
        {
            mListExpAni[i].Kill(false);
        }
		mListExpAni.Clear ();
    }

	/// <summary>
	/// Scales both UI groups and the model parent by the menu zoom factor and lowers the camera to
	/// match. For example, a factor of 0.9 gives Y = 28.66 - 0.1 * 9.6333 ≈ 27.697.
	/// </summary>
	private void Adaptation() {
		if(XMenu.sXMenu.mIsZoom){
			mTopParent.localScale = Vector3.one * XMenu.sXMenu.mZoomFactor;
			mBottomParent.localScale = Vector3.one * XMenu.sXMenu.mZoomFactor;
			m3dHeroParent.localScale = Vector3.one * XMenu.sXMenu.mZoomFactor;
			float _Y = 28.66f - (1.0f - XMenu.sXMenu.mZoomFactor) * 9.6333f;
			m3DCamera.transform.localPosition = new Vector3(m3DCamera.transform.localPosition.x, _Y, m3DCamera.transform.localPosition.z);
		}
	}
}
