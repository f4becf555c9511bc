/*
 * Runs the turn-based fight loop. On enable it gathers heroes and living enemies from their
 * containers, applies the captain's leader skill and runs the first OnRound setup. Each later
 * round, InitFightQueueOnRound fills a hero queue and an enemy queue and raises a flag that Update
 * polls. StartFight then schedules one action per attack interval through vp_Timer, with recovery
 * going before attacks and heroes before enemies. When both queues are empty and no enemy is
 * waiting for damage, WillRoundOver and OnRoundOver close the round: they check for a cleared
 * wave, or else restore the containers and hand control back to GridManager.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

public class FightManager : MonoBehaviour {
    #region single instance 
    /// <summary>
    /// Set in Awake and cleared in OnDestroy and DestroyMyself; RemoveEnemyItem works on this
    /// instance rather than on the object it is called on.
    /// </summary>
    public static FightManager sInstance = null;
    #endregion
    string KBattlePath = "Prefabs/Battle/Battle";

    private BattleUI _battleUI;

    /// <summary>
    /// Looks up the child object named BattleUI on first access and caches its component for later
    /// calls.
    /// </summary>
    private BattleUI KBattleUI {
        get {
            if (_battleUI == null) {
                _battleUI = transform.Find("BattleUI").GetComponent<BattleUI>();
            }

            return _battleUI;
        }
    }

    /// <summary>
    /// Raised by InitFightQueueOnRound to begin a round; mIsNextAttack is raised by each scheduled
    /// action. Either one makes Update call StartFight.
    /// </summary>
    public bool mIsStartFight = false;
    public bool mIsNextAttack = false;
    public bool mWaitRoundOver = false;
    /// <summary>
    /// Reset to 0 each round; while it is nonzero, StartFight keeps polling and does not end the
    /// round.
    /// </summary>
    public int mEnemyNumsWaitDamage = 0;
    public int mLootNums = 0;
    /// <summary>
    /// Stops OnRoundOver from running twice in one round; OnRound clears it.
    /// </summary>
    private bool mRoundOverIsDone = false;

    // 我方队列
    public List<HeroItem> mPlayerArry = new List<HeroItem>();
    public List<EnemyItem> mEnemyItemArry = new List<EnemyItem>();

    //当前需要攻击的队列
    private Queue<HeroItem> mHeroFightQueue = new Queue<HeroItem>();
    private Queue<EnemyItem> mEnemyFightQueue = new Queue<EnemyItem>();

    public List<BattleUnit> mActiveBattleUnits = new List<BattleUnit>();

    #region static
    public static void DestroyMyself() {
        if (sInstance == null) { return; }
        Destroy(sInstance.gameObject);
        sInstance = null;
    }
    #endregion

    void Awake() {
        sInstance = this;
    } 

    void OnDestroy() {
        sInstance = null;

    }

    void OnEnable() {
        // The wave-change handler is registered here and removed in OnDisable, so the enemy list
        // is only refreshed from the container while this object is enabled.
        UINotificationCenter.Instance().AddEventHandler((int)EGameNotification.onChangeWaveNums, InitFightEnemyOnChangeWave);
        KBattleUI.InitItem();
        InitFightArryOnCreate();
    
       
    }
    void OnDisable() {
        UINotificationCenter.Instance().RemoveEventHandler((int)EGameNotification.onChangeWaveNums, InitFightEnemyOnChangeWave);
    }
    /// <summary>
    /// 初始化队列
    /// </summary>
    public void InitFightArryOnCreate() {
        HeroContainer h = HeroContainer.sInstance;
        for (int i = 0; i < h.mHeroItems.Length; ++i) {
            HeroItem hItem = h.mHeroItems[i];
            // The check is on the shared player HP, not on each hero, so no hero is added once
            // that HP is 0.
            if(hItem !=null && HpManager.sInstance.mCurHP > 0 ){
                mPlayerArry.Add(h.mHeroItems[i]);
            }
        }

        for (int i = 0; i < EnemyContainer.sInstance.mEnemyItemArry.Count; ++i) {
            EnemyItem eItem = EnemyContainer.sInstance.mEnemyItemArry[i];
            if (eItem != null && eItem.mCurHP > 0) {
                mEnemyItemArry.Add(eItem);
            }    
        }
       
        if (h.mCaptainHero != null) {
            SkillData sData = h.mCaptainHero.mDynamicData.SkillData;
            if( sData.mLeaderSkill != null ){
                sData.mLeaderSkill.Apply(h.mCaptainHero);
            }else {
                XDebug.LogWarning("not find leaderskill");
            }
           
        }
        // Passing true skips InitFightQueueOnRound, so no attacks start here; the queues are first
        // filled by a later OnRound(false) or a direct call.
        OnRound(true);
        HpManager.sInstance.RefreshBaseRecoveryAndMaxHP(true);
    }

    /// <summary>
    /// Rebuilds only the target list with living enemies; the enemy attack queue is left as it is.
    /// </summary>
    public void InitFightEnemyOnChangeWave(object obj, EventArgs arg) {
        mEnemyItemArry.Clear();
        for (int i = 0; i < EnemyContainer.sInstance.mEnemyItemArry.Count; ++i) {
            EnemyItem eItem = EnemyContainer.sInstance.mEnemyItemArry[i];
            if (eItem != null && eItem.mCurHP > 0) {
                mEnemyItemArry.Add(eItem);
            }
        }
    }

    void Update() {
        if (mIsStartFight || mIsNextAttack) {
            StartFight();
        }
    }

    void StartFight() {
        /****下一次释放攻击***/
        mIsStartFight = false;
        mIsNextAttack = false;


        // If the player is out of HP, the battle ends after 2 seconds with result 0, the current
        // round count and the loot count.
        if (HpManager.sInstance.mCurHP <= 0) {
            vp_Timer.In(2, () => {
                BattleUI.sInstance.ReqEndBattle(0, GridManager.sInstance.mRoundNums, mLootNums);
            });
            return;
        }
       
        if (mHeroFightQueue.Count > 0 || mEnemyFightQueue.Count > 0) {
            vp_Timer.In(TimingConst.instance.KAttackInterval, () => {
                // The next StartFight is armed as soon as this action starts, so actions chain at
                // KAttackInterval spacing.
                mIsNextAttack = true;
                // While mCurRecovery is positive, the tick runs DoRecovery and nothing is
                // dequeued, so every attack waits behind the recovery.
                if (HpManager.sInstance.mCurRecovery > 0) {
                    HpManager.sInstance.DoRecovery();
                }
                else {
                    if (mHeroFightQueue.Count > 0) {// heroitem attack
                        HeroItem hItem = mHeroFightQueue.Dequeue();
                        if (hItem != null) {
                            // The second argument is true only when this hero was the last one
                            // left in the queue.
                            AttackByHero(hItem, mHeroFightQueue.Count == 0);// attack op
                        }
                    }
                    else if (mEnemyFightQueue.Count > 0) {// enemy attack
                        EnemyItem eItem = mEnemyFightQueue.Dequeue();
                        // An enemy that has died, or any enemy once the player's HP is gone, is
                        // still dequeued but does not attack.
                        if (eItem != null && eItem.mCurHP > 0 && HpManager.sInstance.mCurHP > 0) {
                            eItem.Attack();
                        }
                    }
                } 
            });
        }
        else if (mHeroFightQueue.Count <= 0 && mEnemyFightQueue.Count <= 0) {
            if (mEnemyNumsWaitDamage == 0) {//  将这轮攻击。整理数据 开启下轮验证及篮子刷新
                WillRoundOver();
            }
            else {
                // Keeps polling each frame until the pending damage count drops to 0.
                mIsNextAttack = true;
            }
        }   
    }

    /// <summary>
    /// 将要验证本轮攻击结束
    /// </summary>
    public void WillRoundOver() {
        XDebug.Log("WillRoundOver");
        if (mEnemyItemArry.Count == 1 && mEnemyItemArry[0].mIsDead) {
            mEnemyItemArry[0].RemoveMyselfAndDoDeadFinishing();
        }

        // An empty list means the wave is gone. OnRoundOver is delayed by the death particle time
        // plus 0.2 seconds.
        if (mEnemyItemArry.Count == 0) {//第二波怪物出现
            vp_Timer.In(TimingConst.instance.KEnemyDeadShowPaticle + 0.2f, () => {
                OnRoundOver();
            });
        }
        else {
            OnRoundOver(); 
        }
    }

    /// <summary>
    /// 从攻击对象及攻击队列中移除敌人
    /// </summary>
    public void RemoveEnemyItem(EnemyItem ei) {
        sInstance.mEnemyItemArry.Remove(ei);
        sInstance.RemoveEnemyItemFromFightQueue(ei);
    }

    /// <summary>
    /// Rebuilds the queue in its old order without the first match of ei, because List.Remove drops
    /// only one entry. Example: queue A, B, A with A removed becomes B, A.
    /// </summary>
    private void RemoveEnemyItemFromFightQueue(EnemyItem ei){
        EnemyItem[] eArry = mEnemyFightQueue.ToArray();
        List<EnemyItem> list = new List<EnemyItem>();
        list.AddRange(eArry);
        if (list.Contains(ei))
        {
            list.Remove(ei);
            mEnemyFightQueue.Clear();
            list.ForEach(e => {
                mEnemyFightQueue.Enqueue(e);
            });
        }
        
    }
   

    /// <summary>
    /// 移动到本轮操作 用来清除上轮数据 及ui
    /// </summary>
    public void OnRound(bool initBattle) {
        if (!initBattle) {
            InitFightQueueOnRound();
        }
        mRoundOverIsDone = false;

        HeroContainer.sInstance.OnRound(initBattle);

        EnemyContainer.sInstance.OnRound(initBattle);

        HpManager.sInstance.OnRound(initBattle);
    }

    /// <summary>
    /// 本轮开始 用于战前准备或者buff交互  OnRound_2
    /// </summary>
    public void OnRound_Start(bool initBattle) {
        // The ready notification is posted before the containers and HpManager get their own
        // round-start calls.
        UINotificationCenter.Instance().PostNotification((int)EGameNotification.onBattleUnitsReady);// 战场初始化完毕
    
        HeroContainer.sInstance.OnRound_Start(initBattle);
        EnemyContainer.sInstance.OnRound_Start(initBattle);
        HpManager.sInstance.OnRound_Start(initBattle);
    }

    /// <summary>
    /// 还原为本轮攻击队列（每轮）
    /// </summary>
    public void InitFightQueueOnRound() {
        mHeroFightQueue.Clear();
        mEnemyFightQueue.Clear();
        mEnemyNumsWaitDamage = 0;

        for (int i = 0; i < mPlayerArry.Count; ++i) {
            //小于等于0 跳过
            if (mPlayerArry[i] != null && mPlayerArry[i].mCurAttack > 0) {
                mHeroFightQueue.Enqueue(mPlayerArry[i]);
            }
        }

        for (int i = 0; i < mEnemyItemArry.Count; ++i) {
            // Only living enemies whose mCurExecution is at most 1 are queued to attack this
            // round.
            if (mEnemyItemArry[i] != null && mEnemyItemArry[i].mCurHP > 0 && mEnemyItemArry[i].mCurExecution <= 1) {
                mEnemyFightQueue.Enqueue(mEnemyItemArry[i]);
            }
        }

        mIsStartFight = true; // 重新开始战斗
        mWaitRoundOver = false;

        // Logged when there is nothing to fight and the only enemy left is already dead.
        if (mHeroFightQueue.Count == 0 && mEnemyFightQueue.Count == 0 && mEnemyItemArry.Count == 1 && mEnemyItemArry[0].mCurHP <= 0) {
            XDebug.LogError("NEVER go here");
        }
    }

    public void AttackByHero(HeroItem heroItem, bool isLastHeroAttack) {
        List<EnemyItem> enemyArry = GetEnemyAryWhichCanBeHit(heroItem);
        for (int i = 0; i < enemyArry.Count; ++i) {
            EnemyItem enemyItem = enemyArry[i];
            // A null target ends the loop; the single-target path yields null when the enemy list
            // is empty.
            if (enemyItem == null) {
                return;
            }
            heroItem.AttackAnimation(heroItem, enemyItem);
        }   
    }


    public void OnRoundOver() {
        XDebug.Log("OnRoundOver");
        // A second call in the same round returns here, so only one round-over timer is scheduled.
        if (mRoundOverIsDone) {
            return;
        }
        mRoundOverIsDone = true;
        vp_Timer.In(TimingConst.instance.KEnterNextSmallCustom, () => {
           
            bool isBattleEnd = false;
            // isBattleEnd stays false while enemies remain, so the round simply continues.
            if (mEnemyItemArry.Count == 0) {
                isBattleEnd = BattleUI.sInstance.OnWaveClear();
            }
            
            if( !isBattleEnd){
                _DoRoundOver();
            }
            else {
                XDebug.Log("Battle is end");
            }
        });
    }

    /// <summary>
    /// 将要结束本轮
    /// </summary>
    public void _DoRoundOver() {

        // Every listed enemy gets ChangeExecution, including entries that may already be dead.
        for (int i = 0; i < mEnemyItemArry.Count; ++i) {
            mEnemyItemArry[i].ChangeExecution();
        }

        EnemyContainer.sInstance.ClearSelectEnemy();//清除已选中的对象，避免AOE影响后续的分析

        HeroContainer.sInstance.RestoreData();

        HpManager.sInstance.RestoreDataAndUI();

        // GridManager is notified last, after enemies, heroes and HP have been restored.
        GridManager.sInstance.OnBattleActionOver(); 
    }
    #region 获取可以被攻击的对象


    /// <summary>
    /// 获取能被命中的对象，AOE的话 取所在波 存活的敌人
    /// </summary>
    public List<EnemyItem> GetEnemyAryWhichCanBeHit(HeroItem hItem) {
        // AOE heroes get every living enemy. Other heroes get a one-element list whose entry may
        // be null.
        List<EnemyItem> enemyAry = new List<EnemyItem>();
        if (hItem.mIsAOE) {
            enemyAry = new List<EnemyItem>(GetEnemyAryWhichCanBeAOEHit());
        }
        else {
            enemyAry.Add(GetEnemyWhichCanBeHit());
        }
        return enemyAry;
    }
    public List<EnemyItem> GetEnemyAryWhichCanBeAOEHit() {
        List<EnemyItem> enemyAry = new List<EnemyItem>();
        for (int i = 0; i < mEnemyItemArry.Count; ++i) {
            EnemyItem enemyItem = mEnemyItemArry[i];
            if (enemyItem != null &&  enemyItem.mCurHP > 0) {
                enemyAry.Add(enemyItem);
            }
        }

        // With no living enemies, the first entry is returned even though it is dead. More than
        // one leftover entry is logged as an error.
        if (enemyAry.Count == 0 && mEnemyItemArry.Count > 0) {// 默认取一个元素
            enemyAry.Add(mEnemyItemArry[0]);

            if (mEnemyItemArry.Count != 1) {
                XDebug.LogError("mEnemyItemArry.Count != 1");
            }
        }
        return enemyAry;
    }

    public EnemyItem GetEnemyWhichCanBeHit() {
        // The selected enemy is used if it is alive. Otherwise the first result from the AOE
        // search is used, which can be a dead fallback entry. Null is returned only when the list
        // is empty.
        EnemyItem enemyItem = EnemyContainer.sInstance.mSelectIndexOfEnemyItem;
        if (enemyItem != null && enemyItem.mCurHP > 0 ) {
            return enemyItem;
        }

        List<EnemyItem> enemies = GetEnemyAryWhichCanBeAOEHit();
        if (enemies.Count > 0) {
            return enemies[0];
        }
        return null;
    }
    #endregion
}
