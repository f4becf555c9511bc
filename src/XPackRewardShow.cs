/*
 * Plays the chest-opening reveal and then lets the player inspect the rewards, continue, or open
 * the chest again. Refresh is the entry point: it spawns the 3D pack effect, schedules the timed
 * reveal in EventChest, fills the title and price area, and builds one slot per reward with
 * CreateItem and InsertCardByItem. Three lists stay aligned by reward index: mListItemOut,
 * mListReward and mListItemQuility. mListItemForQuility3 holds the indices of quality-3 cards, and
 * the timer callbacks read these lists when they fire, not when they are scheduled. Clicking a
 * flipped card enlarges it through ExtractMothedRewardItem, and the back mask returns it through
 * EventCardComeBack. ResetInterface empties everything before continuing or opening again.
 */
using System.Collections.Generic;
using DG.Tweening;
using Google.Protobuf.Collections;
using Msg;
using SUIFW;
using UnityEngine;
using UnityEngine.UI;

public class XPackRewardShow : BaseUIForm
{
    /// <summary>
    /// Points at the instance set in Awake; if more than one instance awakes, the last one wins.
    /// </summary>
    public static XPackRewardShow sXPackRewardShow;

    /// <summary>
    /// Chest record from the last Refresh, reused by the open-again button so the reopened chest
    /// shows the same record.
    /// </summary>
    private Config.chest.Types.Record mPackStaticTable;

    public List<XItem> mListReward = new List<XItem>();
    public Transform mParent;

    public Text mOneTitleName;
    public Image mOneTitleCoinIocn;
    public Text mOneTitleCoinNum;

    public Text mTwoTitleName;
    public Button mBtnTwoContinue;

    public Button mBtnOneContinue;
    public Button mBtnOneAgain;

    public Image mAgainCoinIcon;
    public Text mAgainCoinNum;

    private bool mIsMoneyEnough;

    public Transform mTraTitle;
    public Transform mTraBtnParent;
    public Button mBtnChest;

    public Transform mTraCenter;
    public Transform mTraCenterForHero;

    public Button mBtnCenterForHero;
    public Button mBtnMaskForCardBack;
    [HideInInspector] public Transform mTraCardBack;
    [HideInInspector] public Transform mTraMoveCard;
    /// <summary>
    /// Index into mListReward of the enlarged card; it is -1 until ExtractMothedRewardItem first
    /// runs, and EventCardComeBack reads it.
    /// </summary>
    private int mCurSelectedIndex = -1;

    private GameObject mOpenCard3D;
    private Transform mTraCamera;
    /// <summary>
    /// Seconds after Refresh before the cards fly from the centre to their slots; the flips start
    /// one second after that.
    /// </summary>
    private float mCardMoveTime = 3.5f;

    /// <summary>
    /// One slot per reward in reward order, so index i matches mListReward[i] and
    /// mListItemQuility[i].
    /// </summary>
    private List<XPackRewardShowItem> mListItemOut = new List<XPackRewardShowItem>();
    /// <summary>
    /// Quality 1 to 3 per reward, used as quality - 1 to pick among each slot's move, front and
    /// animator entries.
    /// </summary>
    private List<int> mListItemQuility = new List<int>();
    /// <summary>
    /// Reward indices with quality 3; these flip one by one with a camera shake before the rest
    /// flip.
    /// </summary>
    private List<int> mListItemForQuility3 = new List<int>();

    /// <summary>
    /// Gap in seconds between successive quality-3 flips.
    /// </summary>
    private float mInterval = 0.9f;
    /// <summary>
    /// Delay after the flips start before item effects close and the leader card is auto-selected.
    /// </summary>
    private float mTimeCloseEffect = 1.5f;

    public Button mBtnMaskFanPai;

    /// <summary>
    /// Pack textures indexed by chest Quality - 1, so Quality must be at least 1 and no larger than
    /// the list.
    /// </summary>
    public List<Texture> mListPackQuality = new List<Texture>();

    /// <summary>
    /// Camera shake settings used by UICameraShake; the strength applies on X and Y only.
    /// </summary>
    private float mShakeDuration = 0.3f;
    private int mShakeStrengthX = 60;
    private int mShakeStrengthY = 60;
    private int mShakeVibrato = 40;

