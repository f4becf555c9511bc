/*
 * Drives one hero card in battle: its element art, the attack it builds from board merges and
 * combos, the energy and cooldown of its active skill, and the bullet that flies to an enemy.
 * InitItem must run first, because later methods read mDynamicData and the loaded images. Each
 * round, OnRound_Start zeroes attack through RestoreData, merges and combos then raise mCurAttack,
 * and AttackAnimation sends that total to an enemy once the flight time has passed. Matching
 * merges fill the energy bar; at full energy with no cooldown the skill ball shows. UseBigSkill
 * then empties energy and starts the cooldown that OnRound counts down. HP lives in the shared
 * HpManager.
 */
using DG.Tweening;

public class HeroItem : CardBase {
    /// <summary>
    /// Number of Bezier segments the bullet path is split into; the flight time is divided evenly
    /// among them.
    /// </summary>
    private const int KSegmentNum = 5;

    public int mIndex = -1;
    public float mSpeed = 2000.0f;
    public Images mHeroIcon;
    public Images mElementTypeImage;
    public Images mFillAmount;
    public Images mBg;
    public Texts mNumberLabel;
    public UnityEngine.GameObject mMonitorGo;
    public Images mPictureFrame;
    public Texts mAddAttackLabel;
    public UnityEngine.RectTransform mRectTransform;

    public bool mIsMonitor = false;
    public bool mIsAOE = false;

    public int mMaxEnergy = 2;
    public int mCurEnergy = 0;
    public int mMaxCD = 3;
    public int mCurCD = 0;

    public ItemDynamicData mDynamicData;
    
    /// <summary>
    /// Half the screen width, read once in Awake, bounds the bullet curve's control point on x.
    /// </summary>
    float mScreenWdithHalf = 0;

    private void Awake()
    {
        _OnAwake();
        mScreenWdithHalf = UnityEngine.Screen.width * 0.5f;
    }

    public bool CanUseBigSkill
    {
        get {
            // Reads the bar's displayed fill, which DOFillAmount animates over 0.2 seconds. The
            // skill is therefore usable only once the bar has visibly filled, and only when no
            // cooldown remains.
            return mFillAmount.fillAmount >= 0.99f && mCurCD == 0;
        }
    }

    public void InitItem(int index, int elementType, bool isMonitor, ItemDynamicData dynamicData)
    {
        string fillAmount = "BattleHeroFillAmount_";
        string pictureFrame = "BattleHeroPictureFrame_";
        string bg = "BattleHeroBg_";

        mDynamicData = dynamicData;
        mBaseAttack = dynamicData.mAttack;
        mMaxHP = dynamicData.mHp;
        mCurHP = dynamicData.mHp;

        mMaxDef = 0;
        mRec = dynamicData.mRecovery;

        // Without an active skill both limits stay at 999999, so each merge moves the energy bar
        // by a negligible fraction.
        mMaxEnergy = 999999;
        mMaxCD = 999999;
        if (dynamicData.SkillData.mActiveSkill != null)
        {
            mMaxEnergy = dynamicData.SkillData.mActiveSkill.mMaxEnergy;
            mMaxCD = dynamicData.SkillData.mActiveSkill.mCD;
        }

        mIndex = index;
        mElementType = elementType;        
        mIsMonitor = isMonitor;

        string elementIconResName = XGameConfig.GetResName(elementType, 0);
        mFillAmount.fillAmount = 0;
        mElementTypeImage.sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/BattleUI", elementIconResName);
        mBg.sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/BattleUI", bg + elementType);
        mPictureFrame.sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/BattleUI", pictureFrame + elementType);
        mFillAmount.sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/BattleUI", fillAmount + elementType);
        mHeroIcon.sprite = ZaldeVex.XMainGeneralMethod.GetHeroHead(dynamicData.mRecord.ResName + "_head");
    }

