using DG.Tweening;
using UnityEngine;

/// <summary>
/// One enemy of the current wave (pooled Prefabs/Battle/EnemyItem, in the 3-D battle space). It
/// counts down mCurExecution rounds to its next attack, takes hero shots scaled by element, buffs
/// and defence, and leaves the fight when its HP runs out.
/// </summary>
public class EnemyItem : CardBase
{
    /// <summary>Height of the enemies' row in the BattleUI.KCanvas space, above the heroes.</summary>
    const float KAttackPosY = 900f;
    const float KStrongScale = 2f;
    const float KWeakScale = 0.5f;

    public Images mHPFillAmount;
    public GameObject mSelectUI;
    public GameObject mClickUI;
    public Texts mExecutionLabel;

    public bool mIsDead;
    public int mCurExecution;
    public EnemyInfo mEnemyInfo;

    Transform[] mOwnChildren;

    /// <summary>
    /// The point hero shots fly to, in BattleUI.KCanvas space: the enemy's x across the
    /// EnemyContainer width mapped onto the board width.
    /// </summary>
    public Vector3 mGetAttackPos
    {
        get
        {
            float x = transform.localPosition.x;
            if (GridManager.sInstance != null && EnemyContainer.sInstance != null && EnemyContainer.sInstance.KEnemyConWidth > 0)
            {
                x = x * GridManager.sInstance.KWidthInPixel / EnemyContainer.sInstance.KEnemyConWidth;
            }
            return new Vector3(x, KAttackPosY, 0f);
        }
    }

    void Awake()
    {
        _OnAwake();
        // The prefab's own children; the Spine model EnemyContainer adds is pooled apart.
        mOwnChildren = new Transform[transform.childCount];
        for (int i = 0; i < mOwnChildren.Length; i++)
        {
            mOwnChildren[i] = transform.GetChild(i);
        }
    }

    /// <summary>
    /// Fire beats earth, earth beats water, water beats fire; light and dark beat each other.
    /// Elements are Msg.TElement values (0 fire .. 4 dark); any other pair is neutral.
    /// </summary>
    public static float GetElementScale(int atkElem, int defElem)
    {
        if (atkElem < 0 || defElem < 0 || atkElem > 4 || defElem > 4)
        {
            return 1f;
        }
        if (atkElem < 3 && defElem < 3)
        {
            if ((atkElem + 1) % 3 == defElem)
            {
                return KStrongScale;
            }
            if ((defElem + 1) % 3 == atkElem)
            {
                return KWeakScale;
            }
            return 1f;
        }
        if (atkElem >= 3 && defElem >= 3 && atkElem != defElem)
        {
            return KStrongScale;
        }
        return 1f;
    }

    /// <summary>
    /// The appear effect at a slot of the coming wave, returned to the pool after the given time.
    /// </summary>
    public static void ShowReadyAppearFx(Vector3 pos, float seconds)
    {
        GameObject fx = GameObjPool.instance.Pool("Prefabs/fx/Fx_EnemyAppear", pos);
        if (fx != null)
        {
            vp_Timer.In(seconds, () => { GameObjPool.instance.Push(fx); });
        }
    }

    public void InitItem(int index, float width, bool isFeature, EnemyInfo info)
    {
        mEnemyInfo = info;
        mIsDead = false;
        // A pooled enemy starts again with no buffs.
        mBuffs = new BattleBuffs(this);
        mBuffData.Init();

        Config.item.Types.Record r = info.enemyItem;
        mElementType = r.ElementType;
        // The monster stats (x100 in the item table, as the heroes' *Base100) scaled by the
        // battle's difficulty percents (0 counts as 100).
        mBaseAttack = Percent(r.AtkMonster100, info.atkDifficult100);
        mMaxHP = Mathf.Max(1, Percent(r.HpMonster100, info.hpDifficult100));
        mCurHP = mMaxHP;
        mMaxDef = info.defDifficult100 > 0 ? info.defDifficult100 : 100;
        mRec = r.RecMonster100;
        mCurAttack = 0;
        mCurExecution = Cd();

        mHPFillAmount.fillAmount = 1f;
        mSelectUI.SetActive(false);
        RefreshExecution();
    }

    static int Percent(int value, int percent100)
    {
        return (percent100 > 0 ? value * percent100 / 100 : value) / 100;
    }

    int Cd()
    {
        return Mathf.Max(1, mEnemyInfo.enemyItem.MonsterCd);
    }

    void RefreshExecution()
    {
        if (mExecutionLabel != null)
        {
            mExecutionLabel.text = mCurExecution.ToString();
        }
    }

    /// <summary>
    /// At the end of each round: an enemy that attacked (countdown at 1) starts again from its
    /// MonsterCd, the others count down by one.
    /// </summary>
    public void ChangeExecution()
    {
        if (mIsDead)
        {
            return;
        }
        mCurExecution = mCurExecution <= 1 ? Cd() : mCurExecution - 1;
        RefreshExecution();
    }