    /// <summary>
    /// Each shake starts this long after its card's flip begins.
    /// </summary>
    private float mShakeDelay = 1.5f;

    public GameObject mOpenPackEffect;
    /// <summary>
    /// The open-pack effect is shown this long after Refresh.
    /// </summary>
    private float mOpenPackEffectTime = 2.5f;

    /// <summary>
    /// Tweens for the enlarged card, killed by ClearTweener so that a new enlarge or return does
    /// not compete with a running one.
    /// </summary>
    private List<Tweener> mListTweener = new List<Tweener>();

    private void Awake()
    {
        sXPackRewardShow = this;

        // Sets the form to a pop-up that hides other forms, using the SUIFW form settings.
        CurrentUIType.UIForms_ShowMode = UIFormShowMode.HideOther;
        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.Pentrate;

        mBtnTwoContinue.onClick.AddListener(EventContinue);
        mBtnOneContinue.onClick.AddListener(EventContinue);
        mBtnChest.onClick.AddListener(EventChest);
        mBtnMaskForCardBack.onClick.AddListener(EventCardComeBack);

        XMenu.sXMenu.Adaptation(mParent);

        // The UI camera is looked up by path once, for shaking, so that object must exist when
        // this form awakes.
        mTraCamera = GameObject.Find("Canvas/UICamera").transform;

        mBtnMaskFanPai.onClick.AddListener(FanPaiMask);
    }