    public void OnElementMerge(int type, bool aoe, int mergeNum )
    {
        // The raw count is kept for energy, while the attack bonus treats any merge under 3 as 3.
        int numB4FixMin = mergeNum;
        if(mergeNum < 3)
        {
            mergeNum = 3;
        }

        if(aoe)
        {
            mIsAOE = aoe;
        }

        int baseAtk = mDynamicData.mAttack;
        // Each cell beyond 3 adds a quarter more of base attack. With base attack 100, a merge of
        // 5 adds 100 × 1.5 = 150, and a merge of 2 (raised to 3) adds 100.
        int addDelta = (int)((baseAtk) * (1 + (mergeNum - 3)*0.25f));
        XDebug.LogFormat("--- H{0} baseAtk{1} atkDelta{2} AttackBefore{3}", mUnitId, baseAtk, addDelta, mCurAttack);

        AddAttack(addDelta);

        // Energy is gained only from merges of the hero's own element, using the unclamped count.
        if (type == mElementType)
        {
            ChangeEnergy(numB4FixMin);
        }
    }

    public void OnCombo(int combo)
    {
        if(combo < 1)
        {
            combo = 1;
        }

        // Scales the whole accumulated attack. Combo 3 gives 1.5, so 200 becomes 300 and 100 is
        // added; the int cast drops any fraction.
        var delta = 1 + 0.25f * (combo - 1);
        var destAtk = (int) (mCurAttack * delta);
        XDebug.LogFormat("--- H{0} OnCombo c{1} Attack{2} delta{3}", mUnitId, combo, mCurAttack, delta);

        AddAttack(destAtk - mCurAttack);
        ShowAtkNumAnim();
    }

    public void AddAttack(int addNum)
    {
        mCurAttack += addNum;
    }

    public override void AddHP(int hp)
    {
        base.AddHP(hp);
        // Adds to this unit's HP and also to the shared HpManager pool that GetHpPercent reads.
        HpManager.sInstance.AddHP(hp);
    }

    Sequence mSeqForShowAtkNumAnim = null;
    void ShowAtkNumAnim()
    {
        // Nothing is shown while no attack has built up this round.
        if (mCurAttack <= 0)
        {
            return;
        }

        var total = GetTotalAttack();
        if (!this.mAddAttackLabel.gameObject.activeSelf)
        {
            this.mAddAttackLabel.gameObject.SetActive(true);
        }
        // A running sequence is killed first, so repeated calls restart the pop from the 0.8 scale
        // instead of stacking tweens.
        if (mSeqForShowAtkNumAnim != null)
        {
            this.mSeqForShowAtkNumAnim.Kill();
            this.mSeqForShowAtkNumAnim = null;
        }

        this.mSeqForShowAtkNumAnim = DOTween.Sequence();
        this.mAddAttackLabel.text = GameMath.GetDoubleString(total);

        this.mHeroIcon.transform.localScale = UnityEngine.Vector3.one * 0.8f;
        this.mAddAttackLabel.transform.localScale = UnityEngine.Vector3.one * 0.8f;
        this.mSeqForShowAtkNumAnim
            .Append(this.mHeroIcon.transform.DOScale(1.1f, 0.5f).SetEase(Ease.InOutBack))
            .Insert(0.1f, this.mAddAttackLabel.transform.DOScale(1.5f, 0.5f).SetEase(Ease.InOutBack));
    }

