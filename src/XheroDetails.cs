/*
 * Shows one hero's details in a pop-up form: stats, level and experience bar, awaken level,
 * element-themed frames, skill icons, sell price and a Spine model. RefreshInterfaceInfo opens it
 * with the hero item, the screen that opened it and the hero's formation slot, and it always
 * starts the view from the current team formation. It builds an ordered list of that formation's
 * heroes so the arrow buttons can slide between them with DOTween. When a slide ends, the models
 * are swapped and the info panels and buttons are refreshed. ExpAni steps the experience bar
 * through gained levels on timers, and CloseExpAni cancels this before any navigation. Back, swap
 * and unequip bring the main menu bar back and refresh the screen recorded in mTPosition.
 */
using FScrollPage;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using static Config.item.Types;
using Config;
using SUIFW;
using Msg;
using DG.Tweening;
using ZaldeVex;

public class XheroDetails : BaseUIForm
{
    /// <summary>
    /// Static handle to the latest awakened instance, set in Awake so other forms can reach this
    /// one.
    /// </summary>
    public static XheroDetails sXHeroDetails;

    /// <summary>
    /// Screen that opened this form; EventBack and the unequip callback use it to choose which
    /// screen to refresh.
    /// </summary>
    public TPosition mTPosition;

    public Button mBtnBack;

    public Button mBtnPowerUp;

    public Button mBtnEvolve;

    public Button mBtnAwakenHero;

    public Button mBtnSwap;

    public Button mBtnUnequip;

    public Button mBtnSell;

    public Image mSellCoin;

    public Text mSellMoney;

    [HideInInspector]
    public int mCurSelectedIndex;

    public Msg.Item mItem;

    public FScrollPage.FScrollPage mFScrollPage;

    public Text mPwr;

    /// <summary>
    /// Raw slot index in the formation's HeroIds array, passed to the swap and unequip requests; it
    /// is not the display order held in mCurIndex.
    /// </summary>
    private int mSelectedIndex;

    public Button mBtnEye;

    public GameObject mBlackMaskPowerUp;

    public GameObject mBlackMaskEvolve;

    public GameObject mBlackMaskAwaken;

    public GameObject mBlackMaskSell;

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

    private Transform mLeft3dHero;

    private Transform mCenter3dHero;

    private Transform mRight3dHero;

    public Transform mLeft3dHeroV3;

    public Transform mCenter3dHeroV3;

    public Transform mRight3dHeroV3;

    public Button mBtnLeftArrow;

    public Button mBtnRightArrow;

    /// <summary>
    /// Position of the shown hero inside mListFormationDate; the arrows and page dots work from
    /// this index.
    /// </summary>
    private int mCurIndex;

    public List<XheroDetailsGrid> mListXHeroDetailsGrid = new List<XheroDetailsGrid>();

    private List<bool> mListBoolTeamFrontBack = new List<bool>();

    /// <summary>
    /// Heroes of the current formation in display order (slots 0, 3, 4, 2, 1), with empty slots
    /// skipped.
    /// </summary>
    public List<Msg.Item> mListFormationDate = new List<Msg.Item>();

    public List<Image> mListScrollRectPoint = new List<Image>();

    /// <summary>
    /// RGB values on a 0–255 scale used to tint unselected page dots, giving about 0.588 grey.
    /// </summary>
    private float[] mArrUnSelected = new float[]
    {
        150f,
        150f,
        150f
    };

    public List<GameObject> mListGoStarsBg = new List<GameObject>();

    public List<GameObject> mListGoStars = new List<GameObject>();

    public Button mBtnHeroSkill;

    /// <summary>
    /// Running experience-bar tweens, kept so CloseExpAni can kill them.
    /// </summary>
    private List<Tweener> mListExpAni = new List<Tweener>();

    /// <summary>
    /// Seconds per level segment of the experience animation, which is also the delay between one
    /// segment's start and the next.
    /// </summary>
    private float mExpAniTime = 0.5f;

    /// <summary>
    /// Level currently shown, which UpdateAttribute raises during the experience animation.
    /// </summary>
    private int mCurHeroLv;

    private int mMaxHeroLv;

    public Transform mTopParent;

    public Transform mBottomParent;

    public Transform m3DCamera;

    /// <summary>
    /// Models that have slid out of the centre and wait to be destroyed when the slide tween
    /// completes.
    /// </summary>
    private List<GameObject> list = new List<GameObject>();