    /// <summary>
    /// Leaves the reveal: shows the main menu, refreshes the store, clears all spawned cards and
    /// lists, and then hides this form.
    /// </summary>
    private void EventContinue()
    {
        XMenu.sXMenu.gameObject.SetActive(true);
        XStore.sXStore.Refresh();
        ResetInterface();
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Runs once per chest opening; the lists are appended to, not replaced, so ResetInterface must
    /// have cleared the previous reveal first.
    /// </summary>
    public void Refresh(Config.chest.Types.Record packStaticTable, RepeatedField<Item> listItem)
    {
        mOpenPackEffect.SetActive(false);
        // The 3D opening effect lives 3.8 s, just past the 3.5 s card move, and is destroyed by a
        // timer.
        var openCard3DTemp = Resources.Load<GameObject>("Prefabs/fx/Fx_OpenCard");
        mOpenCard3D = Instantiate(openCard3DTemp);
        vp_Timer.In(3.8f, () =>
        {
            Destroy(mOpenCard3D);
            mOpenCard3D = null;
        });


        vp_Timer.In(mOpenPackEffectTime, () => { mOpenPackEffect.SetActive(true); });

        // Skins the pack mesh with the texture for the chest quality; for example, Quality 2 uses
        // mListPackQuality[1].
        mOpenCard3D.transform.Find("kabao").GetComponent<MeshRenderer>().material
            .SetTexture("_MainTex", mListPackQuality[packStaticTable.Quality - 1]);

        // Only schedules timers; the lists are still empty here and are filled below before any of
        // the callbacks fire.
        EventChest();

        mPackStaticTable = packStaticTable;

        IsShowTitleCoin(packStaticTable);

        mTwoTitleName.text = ZaldeVex.Translator.Get(packStaticTable.Name, string.Empty);

        // Slots are created first because InsertCardByItem places each card into
        // mListItemOut[index].
        CreateItem(listItem.Count);

        for (var i = 0; i < listItem.Count; i++)
        {
            var index = i;
            InsertCardByItem(listItem[index], index);
        }

        // Hooked after all cards exist so that every entry of mListReward gets its click listener.
        AddEventRewardItem();
    }

    /// <summary>
    /// Builds the face of one reward card and decides its quality, which selects which of the
    /// slot's three variants is used.
    /// </summary>
    private void InsertCardByItem(Item item, int index)
    {
        GameObject temp = null;
        XItem xItem = null;
        var ifCoin = false;
        var quality = 0;
        // Currency-like types get their quality from their amount via ExtractMothedCalcQuality;
        // heroes, gear, catalysts and loot get it afterwards from the static item's LootQuality.
        switch (item.Type)
        {
            case TItemType.Ehero:
                temp = Resources.Load<GameObject>("Prefabs/Main/item_heroes");
                // The XItem refreshed here belongs to the loaded prefab; the card shown on screen
                // is instantiated from it further down.
                xItem = temp.GetComponent<XItem>();
                xItem.ExtractMethodRefreshHeroInfo(item, TPosition.EEvolve);
                xItem.RefreshHeroCardBack();
                break;
            case TItemType.Egear:
                temp = Resources.Load<GameObject>("Prefabs/Main/item_relics");
                xItem = temp.GetComponent<XItem>();
                xItem.ExtractMethodRefreshRelicsInfo(item, false);
                break;
            case TItemType.Ecatalyst:
                temp = Resources.Load<GameObject>("Prefabs/Main/item_catalysts");
                xItem = temp.GetComponent<XItem>();
                xItem.RefreshInterfaceInfoInventoryCatalyst(item, 0, false, 0);
                break;
            case TItemType.Eloot:
                temp = Resources.Load<GameObject>("Prefabs/Main/item_loot");
                xItem = temp.GetComponent<XItem>();
                xItem.RefreshInterfaceInfoInventoryLoot(item, 0, false);
                break;
            case TItemType.Egold:
                temp = Resources.Load<GameObject>("Prefabs/Main/item_anything");
                xItem = temp.GetComponent<XItem>();
                xItem.RefreshAnything(item, 0);
                ifCoin = true;
                // Gold example: 30000 is not below 10000 but is below 60000, so it gives quality
                // 2.
                ExtractMothedCalcQuality(item, 10000, 60000, ref quality);
                break;
            case TItemType.Egem:
                temp = Resources.Load<GameObject>("Prefabs/Main/item_anything");
                xItem = temp.GetComponent<XItem>();
                xItem.RefreshAnything(item, 0);
                ifCoin = true;
                // Gem thresholds: 49 gives quality 1, 50 to 199 give quality 2, and 200 or more
                // give quality 3.
                ExtractMothedCalcQuality(item, 50, 200, ref quality);
                break;
            case TItemType.EpveEnergy:
                temp = Resources.Load<GameObject>("Prefabs/Main/item_anything");
                xItem = temp.GetComponent<XItem>();
                xItem.RefreshAnything(item, 0);
                ifCoin = true;
                ExtractMothedCalcQuality(item, 100, 500, ref quality);
                break;
            case TItemType.EdailyEnergy0:
                temp = Resources.Load<GameObject>("Prefabs/Main/item_anything");
                xItem = temp.GetComponent<XItem>();
                xItem.RefreshAnything(item, 0);
                ifCoin = true;
                ExtractMothedCalcQuality(item, 3, 10, ref quality);
                break;
            case TItemType.EdailyEnergy1:
                temp = Resources.Load<GameObject>("Prefabs/Main/item_anything");
                xItem = temp.GetComponent<XItem>();
                xItem.RefreshAnything(item, 0);
                ifCoin = true;
                ExtractMothedCalcQuality(item, 3, 10, ref quality);
                break;
            case TItemType.EdailyEnergy2:
                temp = Resources.Load<GameObject>("Prefabs/Main/item_anything");
                xItem = temp.GetComponent<XItem>();
                xItem.RefreshAnything(item, 0);
                ifCoin = true;
                ExtractMothedCalcQuality(item, 3, 10, ref quality);
                break;
            case TItemType.EdailyEnergy3:
                temp = Resources.Load<GameObject>("Prefabs/Main/item_anything");
                xItem = temp.GetComponent<XItem>();
                xItem.RefreshAnything(item, 0);
                ifCoin = true;
                ExtractMothedCalcQuality(item, 3, 10, ref quality);
                break;
            case TItemType.EdailyEnergy4:
                temp = Resources.Load<GameObject>("Prefabs/Main/item_anything");
                xItem = temp.GetComponent<XItem>();
                xItem.RefreshAnything(item, 0);
                ifCoin = true;
                ExtractMothedCalcQuality(item, 3, 10, ref quality);
                break;
            case TItemType.EgearEnergy:
                temp = Resources.Load<GameObject>("Prefabs/Main/item_anything");
                xItem = temp.GetComponent<XItem>();
                xItem.RefreshAnything(item, 0);
                ifCoin = true;
                ExtractMothedCalcQuality(item, 3, 10, ref quality);
                break;
        }

        // Hero cards keep their prefab size; all other cards are shown 1.6 times larger.
        if (item.Type == TItemType.Ehero)
            temp.transform.localScale = Vector3.one;
        else
            temp.transform.localScale = Vector3.one * 1.6f;

        // 生成卡牌正面
        if (!ifCoin) quality = ZaldeVex.MonoSingleton<XRole>.instance._GetStaticItem(item.StaticId).LootQuality;
        // Quality must be 1 to 3 to index mListFront; the front is turned 180 degrees around Y so
        // it faces away until the animator flips the card.
        var go = Instantiate(temp, mListItemOut[index].mListFront[quality - 1]);
        go.transform.localPosition = Vector3.zero;
        go.transform.localEulerAngles = Vector3.up * -180;
        var sc = go.GetComponent<XItem>();

        // Only the chosen quality's move object stays active, and it is parked at the centre so
        // all cards start stacked there before EventChest sends them to their slots.
        OpenSpecifiedItem(index, quality);
        mListItemOut[index].mListMove[quality - 1].transform.parent = mTraCenter;
        mListItemOut[index].mListMove[quality - 1].transform.localPosition = Vector3.zero;


        // Added in call order, so the index here lines up with the slot index while Refresh
        // inserts items from 0 upward.
        mListReward.Add(sc);
        mListItemQuility.Add(quality);

        if (quality == 3) mListItemForQuility3.Add(index);
    }

    //重置界面
    private void ResetInterface()
    {
        mBtnMaskForCardBack.gameObject.SetActive(false);
        mListReward.Clear();
        mListItemForQuility3.Clear();
        mListItemOut.Clear();
        mListItemQuility.Clear();
        mListTweener.Clear();

        // Destroying children removes the slots and any card left enlarged in either centre
        // parent.
        foreach (Transform item in mParent) Destroy(item.gameObject);

        foreach (Transform item in mTraCenter) Destroy(item.gameObject);

        foreach (Transform item in mTraCenterForHero) Destroy(item.gameObject);

        // Title and buttons stay hidden until OpenMenuBtn shows them after the reveal.
        mTraTitle.gameObject.SetActive(false);
        mTraBtnParent.gameObject.SetActive(false);
    }

    //显示头衔的金币信息
    private void IsShowTitleCoin(Config.chest.Types.Record record)
    {
        // The consume type chooses the layout: gem and no-price chests use the second title, and
        // every other type uses the first title with a coin icon and the player's count of that
        // loot item.
        var packType = (TItemType) record.ConsumeType;
        var flag = false;
        var name = ZaldeVex.Translator.Get(record.Name, string.Empty);
        if (packType == TItemType.Egem)
        {
            mTwoTitleName.text = name;
            mAgainCoinIcon.sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "gem");
            flag = false;

            // A gem chest is affordable when held gems are at least ConsumeNum; for example, 300
            // gems against a cost of 300 passes.
            if (ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.Gem >= record.ConsumeNum)
                mIsMoneyEnough = true;
            else
                mIsMoneyEnough = false;
        }
        else if (packType == TItemType.EnoPrice)
        {
            mTwoTitleName.text = name;
            flag = false;

            // No-price chests never offer opening again.
            mIsMoneyEnough = false;
        }
        else
        {
            mOneTitleName.text = name;

            var goldItem = ZaldeVex.MonoSingleton<XRole>.instance.GetItemAnyway(TItemType.Eloot, record.ConsumeId);
            mOneTitleCoinNum.text = goldItem.Nums.ToString();
            // RefreshCoinIcon receives the again-button icon and the cost; its returned flag
            // decides affordability, and the again icon's sprite is then copied to the title icon.
            mIsMoneyEnough =
                ZaldeVex.XMainGeneralMethod.RefreshCoinIcon((TItemType) record.ConsumeType, record.ConsumeId,
                    mAgainCoinIcon, record.ConsumeNum);
            mOneTitleCoinIocn.sprite = mAgainCoinIcon.sprite;
            flag = true;
        }

        mAgainCoinNum.text = record.ConsumeNum.ToString();


        if (!flag)
        {
            mTwoTitleName.gameObject.SetActive(true);
            mOneTitleName.gameObject.SetActive(false);
        }
        else
        {
            mTwoTitleName.gameObject.SetActive(false);
            mOneTitleName.gameObject.SetActive(true);
        }

        // Opening again is offered only when the chest is affordable and CurTier equals MaxTier;
        // otherwise only the continue button shows.
        if (mIsMoneyEnough && record.CurTier == record.MaxTier)
        {
            mBtnTwoContinue.gameObject.SetActive(false);
            mBtnOneAgain.transform.parent.gameObject.SetActive(true);
            // Cleared first because this runs on every Refresh; without it, one click would send
            // one request for each earlier Refresh.
            mBtnOneAgain.onClick.RemoveAllListeners();
            mBtnOneAgain.onClick.AddListener(() =>
            {
                ZaldeVex.MonoSingleton<XRole>.instance.ReqOpenChest(record.Id, cb =>
                {
                    AudioController.Play("se_ui_packageopen");

                    // The interface is cleared before Refresh appends the new rewards, and the
                    // stored record is reused.
                    ResetInterfaceForOpenAgain();

                    Refresh(mPackStaticTable, cb.Items);
                });
            });
        }
        else
        {
            mBtnTwoContinue.gameObject.SetActive(true);
            mBtnOneAgain.transform.parent.gameObject.SetActive(false);
        }
    }