    /// <summary>
    /// Strikes the team's shared HP with its attack and buffs.
    /// </summary>
    public void Attack()
    {
        int damage = Mathf.Max(1, GetBaseTotalAttack());
        XDebug.LogFormat("--- E{0} attack {1}", mUnitId, damage);
        transform.DOScale(1.2f, 0.15f).SetLoops(2, LoopType.Yoyo);
        if (CameraManager.sInstance != null)
        {
            CameraManager.sInstance.ShakeCamera();
        }
        HpManager.sInstance.AddHP(-damage);
    }

    public override Config.item.Types.Record Record()
    {
        return mEnemyInfo.enemyItem;
    }

    /// <summary>
    /// A hero shot: element scale against this enemy, then the attacker's damage buffs. A merge
    /// shot was counted in FightManager.mEnemyNumsWaitDamage when fired and is uncounted here,
    /// even when it lands on an enemy that is already dead.
    /// </summary>
    public override void OnDamage(int damage, int attackElementType, BattleUnit h, TDamageType dt)
    {
        if (dt == TDamageType.EMerge && FightManager.sInstance != null && FightManager.sInstance.mEnemyNumsWaitDamage > 0)
        {
            FightManager.sInstance.mEnemyNumsWaitDamage--;
        }
        if (mIsDead)
        {
            return;
        }
        float scale = GetElementScale(attackElementType, mElementType);
        float ams = h != null ? h.BuffData().DamageScale : 1f;
        OnDamageAfterElementScale((int)(damage * scale), ams, dt);
    }

    /// <summary>
    /// Damage after the element scale: times the attacker's damage scale, divided by the defence
    /// percent (100 = no change), times this enemy's own damage buffs; at least 1.
    /// </summary>
    public override void OnDamageAfterElementScale(int damage, float ams_damage, TDamageType dt)
    {
        if (mIsDead || damage <= 0)
        {
            return;
        }
        float d = damage * ams_damage * 100f / mMaxDef;
        _LoseHP(Mathf.Max(1, (int)d));
    }

    /// <summary>
    /// Damage that ignores element and defence, scaled by this enemy's direct-damage buffs.
    /// </summary>
    public override void OnDirectDamage(int directDamage, TDamageType dt)
    {
        if (mIsDead || directDamage <= 0)
        {
            return;
        }
        _LoseHP(Mathf.Max(1, (int)(directDamage * mBuffData.DirectDamageScale)));
    }

    public override void AddHP(int hp)
    {
        if (mIsDead)
        {
            return;
        }
        base.AddHP(hp);
        mHPFillAmount.DOFillAmount(GetHpPercent(), 0.2f);
    }

    void _LoseHP(int damage)
    {
        XDebug.LogFormat("--- E{0} damage {1} hp {2}", mUnitId, damage, mCurHP);
        mCurHP = Mathf.Max(0, mCurHP - damage);
        mHPFillAmount.DOFillAmount(GetHpPercent(), 0.2f);
        if (mCurHP <= 0)
        {
            _OnDead();
        }
    }

    /// <summary>
    /// A dead enemy leaves the fight list at once, except the last one of the list, which
    /// FightManager.WillRoundOver removes so that it sees the wave end.
    /// </summary>
    void _OnDead()
    {
        mIsDead = true;
        mSelectUI.SetActive(false);
        if (EnemyContainer.sInstance.mSelectIndexOfEnemyItem == this)
        {
            EnemyContainer.sInstance.ClearSelectEnemy();
        }
        FightManager fm = FightManager.sInstance;
        Config.battle.Types.Record battle = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.battle>(), ZaldeVex.MonoSingleton<XRole>.instance.mCurBattleID);
        if (battle != null && battle.CanLootMonster > 0)
        {
            fm.mLootNums++;
        }
        if (fm.mEnemyItemArry.Count > 1)
        {
            RemoveMyselfAndDoDeadFinishing();
        }
    }

    /// <summary>
    /// Leaves the fight, plays the death effect and goes back to the pool (its Spine model too)
    /// once the effect time is over.
    /// </summary>
    public void RemoveMyselfAndDoDeadFinishing()
    {
        FightManager.sInstance.RemoveEnemyItem(this);
        mHPFillAmount.transform.parent.gameObject.SetActive(false);
        GameObject fx = GameObjPool.instance.Pool("Prefabs/fx/Fx_EnemyDead", transform.position);
        float t = ZaldeVex.MonoSingleton<TimingConst>.instance.KEnemyDeadShowPaticle;
        vp_Timer.In(t, () =>
        {
            if (fx != null)
            {
                GameObjPool.instance.Push(fx);
            }
            if (this == null)
            {
                return;
            }
            for (int i = transform.childCount - 1; i >= 0; i--)
            {
                Transform c = transform.GetChild(i);
                if (System.Array.IndexOf(mOwnChildren, c) < 0)
                {
                    GameObjPool.instance.Push(c.gameObject);
                }
            }
            GameObjPool.instance.Push(gameObject);
        });
    }

    public void OnRound(bool initBattle)
    {
        if (mIsDead)
        {
            return;
        }
        mBuffs.OnRound(GridManager.sInstance.mRoundNums, mBuffData);
    }

    public void OnRound_Start(bool initBattle)
    {
        mBuffData.Init();
        mBuffs.OnRound_Start(GridManager.sInstance.mRoundNums, mBuffData);
    }
}