    private void Awake()
    {
        // Sets the display mode before the form manager shows the form: it hides other forms and
        // is treated as a pop-up.
        XheroDetails.sXHeroDetails = this;
        base.CurrentUIType.UIForms_ShowMode = UIFormShowMode.HideOther;
        base.CurrentUIType.UIForms_Type = UIFormType.PopUp;
        base.CurrentUIType.UIForm_LucencyType = UIFormLucenyType.Pentrate;
        this.AssignmentFrontBack(this.mListBoolTeamFrontBack, 5);
        // The left-arrow button runs EventRightArrow, which steps back to the previous hero, and
        // the right-arrow button runs EventLeftArrow, which steps forward.
        this.mBtnLeftArrow.onClick.AddListener(new UnityAction(this.EventRightArrow));
        this.mBtnRightArrow.onClick.AddListener(new UnityAction(this.EventLeftArrow));
        this.mBtnHeroSkill.onClick.AddListener(new UnityAction(this.EventHeroSkill));
        // Scaling runs once here, so a later change to the menu zoom settings does not reach this
        // form.
        this.Adaptation();
    }

    private void Start()
    {
        this.mBtnBack.onClick.AddListener(new UnityAction(this.EventBack));
        this.mBtnSwap.onClick.AddListener(new UnityAction(this.EventSwap));
        this.mBtnUnequip.onClick.AddListener(new UnityAction(this.EventUnequip));
        this.mBtnEye.onClick.AddListener(new UnityAction(this.EventEye));
    }

    public void EventBack()
    {
        // Restores the menu bar that RefreshInterfaceInfo hid, then removes the hero models so the
        // next opening starts empty.
        XMenu.sXMenu.mNormal.SetActive(true);
        this.CloseUIForm();
        XMainGeneralMethod.DestroyChild(this.m3dHeroParent);
        switch (this.mTPosition)
        {
            case TPosition.TeamInterface:
                XCards.sXCards.RefreshInterfaceInfo();
                break;
            case TPosition.EPlayerProfile:
                XPlayerProfile.sXPlayerProfile.mXTeamFormation.RefreshPlayerProfileFScrollPage();
                break;
        }
    }

    private void EventPowerUp()
    {
        UIManager.GetInstance().ShowUIForms("XPowerUpHero");
        XPowerUpHero.sXPowerUpHero.RefreshInterfaceInfo(this.mItem, true);
    }

    private void EventEvolve()
    {
        UIManager.GetInstance().ShowUIForms("XEvolveHero");
        XEvolveHero.sXEvolveHero.RefreshInterfaceInfo(this.mItem, true);
    }

    private void EventAwaken()
    {
        UIManager.GetInstance().ShowUIForms("XAwakenHero");
        XAwakenHero.sXAwakenHero.RefreshInterfaceInfo(this.mItem, true);
    }

    private void EventSwap()
    {
        XMenu.sXMenu.mNormal.SetActive(true);
        this.CloseUIForm();
        XTeams.sXTeams.mXEditHeroes.gameObject.SetActive(true);
        XEditHeroes.sXEditHeroes.Refresh();
        XEditHeroes.sXEditHeroes.SetSelectedItem(this.mSelectedIndex);
        XMenu.sXMenu.gameObject.SetActive(false);
    }

    private void EventUnequip()
    {
        // Builds the formation arrays for the request from the hero slot held in mSelectedIndex;
        // the form closes only inside the server callback.
        int[][] array = XMainGeneralMethod.ExtractMothedGetFormationArr(TItemType.Ehero, this.mSelectedIndex, 0);
        XRole.instance.ReqChangeFormation(0, TItemType.Ehero, array, delegate(ChangeFormationA cb)
        {
            XMenu.sXMenu.mNormal.SetActive(true);
            // Refreshes whichever screen opened this form so it reflects the changed formation
            // before this form closes.
            switch (this.mTPosition)
            {
                case TPosition.TeamInterface:
                    XTeams.sXTeams.mLVS.RefillCells(-1);
                    XTeams.sXTeams.mXTeamFormation.RefreshFScrollPage();
                    break;
                case TPosition.EPlayerProfile:
                    XPlayerProfile.sXPlayerProfile.mXTeamFormation.RefreshPlayerProfileFScrollPage();
                    break;
            }
            this.CloseUIForm();
        }
);
    }