    //开启宝箱
    private void EventChest()
    {
        // At 3.5 s the skip mask appears, and each card is re-parented from the centre back to its
        // slot and slid to the slot origin over 1 s.
        vp_Timer.In(mCardMoveTime, () =>
        {
            mBtnMaskFanPai.gameObject.SetActive(true);
            for (var i = 0; i < mListReward.Count; i++)
            {
                var j = i;
                mListItemOut[j].mListMove[mListItemQuility[j] - 1].parent = mListItemOut[j].transform;
                mListItemOut[j].mListMove[mListItemQuility[j] - 1].DOLocalMove(Vector3.zero, 1);
            }
        });

        // One second after the move, the cards flip; with no quality-3 cards, all flip together,
        // effects close 1.5 s later, and the menu shows at 2 s.
        vp_Timer.In(mCardMoveTime + 1f, () =>
        {
            if (mListItemForQuility3.Count <= 0)
            {
                for (var i = 0; i < mListReward.Count; i++)
                    mListItemOut[i].mListAnimator[mListItemQuility[i] - 1].SetBool("isStart", true);

                vp_Timer.In(mTimeCloseEffect, () => { CloseItemEffect(); });

                vp_Timer.In(mTimeCloseEffect, () =>
                {
                    // While a leader is being chosen, the first reward is enlarged automatically.
                    if (XPackDetails.sXPackDetails.mIsChooseLeader) ExtractMothedRewardItem(0);
                });

                vp_Timer.In(2f, () => { OpenMenuBtn(); });
            }
            else
            {
                // With quality-3 cards, rare card k flips at k*0.9 s and the camera shakes 1.5 s
                // after that; for example, two rare cards flip at 0 and 0.9 s and shake at 1.5 and
                // 2.4 s.
                for (var i = 0; i < mListItemForQuility3.Count; i++)
                {
                    var j = i;
                    var time = mInterval * j;
                    ExtractMothedFanPai(time, j);
                    UICameraShake(time + mShakeDelay);
                }

                // The remaining cards flip after (count + 1) * 0.9 s, which is 2.7 s for two rare
                // cards, skipping indices already in mListItemForQuility3; the menu follows 1 s
                // later.
                vp_Timer.In((mListItemForQuility3.Count + 1f) * mInterval, () =>
                {
                    for (var i = 0; i < mListItemOut.Count; i++)
                    {
                        var j = i;
                        if (!mListItemForQuility3.Contains(j) && !mListItemForQuility3.Contains(j))
                            mListItemOut[j].mListAnimator[mListItemQuility[j] - 1].SetBool("isStart", true);

                        vp_Timer.In(mTimeCloseEffect, () => { CloseItemEffect(); });

                        vp_Timer.In(mTimeCloseEffect, () =>
                        {
                            if (XPackDetails.sXPackDetails.mIsChooseLeader) ExtractMothedRewardItem(0);
                        });
                    }
                });

                vp_Timer.In((mListItemForQuility3.Count + 1f) * mInterval + 1f, () => { OpenMenuBtn(); });
            }
        });
    }

