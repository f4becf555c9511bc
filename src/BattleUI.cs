using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using ZaldeVex;

/// <summary>
/// The battle's own UI and its course (child BattleUI of Prefabs/Battle/Battle): builds the team,
/// the HP pool and the first wave of XRole.mCurBattleID, shows the round banner and wave progress,
/// moves on to the next wave, ends the battle with EndBattleR and shows the results, and pauses.
/// </summary>
public class BattleUI : MonoBehaviour
{
    /// <summary>
    /// Posted by EnemyContainer: a new wave was built (hidden), its HP bars are shown. The values
    /// stay clear of the other notification ids.
    /// </summary>
    public enum EBattleUI
    {
        E_PlayRoundUI = 60001,
        E_PlaySlider = 60002,
    }

    const int KTeamSize = 5;

    public static BattleUI sInstance;

    /// <summary>
    /// Layer of the hero shots: the same local space as the hero cards (HeroContainer's).
    /// </summary>
    public Transform KCanvas;
    public Button mPauseBtn;
    public Images mPauseBtnImage;
    public GameObject mRoundBanner;
    public Texts mRoundLabel;
    public Texts mWaveLabel;
    public Images mWaveProgress;

    /// <summary>The current wave, from 1.</summary>
    [HideInInspector]
    public int mCurCustoms = 1;

    Config.battle.Types.Record mBattleRecord;
    BattleFormationInfo mFormationInfo = new BattleFormationInfo();
    bool mIsEnd;
    bool mIsPaused;

    void Awake()
    {
        sInstance = this;
        mPauseBtn.onClick.AddListener(OnPauseClick);
        mRoundBanner.SetActive(false);
    }

    void OnEnable()
    {
        UINotificationCenter.Instance().AddEventHandler((int)EBattleUI.E_PlayRoundUI, OnPlayRoundUI);
        UINotificationCenter.Instance().AddEventHandler((int)EBattleUI.E_PlaySlider, OnPlaySlider);
    }

    void OnDisable()
    {
        UINotificationCenter.Instance().RemoveEventHandler((int)EBattleUI.E_PlayRoundUI, OnPlayRoundUI);
        UINotificationCenter.Instance().RemoveEventHandler((int)EBattleUI.E_PlaySlider, OnPlaySlider);
    }

    void OnDestroy()
    {
        if (sInstance == this)
        {
            sInstance = null;
        }
        Time.timeScale = 1f;
    }

    /// <summary>
    /// Called by FightManager.OnEnable before it reads the heroes and enemies: wave 1, the team in
    /// HeroContainer, the team HP, the first wave shown at once, then the start mask fades.
    /// </summary>
    public void InitItem()
    {
        mIsEnd = false;
        mIsPaused = false;
        mCurCustoms = 1;
        XRole role = MonoSingleton<XRole>.instance;
        mBattleRecord = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.battle>(), role.mCurBattleID);

        _InitTeam(role);
        HpManager.sInstance.RefreshBaseRecoveryAndMaxHP(true);
        EnemyContainer.sInstance.InitItem(true);
        _PlayRoundUI();
        mWaveProgress.fillAmount = (float)mCurCustoms / _WaveNums();

        Images mask = XCanvas.Instance.mStartBattleMask;
        mask.DOFade(0f, 0.5f).OnComplete(() => { mask.gameObject.SetActive(false); });

