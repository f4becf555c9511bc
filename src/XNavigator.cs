/*
 * Drives the top navigation bar showing rank, gold, gems and PvE stamina. Awake wires its buttons
 * and fills every label. While the component is enabled, it listens to notification ids 13, 21, 11
 * and 12 and routes them to the level, stamina, gold and gem handlers. The handlers compare XRole
 * values with cached counts and tween the label from the cached value to the new one over 0.8
 * seconds.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DG.Tweening;
using ZaldeVex;
using SUIFW;

/// <summary>
/// 主界面上方的导航条
/// </summary>
public class XNavigator : MonoBehaviour
{
    public static XNavigator sXNavigator;
    public Text mRank;
    public Text mVip;
    public Text mGold;
    public Text mGem;
    public Text mPhysicalStrength;

    public GameObject mOpenStanminaUIFormBtn;
    public GameObject mOpenShopUIFormBtn;

    public Button mBtnRank;
    public Button mBtnVip;

    /// <summary>
    /// Last target values, used both to detect changes and as the starting point of the next tween.
    /// </summary>
    private int mGoldNum;
    private int mGemNum;
    private int mPSNum;

    private Tweener mTweenerGold;
    private Tweener mTweenerGem;
    private Tweener mTweenerPs;
    //是否刚刚打开游戏
    public static bool mIsFristGame = true;

    private void Awake()
    {
        sXNavigator = this;
        EventTriggerListener.Get(mOpenStanminaUIFormBtn).onClick += () =>
        {
            UIManager.GetInstance().ShowUIForms("GetStanminaUIForm");
        };
        EventTriggerListener.Get(mOpenShopUIFormBtn).onClick += () =>
        {
            UIManager.GetInstance().ShowUIForms("ShoppingUIForm");
        };
               
        RefreshInterfaceInfo();

        mBtnRank.onClick.AddListener(EventRank);
        mBtnVip.onClick.AddListener(EventVip);

        // Passes nulls because the handler ignores its arguments. It tweens only if the stamina
        // differs from the mPSNum just cached.
        EventPhysicalStrength(null, null);
    }

    private void OnEnable()
    {
        // Subscriptions match the removals in OnDisable, so a disabled bar receives no updates.
        UINotificationCenter.Instance().AddEventHandler(13, EventLevel);
        UINotificationCenter.Instance().AddEventHandler(21, EventPhysicalStrength);
        UINotificationCenter.Instance().AddEventHandler(11, EventGold);
        UINotificationCenter.Instance().AddEventHandler(12, EventGem);
        if (mIsFristGame)
        {
            mIsFristGame = false;
            return;
        }
        RefreshInterfaceInfo();
    }

    public void RefreshInterfaceInfo()
    {
        mGoldNum = ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.Gold;
        mGemNum = ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.Gem;
        mPSNum = ZaldeVex.MonoSingleton<XRole>.instance.GetEnergy(Msg.TItemType.EpveEnergy).Cur;
        mGold.text = mGoldNum.ToString();
        mGem.text = mGemNum.ToString();
        var e = ZaldeVex.MonoSingleton<XRole>.instance.GetEnergy(Msg.TItemType.EpveEnergy);
        mPhysicalStrength.text = e.Cur + "/" + e.Max;

        // The format string comes from the translator under "RANKFMT" with a fallback, and the
        // level is passed as its argument.
        mRank.text = string.Format(ZaldeVex.Translator.Get("RANKFMT","Rank "), ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.Level);
        XCards.sXCards.RefreshLatestCardInfo();

        // At level 3 or above, the dust store is shown; nothing here hides it again.
        if (ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.Level >= 3)
        {
            XStore.sXStore.mDustStore.SetActive(true);
        }
    }

    private void EventPhysicalStrength(object send, EventArgs e)
    {
        var mE = ZaldeVex.MonoSingleton<XRole>.instance.GetEnergy(Msg.TItemType.EpveEnergy);
        // Returns early when stamina is unchanged, so repeated notifications cause no tween.
        if (mE.Cur == mPSNum)
        {
            return;
        }
        var recordPs = mPSNum;
        mPSNum = mE.Cur;

        // Stops the running tween without completing it. The new tween starts from the previous
        // target, not from the value on screen, and uses the maximum read when the event fired.
        mTweenerPs.Kill(false);
        mTweenerPs = DOTween.To(() => recordPs, x =>
          {
              mPhysicalStrength.text = x+"/"+mE.Max;
          }, mPSNum, 0.8f).SetEase(Ease.InOutSine);
    }

    private void EventGold(object send, EventArgs e)
    {
        if (ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.Gold == mGoldNum)
        {
            return;
        }
        // For example, gold moving from 100 to 250 counts the label from 100 up to 250 with
        // ease-in-out.
        var recordGold = mGoldNum;
        mGoldNum = ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.Gold;

        mTweenerGold.Kill(false);
        mTweenerGold = DOTween.To(() => recordGold, x =>
        {
            mGold.text = x.ToString();
        }, mGoldNum, 0.8f).SetEase(Ease.InOutSine);
    }

    private void EventGem(object send, EventArgs e)
    {
        if (ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.Gem == mGemNum)
        {
            return;
        }
        var recordGem = mGemNum;
        mGemNum = ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.Gem;

        mTweenerGem.Kill(false);
        mTweenerGem = DOTween.To(() => recordGem, x =>
        {
            mGem.text = x.ToString();
        }, mGemNum, 0.8f).SetEase(Ease.InOutSine);
        // The sound plays only when the gem count actually changes.
        AudioController.Play("sfx_gemchange");
    }

    /// <summary>
    /// 当升级的时候的处理回调
    /// 刷新显示提示区域
    /// </summary>
    private void EventLevel(object send, EventArgs e)
    {
        // Sets the labels directly without a tween, and mPSNum is left unchanged.
        mRank.text = string.Format(ZaldeVex.Translator.Get("RANKFMT", "Rank "), ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.Level);
        var _e = ZaldeVex.MonoSingleton<XRole>.instance.GetEnergy(Msg.TItemType.EpveEnergy);
        mPhysicalStrength.text = _e.Cur + "/" + _e.Max;
    }

    private void OnDisable()
    {
        UINotificationCenter.Instance().RemoveEventHandler(13, EventLevel);
        UINotificationCenter.Instance().RemoveEventHandler(21, EventPhysicalStrength);
        UINotificationCenter.Instance().RemoveEventHandler(11, EventGold);
        UINotificationCenter.Instance().RemoveEventHandler(12, EventGem);
    }

    private void EventRank()
    {
        UIManager.GetInstance().ShowUIForms("XPlayerProfile");
        // Fills the profile form with the player's own role info after showing it.
        XPlayerProfile.sXPlayerProfile.InitUIForm(ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo);
    }

    private void EventVip()
    {
        AnimationEffect.ShowTips(ZaldeVex.Translator.Get("COMING_SOON", "COMING SOON"), null);
    }
}