    //翻牌
    private void ExtractMothedRewardItem(int j)
    {
        // Stops any running enlarge or return tween before a new one starts.
        ClearTweener();

        bool isHero;
        float biggerScale;
        // Cards with line type EPackRewardShow go to the hero centre at 2.6x; all others go to the
        // plain centre at 1.8x.
        if (mListReward[j].mLineType == XItemLine_Base.TType.EPackRewardShow)
        {
            isHero = true;
            mListReward[j].mCard.transform.parent = mTraCenterForHero;
            biggerScale = 2.6f;
        }
        else
        {
            isHero = false;
            mListReward[j].mCard.transform.parent = mTraCenter;
            biggerScale = 1.8f;
        }

        mListTweener.Add(mListReward[j].mCard.transform.DOLocalMove(Vector3.zero, 0.4f));
        // Shows the mask whose click returns the card through EventCardComeBack.
        mBtnMaskForCardBack.gameObject.SetActive(true);

        mListTweener.Add(mListReward[j].mCard.transform.DOScale(biggerScale, 0.6f).SetEase(Ease.InOutBack)
            .OnComplete(() =>
            {
                // Once enlarged, a hero card routes the centre hero button to its own click
                // handler; other cards leave that button with no listener.
                if (isHero)
                {
                    var j2 = j;
                    mBtnCenterForHero.onClick.RemoveAllListeners();
                    mBtnCenterForHero.onClick.AddListener(mListReward[j2].OnClick_PackRewardShow);
                }
                else
                {
                    mBtnCenterForHero.onClick.RemoveAllListeners();
                }
            }));

        // Saved so that EventCardComeBack can fly the card back to its holder's position and
        // re-parent it there.
        mTraMoveCard = mListReward[j].mCard.transform;
        mTraCardBack = mListReward[j].transform;

        // Non-hero cards lose their click listener while enlarged, so tapping them does nothing
        // until EventCardComeBack restores it.
        if (!isHero) mListReward[j].mBtn.onClick.RemoveAllListeners();

        mCurSelectedIndex = j;
    }