    public void AttackAnimation(HeroItem heroItem, EnemyItem enemyItem)
    {
        AudioController.Play("se_battle_fire");
        var sequence = DOTween.Sequence();
        sequence.Append(mHeroIcon.transform.DOScale(1.2f, 0.2f)).AppendCallback(() => {
            mHeroIcon.transform.DOScale(1.0f, 0.2f);
        });

        // The ball comes from the pool under the battle canvas and is pushed back when the flight
        // ends.
        var ball = GameObjPool.instance.Pool("Prefabs/Battle/Attackball", BattleUI.sInstance.KCanvas);
        var fxName = string.Format("UIFx_{0}{1}", TParticleType.Bullet, this.mElementType);

        //原本的粒子不够的情况下用底部颜色的粒子代替
        var go = GameObjPool.instance.Pool("Prefabs/fx/" + fxName, ball.transform);
        XParticle xp = null;
        // When no bullet effect exists for this element, the element 0 effect is used instead.
        if (go == null) {
            fxName = string.Format("UIFx_{0}{1}", TParticleType.Bullet, 0);
            go = GameObjPool.instance.Pool("Prefabs/fx/" + fxName, ball.transform);
        }
        xp = go.MakeSureExistComponent<XParticle>();
        go.transform.localPosition = UnityEngine.Vector3.zero;
        {//这里会导致错误,需注意
            ball.transform.localPosition = this.transform.localPosition;
        }
        //卡牌飞向下一个怪物
        var dis = UnityEngine.Vector3.Distance((UnityEngine.Vector3)enemyItem.mGetAttackPos, ball.transform.localPosition);
        var time = dis / mSpeed;
        // Flight time follows distance at mSpeed units per second but stays between 0.2 and 0.5
        // seconds. For example, 600 units takes 0.3 seconds, while 2000 units would take 1 second
        // and is cut to 0.5.
        time = UnityEngine.Mathf.Clamp(time, 0.2f, 0.5f);

        //添加伤害
        if (FightManager.sInstance.mEnemyItemArry.Contains(enemyItem)) {
            FightManager.sInstance.mEnemyNumsWaitDamage++;
            vp_Timer.In(time, () => {
                enemyItem.OnDamage(heroItem.GetTotalAttack(), heroItem.mElementType, heroItem, TDamageType.EMerge);
            }, null);
        }

        var startWorldPos = this.transform.localPosition;
        var endWorldPos = UnityEngine.Vector3.zero;
        var guardWorldPos = (UnityEngine.Vector3)enemyItem.mGetAttackPos;

        // The control point sits halfway along x, clamped to the half-screen width, but at the
        // start height. The ball therefore leaves horizontally and bends toward the enemy.
        endWorldPos = (startWorldPos + guardWorldPos) * 0.5f;
        endWorldPos.x = UnityEngine.Mathf.Clamp(endWorldPos.x, -mScreenWdithHalf, mScreenWdithHalf);
        endWorldPos.y = startWorldPos.y;

        // Each of the KSegmentNum steps gets an equal share of the flight time, so 0.3 seconds
        // gives 0.06 per step.
        var eachTime = time / KSegmentNum;


        var pointList = BezierUtils.GetBeizerList(startWorldPos, endWorldPos, guardWorldPos, KSegmentNum);

        var seq = DOTween.Sequence();
        for (int i = 0; i < pointList.Length; ++i)
        {
            var p = pointList[i];
            seq.Append(ball.transform.DOLocalMove(p, eachTime).SetEase(Ease.OutExpo));
        }

        // The UI is restored as soon as the flight is queued, hiding the attack label and clearing
        // the AOE flag while the ball is still moving.
        RestoreUI();

        seq.AppendCallback(() =>
        {
            if (xp != null)
            {
                // The effect is detached from the ball before both go back to the pool, so pushing
                // the ball does not carry the effect with it.
                xp.transform.parent = null;
                xp.HideAndPush();
            }
            GameObjPool.instance.Push(ball);
        });
    }

    public void ChangeEnergy(int addEnergy)
    {
        // Energy is capped at mMaxEnergy, and the skill ball is refreshed only when the cap is
        // reached. A negative amount, as UseBigSkill passes, lowers energy with no floor here. The
        // bar then animates to the new fraction, so 1 of 2 gives 0.5.
        mCurEnergy += addEnergy;
        if (mCurEnergy >= mMaxEnergy)
        {
            mCurEnergy = mMaxEnergy;
            RefreshSkillBall();
        }

        var fillAmount = (float)mCurEnergy / mMaxEnergy;
        mFillAmount.DOFillAmount(fillAmount, 0.2f);
    }


    XParticle xParticle_CardFillPower;
    public float mLastShowTime = 0;
    public void ShowCardFillPower(bool isShow)
    {
        if (isShow)
        {
            if(xParticle_CardFillPower == null)
            {
                var fxGo = XParticleMgr.CreateFx(TParticleType.CardFillPower, mElementType, this.transform);
                xParticle_CardFillPower = fxGo.MakeSureExistComponent<XParticle>();
            }

            // Update hides the fill effect 0.5 seconds after the last call with true, so repeated
            // calls keep it alive.
            mLastShowTime = UnityEngine.Time.time;
            ShowAtkNumAnim();
        }
        else
        {
            if (xParticle_CardFillPower != null)
            {
                xParticle_CardFillPower.HideAndPush();
                xParticle_CardFillPower = null;
            }
        }
    }