    private void EventSell()
    {
        UIManager.GetInstance().ShowUIForms("XSellHeroes");
        XSellHeroes.sXSellHeroes.RefreshInterfaceInfo(this.mItem.Id, true);
    }

    private void AssignmentFrontBack(List<bool> listBool, int count)
    {
        // Adds one true entry per call, so the list grows by count each time this is called.
        for (int i = 0; i < count; i++)
        {
            listBool.Add(true);
        }
    }

    public void RefreshInterfaceInfo(Msg.Item item, TPosition tPosition, int index = 0)
    {
        // Clears the models from any earlier opening before a new centre model is created.
        XMainGeneralMethod.DestroyChild(this.m3dHeroParent);
        XMenu.sXMenu.mNormal.SetActive(false);
        this.mTPosition = tPosition;
        this.mSelectedIndex = index;
        this.mItem = item;
        // Must run before the arrows are used, because it rebuilds mListFormationDate and sets
        // mCurIndex for the given item.
        this.PowerUpRefresh();
        this.RefreshHeroInfo(this.mItem);
        // The model is created at the centre marker; the side slots are filled only when an arrow
        // is pressed.
        this.Create3dHero(item, ref this.mCenter3dHero, this.mCenter3dHeroV3);
    }

    public void PowerUpRefresh()
    {
        this.GetFormationCardNums(this.mItem, out this.mCurIndex);
        this.RefreshArrow();
        this.RefreshSellInfo(this.mItem);
        this.RefreshBtn();
        this.RefreshPrompt();
    }

    public void RefreshInterfaceInfo()
    {
        // Reopens with the stored item and screen but with slot 0, so any slot picked earlier is
        // not kept.
        this.RefreshInterfaceInfo(this.mItem, this.mTPosition, 0);
    }

    public void RefreshSellInfo(Msg.Item item)
    {
        this.mItem = item;
        // Price and currency come from the game config for this item, and the coin icon is set to
        // match the award type.
        AwardItem sellInfo = XGameConfig.Instance.GetSellInfo(item);
        this.mSellMoney.text = " " + sellInfo.AwardNum;
        XMainGeneralMethod.RefreshCoinIcon(sellInfo.AwardType, sellInfo.AwardId, this.mSellCoin, 0);
        bool ifInTheFormation = XMainGeneralMethod.GetIfInTheFormation(TItemType.Ehero, item.Id);
        // The sell mask is shown while the hero is in the formation and hidden otherwise.
        if (ifInTheFormation)
        {
            this.mBlackMaskSell.SetActive(true);
        }
        else
        {
            this.mBlackMaskSell.SetActive(false);
        }
    }