        if (role.IsNewbieBattle())
        {
            SUIFW.UIManager.GetInstance().ShowUIForms("BattleNewbieTipUIForm");
        }
    }

    /// <summary>
    /// The current formation (HeroIds[4] is the captain) and the chosen ally's leading hero.
    /// </summary>
    void _InitTeam(XRole role)
    {
        Msg.Formation f = role.GetFormation(XTeams.sCurFormationIndex);
        BattleFormationInfo info = new BattleFormationInfo();
        info.formation = f;
        info.heroItems = new List<ItemDynamicData>();
        List<ItemDynamicData> heroes = new List<ItemDynamicData>();
        for (int i = 0; i < KTeamSize; i++)
        {
            ItemDynamicData d = null;
            int id = f != null && i < f.HeroIds.Count ? f.HeroIds[i] : 0;
            if (id > 0)
            {
                Msg.Item item = role.GetItem(Msg.TItemType.Ehero, id);
                if (item != null)
                {
                    d = role.GetDynamicData(item);
                }
            }
            heroes.Add(d);
            if (d != null)
            {
                info.heroItems.Add(d);
                info.teamAtk += d.mAttack;
                info.teamDef += d.mHp;
                info.teamCardNums++;
                info.teamCarTotalStar += d.mRecord.CurStar;
            }
        }

        ItemDynamicData ally = null;
        Msg.RoleBriefInfo supporter = role.mCurSupporter;
        if (supporter != null && supporter.HeadID > 0)
        {
            ally = role.GetDynamicData(new Msg.Item { Type = Msg.TItemType.Ehero, StaticId = supporter.HeadID, PowerupLevel = supporter.HeadLv, AwakenLevel = supporter.HeadAwakenLv });
            info.allyAtk = ally.mAttack;
            info.allyDef = ally.mHp;
        }
        mFormationInfo = info;
        HeroContainer.sInstance.InitItem(heroes, XConsts.KCaptainIndex, ally);
    }

    int _WaveNums()
    {
        return mBattleRecord != null ? Mathf.Max(1, mBattleRecord.WaveNums.Count) : 1;
    }

    void _PlayRoundUI()
    {
        int waves = _WaveNums();
        mWaveLabel.text = mCurCustoms + "/" + waves;
        mRoundLabel.text = string.Format(Translator.Get("ROUNDFMT", "ROUND {0}/{1}"), mCurCustoms, waves);
        mRoundBanner.SetActive(true);
        mRoundBanner.transform.localScale = Vector3.one * 0.3f;
        DOTween.Sequence()
            .Append(mRoundBanner.transform.DOScale(1f, 0.3f).SetEase(Ease.OutBounce))
            .InsertCallback(1.5f, () => { mRoundBanner.SetActive(false); });
    }

    /// <summary>
    /// A new wave was built: banner, and FightManager reloads its enemies.
    /// </summary>
    void OnPlayRoundUI(object sender, EventArgs e)
    {
        _PlayRoundUI();
        UINotificationCenter.Instance().PostNotification((int)EGameNotification.onChangeWaveNums);
    }

    void OnPlaySlider(object sender, EventArgs e)
    {
        mWaveProgress.DOFillAmount((float)mCurCustoms / _WaveNums(), 0.5f);
    }

    /// <summary>
    /// The wave's last enemy is gone. After the last wave the battle is won (true); otherwise the
    /// camera moves on and the next wave comes in (false), blocking the board until it has.
    /// </summary>
    public bool OnWaveClear()
    {
        if (mIsEnd)
        {
            return true;
        }
        if (mCurCustoms >= _WaveNums())
        {
            ReqEndBattle(1, GridManager.sInstance.mRoundNums, FightManager.sInstance.mLootNums);
            return true;
        }
        mCurCustoms++;
        EnemyContainer.sInstance.IsFlyCardState = true;
        if (CameraManager.sInstance != null)
        {
            CameraManager.sInstance.Advance();
        }
        else
        {
            EnemyContainer.sInstance.PreEntercustoms();
            EnemyContainer.sInstance.Entercustoms();
        }
        return false;
    }

    /// <summary>
    /// Ends the battle once: EndBattleR with the result and the team's figures; the answer is kept
    /// in XRole.mEndBattleA (stamped for the map's level nodes) and shown by EndBattleUIForm.
    /// </summary>
    public void ReqEndBattle(int win, int roundNums, int lootNums)
    {
        if (mIsEnd)
        {
            return;
        }
        mIsEnd = true;
        SetPauseBtnImages(false);
        mPauseBtn.interactable = false;

        XRole role = MonoSingleton<XRole>.instance;
        GridManager gm = GridManager.sInstance;
        BattleFormationInfo info = mFormationInfo;
        Msg.EndBattleR req = new Msg.EndBattleR
        {
            BattleId = role.mCurBattleID,
            Win = win,
            RoundNums = roundNums,
            LootCardNums = lootNums,
            AvgCombo = gm.mTotalComboSumForLog / Mathf.Max(1, roundNums),
            Seconds = (int)(Time.time - gm.mStartTimeSeconds),
            TeamAtk = info.teamAtk,
            TeamDef = info.teamDef,
            TeamCardNums = info.teamCardNums,
            TeamCarTotalStar = info.teamCarTotalStar,
            AllyAtk = info.allyAtk,
            AllyDef = info.allyDef,
        };

        MainClient mc = MainClient.instance;
        if (!mc.Connected)
        {
            _OnEndBattleA(win, new Msg.EndBattleA { BattleId = req.BattleId });
            return;
        }
        StartCoroutine(mc.IE_DoRequest(Msg.MsgType.TheEndBattleA,
            () => mc.SendBMsg(Packer.PackMsg(req, Msg.MsgType.TheEndBattleR)),
            (byte[] b) =>
            {
                Msg.EndBattleA a = new Msg.EndBattleA();
                Packer.UnpackMsg(b, a);
                _OnEndBattleA(win, a);
            }));
    }

    void _OnEndBattleA(int win, Msg.EndBattleA a)
    {
        if (a.Err != 0)
        {
            AnimationEffect.ShowTips(a.ErrStr);
        }
        XRole role = MonoSingleton<XRole>.instance;
        role.mEndBattleA = a;
        role.mEventTime[NotificationMsg.EndBattle] = XTools.GetTimeStamp();
        UINotificationCenter.Instance().PostNotification((int)NotificationMsg.EndBattle);

        EndBattleUIForm form = SUIFW.UIManager.GetInstance().ShowUIForms("EndBattleUIForm") as EndBattleUIForm;
        form.Refresh(win, a);
    }

    void OnPauseClick()
    {
        if (mIsEnd || mIsPaused)
        {
            return;
        }
        SetPauseBtnImages(true);
        SUIFW.UIManager.GetInstance().ShowUIForms("PauseUIForm");
    }

    /// <summary>
    /// Pauses (time stops under PauseUIForm) or resumes the battle, with the button's art.
    /// </summary>
    public void SetPauseBtnImages(bool paused)
    {
        mIsPaused = paused;
        Time.timeScale = paused ? 0f : 1f;
        mPauseBtnImage.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/BattleUI", paused ? "BattleResume" : "BattlePause");
    }
}