    XParticle xParticle_SkillBall;
    public void RefreshSkillBall()
    {
        // The ball shows only at full energy and zero cooldown. Its effect is created once and
        // kept until it is hidden.
        if (mCurEnergy >= mMaxEnergy && mCurCD == 0)
        {
            _ShowSkillBall(true);
        }
        else
        {
            _ShowSkillBall(false);
        }
    }
    private void _ShowSkillBall(bool isShow)
    {
        if (isShow)
        {
            if (xParticle_SkillBall == null)
            {
                var fxGo = XParticleMgr.CreateFx(TParticleType.SkillBall, mElementType, this.mElementTypeImage.transform);
                xParticle_SkillBall = fxGo.MakeSureExistComponent<XParticle>();
            }
        }
        else
        {
            if (xParticle_SkillBall != null)
            {
                xParticle_SkillBall.HideAndPush();
                xParticle_SkillBall = null;
            }
        }
    }

    private void OnDestroy()
    {
    }

    public void ShowBigSkillNumber(int index)
    {
        // Zero or a negative index hides the number's parent object.
        if(index > 0)
        {
            this.mNumberLabel.transform.parent.gameObject.SetActive(true);
            this.mNumberLabel.text = index.ToString();
        }
        else
        {
            this.mNumberLabel.transform.parent.gameObject.SetActive(false);
        }
    }

    public void UseBigSkill()
    {
        var sequence = DOTween.Sequence();
        sequence.Append(mHeroIcon.transform.DOScale(1.2f, 0.2f)).AppendCallback(() => {
            mHeroIcon.transform.DOScale(1.0f, 0.2f);
        });

        ShowBigSkillNumber(0);

        // Energy drops to 0 before the refresh, so the ball is hidden. OnRound shows it again only
        // when the cooldown reaches 0 and energy is full.
        ChangeEnergy(-mCurEnergy);
        RefreshSkillBall();
        mCurCD = mMaxCD;

        if(mDynamicData.SkillData.mActiveSkill != null)
        {
            mDynamicData.SkillData.mActiveSkill.Apply(this);
        }
    }

    public void RestoreUI()
    {
        this.mIsAOE = false;
        this.mAddAttackLabel.gameObject.SetActive(false);
    }

    public void RestoreData()
    {
        XDebug.LogFormat("--- H{0} RestoreData", mUnitId);
        mCurAttack = 0;
    }

    private void Update()
    {
        var time = UnityEngine.Time.time;
        if (mLastShowTime + 0.5f < time)
        {
            if (xParticle_CardFillPower != null)
            {
                this.ShowCardFillPower(false);
            }
        }
    }

    public void OnRound(bool initBattle) {
        // The cooldown drops by one per round, and the ball is refreshed only on the round it
        // reaches 0.
        if (mCurCD > 0)
        {
            mCurCD--;
            if (mCurCD == 0)
            {
                RefreshSkillBall();
            }
        }

        this.mBuffs.OnRound(GridManager.sInstance.mRoundNums, this.mBuffData);
    }

    public void OnRound_Start(bool initBattle)
    {
        // Each round starts from zero attack and freshly initialised buff data, before buffs apply
        // their round-start effects.
        this.RestoreData();
        this.mBuffData.Init();
        this.mBuffs.OnRound_Start(GridManager.sInstance.mRoundNums, this.mBuffData);
    }

    public override bool IsHero() {
        return true;
    }

    public override Config.item.Types.Record Record() {
        return mDynamicData.mRecord;
    }

    public override BattleBuffs Buffs() {
        return mBuffs;
    }

    /// <summary>
    /// Heroes take no damage through these three overrides, since hero HP is kept in HpManager; a
    /// call here only logs an error.
    /// </summary>
    public override void OnDamageAfterElementScale(int damage, float ams_damage, TDamageType dt) {
        XDebug.LogError("never go here OnDamageAfterElementScale of heroes");
    }

    public override void OnDirectDamage(int directDamage, TDamageType dt) {
        XDebug.LogError("never go here OnDirectDamage of heroes");
    }

    public override void OnDamage(int damage, int attackElementType, BattleUnit h, TDamageType dt) {
        XDebug.LogError("never go here OnDamage of heroes");
    }

    public override float GetHpPercent()
    {
        // Returns the shared pool's ratio rather than this card's own HP, and returns 0 when the
        // maximum is not positive.
        var cur = HpManager.sInstance.mCurHP;
        var max = HpManager.sInstance.mMaxHP;
        if(max > 0) {
            return (float)cur / max;
        }
        return 0;
    }
}