    private int GetFormationCardNums(Msg.Item _item, out int curIndex)
    {
        this.mListFormationDate.Clear();
        curIndex = 0;
        int num = 0;
        // Reads whichever formation the team screen currently has selected, even when the form was
        // opened from the player profile.
        Formation formation = XRole.instance.GetFormation(XTeams.sXTeams.mCurFormationIndex);
        List<int> list = new List<int>();
        // Slots are read in the order 0, 3, 4, 2, 1 to set the display order. Zero ids mark empty
        // slots and are skipped, so for example ids {7,0,9,0,4} give the list 7, 4, 9.
        list.Add(formation.HeroIds[0]);
        list.Add(formation.HeroIds[3]);
        list.Add(formation.HeroIds[4]);
        list.Add(formation.HeroIds[2]);
        list.Add(formation.HeroIds[1]);
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i] != 0)
            {
                num++;
                Msg.Item itemAnyway = XRole.instance.GetItemAnyway(TItemType.Ehero, list[i]);
                this.mListFormationDate.Add(itemAnyway);
            }
        }
        // If the item is not in the formation, curIndex stays 0; if the same id appears more than
        // once, the last match is used.
        for (int j = 0; j < this.mListFormationDate.Count; j++)
        {
            if (this.mListFormationDate[j].Id == _item.Id)
            {
                curIndex = j;
            }
        }
        // Shows one page dot for each filled slot and hides the rest.
        for (int k = 0; k < this.mListScrollRectPoint.Count; k++)
        {
            if (k < num)
            {
                this.mListScrollRectPoint[k].gameObject.SetActive(true);
            }
            else
            {
                this.mListScrollRectPoint[k].gameObject.SetActive(false);
            }
        }
        return num;
    }

    public void RefreshScrollRectPoint(int index)
    {
        for (int i = 0; i < this.mListScrollRectPoint.Count; i++)
        {
            // Only the dot at index is white; all other dots get the grey from mArrUnSelected, so
            // an out-of-range index leaves every dot grey.
            if (i == index)
            {
                this.mListScrollRectPoint[i].color = Color.white;
            }
            else
            {
                this.mListScrollRectPoint[i].color = new Color(this.mArrUnSelected[0] * 1f / 255f, this.mArrUnSelected[1] * 1f / 255f, this.mArrUnSelected[2] * 1f / 255f);
            }
        }
    }

    private void EventEye()
    {
        UIManager.GetInstance().ShowUIForms("XBigCard");
    }

    public void RefreshPwr(int index)
    {
        // Makes the hero at index the current item, then shows its power from the dynamic stats.
        this.mItem = this.mListFormationDate[index];
        ItemDynamicData dynamicData = XRole.instance.GetDynamicData(this.mItem);
        this.mPwr.text = Translator.Get("PWR", "PWR ") + "  " + GameMath.GetDoubleString((double)dynamicData.mPwr);
    }

    private void RefreshBtn()
    {
        // Listeners are cleared before new ones are added, so repeated refreshes never stack
        // handlers on the same button.
        this.mBtnPowerUp.onClick.RemoveAllListeners();
        Record recordById = CfgMgr.GetRecordById(CfgMgr.GetTable<global::Config.item>(), this.mItem.StaticId);
        int powerupLevel = this.mItem.PowerupLevel;
        int num = XGameConfig.Instance.MaxLevelOfStaticItem(recordById);
        // Below the item's level cap the button opens power-up; at the cap it is masked and only
        // shows a tip.
        if (powerupLevel < num)
        {
            this.mBtnPowerUp.onClick.AddListener(new UnityAction(this.EventPowerUp));
            this.mBlackMaskPowerUp.SetActive(false);
        }
        else
        {
            this.mBlackMaskPowerUp.SetActive(true);
            this.mBtnPowerUp.onClick.AddListener(delegate
            {
                AnimationEffect.ShowTips(Translator.Instance.GetText("ERR_ItemMaxLevel", new object[0]), null);
            }
            );
        }
        this.mBtnEvolve.onClick.RemoveAllListeners();
        // Evolve is allowed while the config record's current star count is below its maximum. The
        // prompt badge is shown only when the evolve check also passes.
        if (recordById.CurStar < recordById.MaxStar)
        {
            this.mBtnEvolve.onClick.AddListener(new UnityAction(this.EventEvolve));
            this.mBlackMaskEvolve.SetActive(false);
            if (XMainGeneralMethod.IsPossibleEvolve(this.mItem))
            {
                this.mEvolvePrompt.SetActive(true);
            }
            else
            {
                this.mEvolvePrompt.SetActive(false);
            }
        }
        else
        {
            this.mEvolvePrompt.SetActive(false);
            this.mBlackMaskEvolve.SetActive(true);
            this.mBtnEvolve.onClick.AddListener(delegate
            {
                AnimationEffect.ShowTips(Translator.Get("MAX_STAR", "Upto max stars"), null);
            }
            );
        }
        this.mBtnAwakenHero.onClick.RemoveAllListeners();
        // Awaken is capped at level 5 here. The badge needs both the awaken check to pass and
        // enough awaken currency to cover this hero's cost.
        if (this.mItem.AwakenLevel < 5)
        {
            this.mBtnAwakenHero.onClick.AddListener(new UnityAction(this.EventAwaken));
            this.mBlackMaskAwaken.SetActive(false);
            int nums = XRole.instance.GetItemAnyway(TItemType.Eloot, XGameConfig.Instance.KStaticID_AwakenMoney).Nums;
            int awakenMoney = XRole.instance.GetAwakenMoney(this.mItem);
            int num2 = 0;
            if (XMainGeneralMethod.IsPossibleAwaken(this.mItem, out num2) && nums >= awakenMoney)
            {
                this.mAwakenPrompt.transform.parent.gameObject.SetActive(true);
                // The badge shows one less than the count returned by the awaken check; for
                // example, a returned 3 shows "2".
                this.mAwakenPrompt.text = (num2 - 1).ToString();
            }
            else
            {
                this.mAwakenPrompt.transform.parent.gameObject.SetActive(false);
            }
        }
        else
        {
            this.mAwakenPrompt.transform.parent.gameObject.SetActive(false);
            this.mBlackMaskAwaken.SetActive(true);
            this.mBtnAwakenHero.onClick.AddListener(delegate
            {
                AnimationEffect.ShowTips(Translator.Get("MAX_AWAKEN_LEV", "Upto max awaken level"), null);
            }
            );
        }
    }

    public void Refresh()
    {
        this.RefreshSellInfo(this.mItem);
        this.RefreshBtn();
    }

    public void RefreshPrompt()
    {
        // Shows or hides the upgrade prompt on the power-up button based on the menu's upgrade
        // flag.
        XMainGeneralMethod.RefreshPrompt(XMenu.sXMenu.mIsNeedUpgrade, this.mBtnPowerUp.gameObject);
    }

    private void RefreshHeroInfo(Msg.Item item)
    {
        this.mItem = item;
        global::Config.item.Types.Record record = XRole.instance._GetStaticItem(item.StaticId);
        int elementType = record.ElementType;
        // Frame, element, exp and awaken sprites are found by adding the element type number to a
        // base sprite name, so every element needs a sprite with each suffix.
        this.mHeroFrameUp.sprite = XMainGeneralMethod.GetMainAtlasSprite("hero_Frame_Top_New_" + elementType);
        this.mElementBg.sprite = XMainGeneralMethod.GetMainAtlasSprite("hero_Frame_element_" + elementType);
        this.mElementIcon.sprite = XTeams.sXTeams.mArrSpriteElement[elementType];
        string elementName = XGameConst.GetElementName(elementType);
        this.mHeroName.text = Translator.Instance.GetText(record.Name, new object[0]);
        XMainGeneralMethod.RefreshStarNums(this.mListGoStars, record.CurStar, record.MaxStar, elementType, this.mListGoStarsBg);
        ItemDynamicData dynamicData = XRole.instance.GetDynamicData(item);
        this.mHeroAck.text = GameMath.GetDoubleString((double)dynamicData.mAttack);
        this.mHeroRecovery.text = GameMath.GetDoubleString((double)dynamicData.mRecovery);
        this.mHeroHealth.text = GameMath.GetDoubleString((double)dynamicData.mHp);
        this.mPwr.text = Translator.Get("PWR", "PWR ") + "  " + GameMath.GetDoubleString((double)dynamicData.mPwr);
        string text = null;
        this.mCurHeroLv = item.PowerupLevel;
        this.mMaxHeroLv = XGameConfig.Instance.MaxLevelOfStaticItem(record);
        // Below the cap the bar shows progress in the current level; for example, 30 remaining exp
        // out of 120 needed gives a fill of 0.25. At the cap it is full and reads "LV MAX".
        if (this.mCurHeroLv < this.mMaxHeroLv)
        {
            text = string.Concat(new string[]
            {
                "LV ",
                this.mCurHeroLv.ToString(),
                " / ",
                this.mMaxHeroLv.ToString()
            });
            int remainExp = item.RemainExp;
            int heroOrGearNextExp = XRole.instance.GetHeroOrGearNextExp(item);
            this.mExpIcon.fillAmount = (float)remainExp * 1f / (float)heroOrGearNextExp * 1f;
        }
        else
        {
            text = "LV MAX";
            this.mExpIcon.fillAmount = 1f;
        }
        this.mHeroLv.text = text;
        this.mExpIcon.sprite = XMainGeneralMethod.GetMainAtlasSprite("hero_Exp_" + elementType);
        // The awaken badge is hidden at awaken level 0.
        if (item.AwakenLevel != 0)
        {
            this.mAwakenBg.sprite = XMainGeneralMethod.GetMainAtlasSprite("awaken_Bg_" + elementType);
            this.mAwakenBg.gameObject.SetActive(true);
            this.mAwakenLv.text = item.AwakenLevel.ToString();
        }
        else
        {
            this.mAwakenBg.gameObject.SetActive(false);
        }
        this.mHeroTypeBg.sprite = XMainGeneralMethod.GetMainAtlasSprite("hero_Frame_Type_Race_" + elementType);
        string heroTypeName = XConsts.GetHeroTypeName((TTag_HeroType)record.TagHerotype);
        string heroRaceName = XConsts.GetHeroRaceName((TTag_HeroRace)record.TagHerorace);
        this.mHeroType.text = heroTypeName + ", " + heroRaceName;
        // The leader and battle skill icons come from the skill table rows that the hero's record
        // points to.
        string iconName2 = CfgMgr.GetRecordById(CfgMgr.GetTable<global::Config.skill>(), record.LeadSkillId).IconName;
        string iconName3 = CfgMgr.GetRecordById(CfgMgr.GetTable<global::Config.skill>(), record.BattleSkillId).IconName;
        this.mHeroMode1.sprite = XMainGeneralMethod.GetMainAtlasSprite(iconName2);
        this.mHeroMode2.sprite = XMainGeneralMethod.GetMainAtlasSprite(iconName3);
    }

    private void Create3dHero(Msg.Item item, ref Transform tra, Transform pos)
    {
        global::Config.item.Types.Record record = XRole.instance._GetStaticItem(item.StaticId);
        // Loads the hero's Spine prefab under m3dHeroParent and writes it back through ref, so the
        // caller's slot field holds the new model.
        string path = "SpineAsset/art2d/" + record.SpineResName;
        tra = MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>(path, this.m3dHeroParent, (string)null).transform;
        tra.localPosition = pos.localPosition;
        // BigShow100 is a percentage; for example, 120 gives a scale of 1.2.
        tra.localScale = Vector3.one * (record.BigShow100 / 100f);
    }

    private void RefreshArrow()
    {
        // The back arrow hides on the first hero and the forward arrow hides on the last one.
        if (this.mCurIndex == 0)
        {
            this.mBtnLeftArrow.gameObject.SetActive(false);
        }
        else
        {
            this.mBtnLeftArrow.gameObject.SetActive(true);
        }
        if (this.mCurIndex == this.mListFormationDate.Count - 1)
        {
            this.mBtnRightArrow.gameObject.SetActive(false);
        }
        else
        {
            this.mBtnRightArrow.gameObject.SetActive(true);
        }
    }

    private void EventLeftArrow()
    {
        this.CloseExpAni();
        // Moves forward one hero: the new model is created at the right marker, slides to x 0
        // while the old centre slides to the left marker, and the info updates when the slide
        // completes.
        if (this.mCurIndex + 1 >= this.mListFormationDate.Count)
        {
            return;
        }
        this.mCurIndex++;
        this.mSelectedIndex = this.GetFormationSlot(this.mListFormationDate[this.mCurIndex].Id);
        this.RefreshArrow();
        Create3dHero(mListFormationDate[mCurIndex], ref mRight3dHero, mRight3dHeroV3);
        this.mRight3dHero.DOLocalMoveX(0f, 0.7f, false);
        this.mCenter3dHero.DOLocalMoveX(this.mLeft3dHeroV3.localPosition.x, 0.7f, false).OnComplete(delegate
        {
            for (int i = 0; i < this.list.Count; i++)
            {
                Destroy(this.list[i]);
            }
            this.RefreshHeroInfo(this.mListFormationDate[this.mCurIndex]);
            this.Refresh();
        }
);
        // The old centre must be queued before mCenter3dHero is reassigned, otherwise the incoming
        // model would be queued for destruction.
        this.list.Add(this.mCenter3dHero.gameObject);
        this.mCenter3dHero = this.mRight3dHero;
    }

    private void EventRightArrow()
    {
        this.CloseExpAni();
        // Moves back one hero, mirroring EventLeftArrow: the new model comes from the left marker
        // and the old centre exits toward the right marker.
        if (this.mCurIndex - 1 < 0)
        {
            return;
        }
        this.mCurIndex--;
        this.mSelectedIndex = this.GetFormationSlot(this.mListFormationDate[this.mCurIndex].Id);
        this.RefreshArrow();
        Create3dHero(this.mListFormationDate[this.mCurIndex], ref this.mLeft3dHero, this.mLeft3dHeroV3);
        this.mLeft3dHero.DOLocalMoveX(0f, 0.7f, false);
        this.mCenter3dHero.DOLocalMoveX(this.mRight3dHeroV3.localPosition.x, 0.7f, false).OnComplete(delegate
         {
             for (int i = 0; i < this.list.Count; i++)
             {
                 Destroy(this.list[i]);
             }
             this.RefreshHeroInfo(this.mListFormationDate[this.mCurIndex]);
             this.Refresh();
         }
);
        this.list.Add(this.mCenter3dHero.gameObject);
        this.mCenter3dHero = this.mLeft3dHero;
    }

    private int GetFormationSlot(int heroId)
    {
        Formation formation = XRole.instance.GetFormation(XTeams.sXTeams.mCurFormationIndex);
        // Searches the five raw HeroIds slots; if the hero is not found, the previous
        // mSelectedIndex is kept.
        for (int i = 0; i < 5; i++)
        {
            if (formation.HeroIds[i] == heroId)
            {
                return i;
            }
        }
        return this.mSelectedIndex;
    }

    private void EventHeroSkill()
    {
        UIManager.GetInstance().ShowUIForms("XHeroSkill");
        XHeroSkill.sXHeroSkill.Refresh(this.mItem);
    }

    public void ExpAni(int lv)
    {
        // Animates the bar from the shown level up to lv. For example, from level 3 to 5, count is
        // 2 and three segments start at 0, 0.5 and 1.0 seconds. They fill current→1, then 0→1,
        // then 0→remainExp/nextExp.
        float curFillamount = this.mExpIcon.fillAmount;
        float maxFillamount = 1f;
        int remainExp = this.mItem.RemainExp;
        int heroOrGearNextExp = XRole.instance.GetHeroOrGearNextExp(this.mItem);
        float fillAmount = (float)remainExp * 1f / ((float)heroOrGearNextExp * 1f);
        int count = lv - this.mCurHeroLv;
        for (int i = 0; i < count + 1; i++)
        {
            int index = i;
            // index is copied per loop pass because the timer callback runs later. curFillamount
            // and maxFillamount are shared by all callbacks and changed as each segment starts.
            vp_Timer.In((float)i * this.mExpAniTime, delegate
            {
                if (index != 0)
                {
                    curFillamount = 0f;
                }
                if (index == count)
                {
                    maxFillamount = fillAmount;
                }
                this.mListExpAni.Add(DOTween.To(() => curFillamount, delegate (float x)
                {
                    this.mExpIcon.fillAmount = x;
                }, maxFillamount, this.mExpAniTime).OnComplete(delegate
                {
                    // Every segment except the last raises the shown level once when it finishes,
                    // so the level text reaches lv as the bar fills.
                    if (index != count)
                    {
                        this.UpdateAttribute();
                    }
                }
));
            }
, null);
        }
    }

    private void UpdateAttribute()
    {
        this.mCurHeroLv++;
        // Computes stats for the intermediate level by giving a clone of mItem the new
        // PowerupLevel and asking for its dynamic data.
        Msg.Item item = this.mItem.Clone();
        item.PowerupLevel = this.mCurHeroLv;
        if (this.mCurHeroLv < this.mMaxHeroLv)
        {
            this.mHeroLv.text = string.Concat(new string[]
            {
                "LV ",
                this.mCurHeroLv.ToString(),
                " / ",
                this.mMaxHeroLv.ToString()
            });
        }
        else
        {
            this.mHeroLv.text = "LV MAX";
        }
        ItemDynamicData dynamicData = XRole.instance.GetDynamicData(item);
        this.mHeroAck.text = GameMath.GetDoubleString((double)dynamicData.mAttack);
        this.mHeroRecovery.text = GameMath.GetDoubleString((double)dynamicData.mRecovery);
        this.mHeroHealth.text = GameMath.GetDoubleString((double)dynamicData.mHp);
    }

    private void CloseExpAni()
    {
        // Cancels pending vp_Timer callbacks so segments that have not started never begin, then
        // kills the tweens already running.
        vp_Timer.DestroyAll();
        for (int i = 0; i < this.mListExpAni.Count; i++)
        {
            this.mListExpAni[i].Kill(false);
        }
        this.mListExpAni.Clear();
    }

    private void Adaptation()
    {
        if (XMenu.sXMenu.mIsZoom)
        {
            this.mTopParent.localScale = Vector3.one * XMenu.sXMenu.mZoomFactor;
            this.mBottomParent.localScale = Vector3.one * XMenu.sXMenu.mZoomFactor;
            this.m3dHeroParent.localScale = Vector3.one * XMenu.sXMenu.mZoomFactor;
            // Lowers the camera as the zoom shrinks; for example, a factor of 0.9 gives y = 28.66
            // − 0.1 × 9.6333 ≈ 27.70, and a factor of 1 keeps 28.66.
            float y = 28.66f - (1f - XMenu.sXMenu.mZoomFactor) * 9.6333f;
            this.m3DCamera.transform.localPosition = new Vector3(this.m3DCamera.transform.localPosition.x, y, this.m3DCamera.transform.localPosition.z);
        }
    }
}
