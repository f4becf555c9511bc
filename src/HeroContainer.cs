using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The team's hero cards (GridManager.mHeroContainer): slots 0-4 hold the formation's heroes
/// (HeroIds[4] is the captain), slot 5 the ally; an empty slot is null. It passes merges, combos
/// and rounds on to the heroes and fires the active skills the player taps, one at a time, in the
/// order tapped, between turns.
/// </summary>
public class HeroContainer : MonoBehaviour
{
    public const int KMaxHeroNums = 6;
    public const int KAllyIndex = 5;
    const float KHeroSpace = 180f;
    const float KSkillInterval = 0.6f;

    public static HeroContainer sInstance;

    public HeroItem[] mHeroItems = new HeroItem[KMaxHeroNums];
    public HeroItem mCaptainHero;

    List<HeroItem> mSkillQueue = new List<HeroItem>();
    float mNextSkillTime;

    void Awake()
    {
        sInstance = this;
    }

    void OnDestroy()
    {
        sInstance = null;
    }

    /// <summary>
    /// Fills the slots from the team (slot i = heroes[i], null = empty) and the ally; the slots
    /// stand in a row centred on this object.
    /// </summary>
    public void InitItem(List<ItemDynamicData> heroes, int captainIndex, ItemDynamicData ally)
    {
        mCaptainHero = null;
        mSkillQueue.Clear();
        for (int i = 0; i < KMaxHeroNums; i++)
        {
            HeroItem h = mHeroItems[i];
            if (h == null)
            {
                continue;
            }
            ItemDynamicData data = i == KAllyIndex ? ally : (i < heroes.Count ? heroes[i] : null);
            if (data == null)
            {
                h.gameObject.SetActive(false);
                mHeroItems[i] = null;
                continue;
            }
            h.gameObject.SetActive(true);
            h.transform.localPosition = new Vector3((i - (KMaxHeroNums - 1) * 0.5f) * KHeroSpace, 0f, 0f);
            h.InitItem(i, data.mRecord.ElementType, i == KAllyIndex, data);
            if (h.mMonitorGo != null)
            {
                h.mMonitorGo.SetActive(i == KAllyIndex);
            }
            h.RestoreUI();
            HeroItem tapped = h;
            EventTriggerListener.Get(h.gameObject).onClick = () => OnHeroClick(tapped);
            if (i == captainIndex)
            {
                mCaptainHero = h;
            }
        }
    }

    /// <summary>
    /// A tap on a ready hero queues its active skill and shows its place in the queue; a tap on
    /// a queued hero takes it out again.
    /// </summary>
    public void OnHeroClick(HeroItem h)
    {
        if (mSkillQueue.Remove(h))
        {
            h.ShowBigSkillNumber(0);
            _RefreshSkillNumbers();
            return;
        }
        if (!h.CanUseBigSkill || HpManager.sInstance.mCurHP <= 0)
        {
            return;
        }
        mSkillQueue.Add(h);
        _RefreshSkillNumbers();
    }

    void _RefreshSkillNumbers()
    {
        for (int i = 0; i < mSkillQueue.Count; i++)
        {
            mSkillQueue[i].ShowBigSkillNumber(i + 1);
        }
    }

    /// <summary>
    /// Skills fire only while the board waits for the player (not while a turn resolves, the
    /// heroes attack or a wave comes in).
    /// </summary>
    bool _CanCastSkill()
    {
        GridManager gm = GridManager.sInstance;
        return gm != null && gm.IsPlayState(TPlayState.EOver) && gm.mCanStartPlay
            && HpManager.sInstance.mCurHP > 0 && FightManager.sInstance != null && !FightManager.sInstance.mIsStartFight;
    }

    void Update()
    {
        if (mSkillQueue.Count == 0 || Time.time < mNextSkillTime || !_CanCastSkill())
        {
            return;
        }
        HeroItem h = mSkillQueue[0];
        mSkillQueue.RemoveAt(0);
        if (h != null && h.CanUseBigSkill)
        {
            h.UseBigSkill();
        }
        _RefreshSkillNumbers();
        mNextSkillTime = Time.time + KSkillInterval;
    }

    public List<HeroItem> GetHeroByElementType(int type)
    {
        List<HeroItem> list = new List<HeroItem>();
        for (int i = 0; i < mHeroItems.Length; i++)
        {
            if (mHeroItems[i] != null && mHeroItems[i].mElementType == type)
            {
                list.Add(mHeroItems[i]);
            }
        }
        return list;
    }

    /// <summary>
    /// A merged group: the heroes of its element gain attack (and energy); hearts gather
    /// recovery for the team.
    /// </summary>
    public void OnElementMerge(int type, bool aoe, int mergeCount)
    {
        if (type == (int)Msg.TElement.Eheart)
        {
            HpManager.sInstance.OnHeartMerge(mergeCount);
            return;
        }
        List<HeroItem> heroes = GetHeroByElementType(type);
        for (int i = 0; i < heroes.Count; i++)
        {
            heroes[i].OnElementMerge(type, aoe, mergeCount);
        }
    }

    public void OnCombo(int totalCombo)
    {
        for (int i = 0; i < mHeroItems.Length; i++)
        {
            if (mHeroItems[i] != null)
            {
                mHeroItems[i].OnCombo(totalCombo);
            }
        }
        HpManager.sInstance.OnCombo(totalCombo);
    }

    public void OnRound(bool initBattle)
    {
        for (int i = 0; i < mHeroItems.Length; i++)
        {
            if (mHeroItems[i] != null)
            {
                mHeroItems[i].OnRound(initBattle);
            }
        }
    }

    public void OnRound_Start(bool initBattle)
    {
        for (int i = 0; i < mHeroItems.Length; i++)
        {
            if (mHeroItems[i] != null)
            {
                mHeroItems[i].OnRound_Start(initBattle);
            }
        }
    }

    public void RestoreData()
    {
        for (int i = 0; i < mHeroItems.Length; i++)
        {
            if (mHeroItems[i] != null)
            {
                mHeroItems[i].RestoreData();
                mHeroItems[i].RestoreUI();
            }
        }
    }
}
