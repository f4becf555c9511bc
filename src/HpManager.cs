using DG.Tweening;
using UnityEngine;

/// <summary>
/// The team's shared HP pool (the sum of the heroes' max HP), the recovery that heart merges
/// gather during a turn, the turn timer bar and the mask laid over the board while a turn
/// resolves. GridManager.mHp points at it.
/// </summary>
public class HpManager : MonoBehaviour
{
    public static HpManager sInstance;

    public Images mHpFillAmount;
    public Texts mHpLabel;
    public Texts mRecoveryLabel;
    public Images mCDFillAmount;
    public GameObject mGridMask;

    // Above 0 from the start; BattleUI.InitItem sets the team's real HP.
    public int mCurHP = 1;
    public int mMaxHP = 1;
    public int mCurRecovery;
    public int mBaseRecovery;

    float mCDStartTime;
    float mCDSeconds;
    bool mIsCD;

    void Awake()
    {
        sInstance = this;
        mCDFillAmount.gameObject.SetActive(false);
        mGridMask.SetActive(false);
    }

    void OnDestroy()
    {
        sInstance = null;
    }

    void Update()
    {
        if (mIsCD)
        {
            float left = 1f - (Time.time - mCDStartTime) / mCDSeconds;
            mCDFillAmount.fillAmount = Mathf.Clamp01(left);
        }
    }

    /// <summary>
    /// Max HP and base recovery from the living heroes' totals (with this round's buffs). At the
    /// start of a battle the team is at full HP; later the current HP is only clamped.
    /// </summary>
    public void RefreshBaseRecoveryAndMaxHP(bool init)
    {
        int maxHp = 0;
        int rec = 0;
        HeroItem[] heroes = HeroContainer.sInstance.mHeroItems;
        for (int i = 0; i < heroes.Length; i++)
        {
            if (heroes[i] != null)
            {
                maxHp += heroes[i].GetTotalMaxHp();
                rec += heroes[i].GetTotalRecovery();
            }
        }
        mMaxHP = maxHp;
        mBaseRecovery = rec;
        if (init)
        {
            mCurHP = mMaxHP;
        }
        mCurHP = Mathf.Clamp(mCurHP, 0, mMaxHP);
        RefreshUI();
    }

    /// <summary>
    /// A heart merge of mergeCount gems heals the base recovery, 25% more for each gem over 3.
    /// </summary>
    public void OnHeartMerge(int mergeCount)
    {
        int n = Mathf.Max(mergeCount, 3);
        mCurRecovery += (int)(mBaseRecovery * (1 + (n - 3) * 0.25f));
        RefreshUI();
    }

    /// <summary>
    /// The turn's combo raises the gathered recovery like the heroes' attack.
    /// </summary>
    public void OnCombo(int combo)
    {
        if (combo > 1)
        {
            mCurRecovery = (int)(mCurRecovery * (1 + 0.25f * (combo - 1)));
            RefreshUI();
        }
    }

    /// <summary>
    /// Heals the gathered recovery in one step of the attack phase.
    /// </summary>
    public void DoRecovery()
    {
        int rec = mCurRecovery;
        mCurRecovery = 0;
        AddHP(rec);
    }

    /// <summary>
    /// A heal (positive) or a loss (negative) of the shared HP, kept within 0 and max.
    /// </summary>
    public void AddHP(int hp)
    {
        mCurHP = Mathf.Clamp(mCurHP + hp, 0, mMaxHP);
        XDebug.LogFormat("--- HP {0}/{1} ({2})", mCurHP, mMaxHP, hp);
        RefreshUI();
    }

    public void OnRound(bool initBattle)
    {
        // The heroes' buffs of this round are in place now, so max HP follows them.
        if (!initBattle)
        {
            RefreshBaseRecoveryAndMaxHP(false);
        }
    }

    public void OnRound_Start(bool initBattle)
    {
        mCurRecovery = 0;
        RefreshUI();
    }

    public void RestoreDataAndUI()
    {
        mCurRecovery = 0;
        RefreshUI();
    }

    public void ShowGridMask()
    {
        mGridMask.SetActive(true);
    }

    public void HideGridMask()
    {
        mGridMask.SetActive(false);
    }

    /// <summary>
    /// Starts the turn timer bar, emptying over the given seconds.
    /// </summary>
    public void StarCD(float seconds)
    {
        mCDSeconds = Mathf.Max(0.01f, seconds);
        mCDStartTime = Time.time;
        mIsCD = true;
        mCDFillAmount.fillAmount = 1f;
        mCDFillAmount.gameObject.SetActive(true);
    }

    public void StopCD()
    {
        mIsCD = false;
        mCDFillAmount.gameObject.SetActive(false);
    }

    void RefreshUI()
    {
        float p = mMaxHP > 0 ? (float)mCurHP / mMaxHP : 0f;
        mHpFillAmount.DOFillAmount(p, 0.2f);
        mHpLabel.text = mCurHP + "/" + mMaxHP;
        mRecoveryLabel.text = mCurRecovery > 0 ? "+" + mCurRecovery : string.Empty;
    }
}