    //给卡片添加翻牌事件
    private void AddEventRewardItem()
    {
        for (var i = 0; i < mListReward.Count; i++)
        {
            // Copies i into j so each listener enlarges its own card and not the loop's final
            // index.
            var j = i;
            mListReward[j].mBtn.onClick.RemoveAllListeners();

            mListReward[j].mBtn.onClick.AddListener(() => { ExtractMothedRewardItem(j); });
        }
    }

    //重置界面再开一次
    private void ResetInterfaceForOpenAgain()
    {
        // Hides the navigator for the new reveal; OpenMenuBtn shows it again at the end.
        XNavigator.sXNavigator.gameObject.SetActive(false);
        ResetInterface();
    }

    //翻牌返回按钮
    private void EventCardComeBack()
    {
        // While a leader is being chosen, the enlarged card stays in place and the mask click does
        // nothing.
        if (XPackDetails.sXPackDetails.mIsChooseLeader) return;

        ClearTweener();
        // Relies on a prior ExtractMothedRewardItem to set mCurSelectedIndex, mTraMoveCard and
        // mTraCardBack; the mask is only shown from there.
        if (mListReward[mCurSelectedIndex].mIfBack)
            mListReward[mCurSelectedIndex].OnClick_PackRewardShow();

        // Moves in world space toward the holder's position, because the card stays parented to a
        // centre until the tween ends.
        mListTweener.Add(mTraMoveCard.DOMove(mTraCardBack.position, 0.4f).SetEase(Ease.InOutSine));

        mListTweener.Add(mTraMoveCard.DOScale(1, 0.4f).OnComplete(() =>
        {
            mTraMoveCard.parent = mTraCardBack;
            mBtnMaskForCardBack.gameObject.SetActive(false);
        }));

        // Restores the click listener that the non-hero enlarge path removed.
        var j = mCurSelectedIndex;

        mListReward[j].mBtn.onClick.RemoveAllListeners();
        mListReward[j].mBtn.onClick.AddListener(() => { ExtractMothedRewardItem(j); });
    }

    //创建卡牌
    private void CreateItem(int count)
    {
        //生成卡牌
        for (var i = 0; i < count; i++)
        {
            // Each slot is appended to mListItemOut in order under mParent, giving indices 0 to
            // count - 1.
            var temp = Resources.Load<GameObject>("Prefabs/Main/packRewardShowItem");
            var go = Instantiate(temp, mParent);
            mListItemOut.Add(go.GetComponent<XPackRewardShowItem>());
        }
    }

    //打开特定的物体
    private void OpenSpecifiedItem(int index, int quality)
    {
        // For quality 2, only mListMove[1] stays active.
        for (var j = 0; j < mListItemOut[index].mListMove.Count; j++)
            if (j == quality - 1)
                mListItemOut[index].mListMove[j].gameObject.SetActive(true);
            else
                mListItemOut[index].mListMove[j].gameObject.SetActive(false);
    }

    //翻牌抖动等效果
    private void ExtractMothedFanPai(float time, int q)
    {
        vp_Timer.In(time, () =>
        {
            // q indexes mListItemForQuility3, which maps to the reward index, and the list is read
            // when the timer fires.
            var index = mListItemForQuility3[q];
            mListItemOut[index].mListAnimator[mListItemQuility[index] - 1].SetBool("isStart", true);

            vp_Timer.In(0.4f, () => { AudioController.Play("se_ui_cardturngood"); });
        });
    }

    private void UICameraShake(float time)
    {
        vp_Timer.In(time, () =>
        {
            // Shakes the UI camera position with 90 degrees of randomness and no snapping.
            mTraCamera.DOShakePosition(mShakeDuration, new Vector3(mShakeStrengthX, mShakeStrengthY, 0), mShakeVibrato,
                90, false);
        });
    }

    //关闭item特效
    private void CloseItemEffect()
    {
        // Turns off every effect object in every slot, whatever its quality.
        for (var i = 0; i < mListItemOut.Count; i++)
        for (var j = 0; j < mListItemOut[i].mListEffect.Count; j++)
            mListItemOut[i].mListEffect[j].gameObject.SetActive(false);
    }

    //打开menuBtn
    private void OpenMenuBtn()
    {
        // Ends the reveal: shows the navigator, title and buttons, and removes the skip mask.
        XNavigator.sXNavigator.gameObject.SetActive(true);
        mTraTitle.gameObject.SetActive(true);
        mTraBtnParent.gameObject.SetActive(true);

        mBtnMaskFanPai.gameObject.SetActive(false);
    }

    /// <summary>
    /// Skip tap: flips every card at once, then after 1 s cancels pending vp_Timer callbacks,
    /// including the staggered flips, shakes and menu timers from EventChest, and shows the menu
    /// directly.
    /// </summary>
    private void FanPaiMask()
    {
        for (var i = 0; i < mListItemOut.Count; i++)
            mListItemOut[i].mListAnimator[mListItemQuility[i] - 1].SetBool("isStart", true);

        vp_Timer.In(1f, () =>
        {
            vp_Timer.DestroyAll();

            CloseItemEffect();
            OpenMenuBtn();

            mBtnMaskFanPai.gameObject.SetActive(false);

            // Invoke is used because the vp_Timer callbacks were just cleared; the leader
            // auto-select waits 0.5 s.
            Invoke(nameof(ExtractMothed__), 0.5f);
        });
    }

    private void ExtractMothed__()
    {
        // Enlarges the first reward when a leader is being chosen.
        if (XPackDetails.sXPackDetails.mIsChooseLeader) ExtractMothedRewardItem(0);
    }

    private void ClearTweener()
    {
        // Kills every tracked tween and empties the list.
        for (var i = 0; i < mListTweener.Count; i++) mListTweener[i].Kill();

        mListTweener.Clear();
    }


    //计算卡品质。根据这个传进来的范围value
    private void ExtractMothedCalcQuality(Item item, int value1, int value2, ref int quality)
    {
        // Below value1 gives quality 1, below value2 gives quality 2, and anything else gives
        // quality 3; daily energy of 5 with thresholds 3 and 10 gives quality 2.
        if (item.Nums < value1)
            quality = 1;
        else if (item.Nums < value2)
            quality = 2;
        else
            quality = 3;
    }
}
