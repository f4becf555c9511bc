using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.Purchasing;
using Msg;
using ZaldeVex;

/// <summary>
/// The player's state as the server last sent it, the lookups over it and the config tables, and
/// every request to the server. RoleInfo is created once at the first login and from then on only
/// updated in place, because screens cache it and its lists (GuildManager, GuildUIForm, the friend
/// lists...). Answers are applied before the caller's callback runs; the callback runs only on
/// success.
/// </summary>
public class XRole : MonoSingleton<XRole>
{
    public enum TLoginFrom
    {
        ELoginFrom_LoginScene,
        ELoginFrom_CurPos,
    }

    #region 状态

    /// <summary>
    /// Null until the first RoleInfoA; the same object for the rest of the process.
    /// </summary>
    public RoleInfo RoleInfo { get; private set; }

    /// <summary>
    /// While set, GetItem, GetItemAnyway, GetItemsByItemType, GetSortedListByItemType and
    /// GetFormation read this role instead of the player's own.
    /// </summary>
    public RoleInfo OtherRoleInfo { get; set; }

    public Clan Clan { get { return RoleInfo == null ? null : RoleInfo.Clan; } }

    public List<Msg.MailItem> mMails = new List<Msg.MailItem>();
    public int GetMailCount { get { return mMails.Count; } }
    /// <summary>
    /// True while the inbox has to be fetched (MailListR) the next time it opens.
    /// </summary>
    public bool isNeedRefreshInbox = true;

    /// <summary>
    /// Friends; one list for the whole session (screens keep the reference).
    /// </summary>
    public List<RoleBriefInfo> RoleBriefInfoArry { get; } = new List<RoleBriefInfo>();
    /// <summary>
    /// Friend requests waiting for an answer; one list for the whole session.
    /// </summary>
    public RepeatedField<RequestEvent> ReqFriendList { get; } = new RepeatedField<RequestEvent>();

    public RepeatedField<SupportedItem> mSupportedItemArry = new RepeatedField<SupportedItem>();
    public RepeatedField<RoleBriefInfo> mSystemSupportRoleBriefInfoArry = new RepeatedField<RoleBriefInfo>();
    /// <summary>
    /// The helper picked for the battle being started, or null.
    /// </summary>
    public RoleBriefInfo mCurSupporter;
    public THeroGridType mCurHeroGridType;
    public ClanRecommendListA mClanRecommendList;

    /// <summary>
    /// When XRole last applied a change of each kind, in XTools.GetTimeStamp() seconds. Screens
    /// compare it with their own stamps to catch changes made while they were hidden.
    /// </summary>
    public Dictionary<NotificationMsg, long> mEventTime = new Dictionary<NotificationMsg, long>();

    public EndBattleA mEndBattleA = new EndBattleA();
    public int mCurBattleID;
    public int mCurSelectCampaign;

    /// <summary>
    /// Target of the login loading bar, 0..1.
    /// </summary>
    public float mNextFill;
    public bool mIsLoginSuccess;
    public bool mHasEverLogined;

    /// <summary>
    /// The server's unix time in seconds: its time at login plus the time elapsed since.
    /// </summary>
    public long CurServerTime { get { return XTools.GetTimeStamp() + mServerTimeOffset; } }

    long mServerTimeOffset;
    TLoginFrom mLoginFrom;
    bool mIsLogining;
    bool mKicked;
    bool mJoinPending;
    float mLoginRetryDelay;
    float mEnergyCheckTime;
    bool mEnergyPending;
    bool mIapInited;

    const float KLoginRetryDelay = 2.5f;
    const int KMaxClanEvents = 50;
    const int KFormationCount = 6;
    const int KFormationSize = 5;
    /// <summary>
    /// Fodder of the target hero's element gives this much more exp, in percent.
    /// </summary>
    const int KAffinityBonus100 = 50;
    const string KChannelType = "tourist";

    static readonly TGuideBit[] KGuideOrder = { TGuideBit.EguideChooseHero, TGuideBit.EguideSetLeader, TGuideBit.EguideStartCampaign };

    #endregion

    public override void Init()
    {
        base.Init();
        RegisterPushes();
    }

    void Update()
    {
        // Energy refills are asked of the server once their fill time has passed.
        if (!mIsLoginSuccess || RoleInfo == null || !MainClient.instance.Connected) return;
        mEnergyCheckTime -= Time.deltaTime;
        if (mEnergyCheckTime > 0) return;
        mEnergyCheckTime = 2f;
        long now = CurServerTime;
        foreach (var e in RoleInfo.ExtendInfo.Energies)
        {
            if (e.Cur < e.Max && e.NextFillTime > 0 && now >= e.NextFillTime)
            {
                ReqChangeEnergy(e.Type);
                break;
            }
        }
    }

    #region 登录

    /// <summary>
    /// Connects and logs in: version check, tables, device login, role, friends, friend requests.
    /// A login already running goes on (and retries by itself after a failure).
    /// </summary>
    public void Relogin(TLoginFrom from)
    {
        if (mIsLogining)
        {
            // A login scene waits for the outcome, so it wins over a silent reconnect.
            if (from == TLoginFrom.ELoginFrom_LoginScene) mLoginFrom = from;
            return;
        }
        if (mKicked)
        {
            AnimationEffect.ShowTips(Translator.Get("OTHER_LOGIN", "Your account has logged in on another device."));
            return;
        }
        mLoginFrom = from;
        mIsLogining = true;
        StartCoroutine(IE_Relogin());
    }

    IEnumerator IE_Relogin()
    {
        while (true)
        {
            bool? result = null;
            yield return IE_LoginOnce(r => result = r);
            if (result.HasValue)
            {
                mIsLogining = false;
                if (result.Value) OnLoginDone();
                yield break;
            }
            // Failed on the way: drop the connection quietly and try again after a pause.
            MainClient.instance.Disconnect();
            yield return new WaitForSeconds(Math.Max(mLoginRetryDelay, KLoginRetryDelay));
            mLoginRetryDelay = 0;
        }
    }

    /// <summary>
    /// One pass of the login. done(true) on success, done(false) when it must stop (client too
    /// old); not called when it should be retried.
    /// </summary>
    IEnumerator IE_LoginOnce(Action<bool> done)
    {
        var mc = MainClient.instance;
        mIsLoginSuccess = false;
        mc.Disconnect();
        LoginScene scene = XTools.GetScene<LoginScene>() ?? new LoginScene();
        mNextFill = Math.Max(mNextFill, 0.05f);
        yield return mc.IE_Connect(scene.IP_MAIN, (short)scene.Port);
        if (!mc.Connected) yield break;
        mNextFill = Math.Max(mNextFill, 0.1f);

        VersionCheckA ver = null;
        bool ok = false;
        yield return IE_Step(mc.IE_VersionCheck(a => ver = a), b => ok = b);
        if (!ok || ver == null) yield break;
        if (ver.Err != 0)
        {
            var form = SUIFW.UIManager.GetInstance().ShowUIForms("XUpdateRequired") as XUpdateRequired;
            if (form != null) form.Refresh(ver.Url);
            done(false);
            yield break;
        }
        mNextFill = Math.Max(mNextFill, 0.2f);

        var names = CfgMgr.TableNames;
        for (int i = 0; i < names.Count; i++)
        {
            yield return IE_Step(mc.IE_UpdateTable(names[i], null), b => ok = b);
            if (!ok) yield break;
            mNextFill = Math.Max(mNextFill, 0.2f + 0.5f * (i + 1) / names.Count);
        }

        string region = System.Globalization.CultureInfo.CurrentCulture.Name;
        yield return IE_Step(mc.IE_DeviceLogin(XTools.GetUDID(), region, KChannelType, string.Empty), b => ok = b);
        if (!ok) yield break;
        mNextFill = Math.Max(mNextFill, 0.75f);

        RoleInfoA roleA = null;
        yield return IE_Step(Ask<RoleInfoA>(MsgType.TheRoleInfoA, new RoleInfoR { VersionInfo = VersionInfo() }, MsgType.TheRoleInfoR, a => roleA = a), r => ok = r);
        if (!ok || roleA == null) yield break;
        if (roleA.Info == null)
        {
            // No role yet (the server asks to retry later).
            mLoginRetryDelay = roleA.RetrySeconds;
            yield break;
        }
        if (roleA.LoginServerTime > 0) mServerTimeOffset = roleA.LoginServerTime - XTools.GetTimeStamp();
        ApplyChanges(() => SetRoleInfo(roleA.Info));
        mNextFill = Math.Max(mNextFill, 0.85f);

        FriendListA friendA = null;
        yield return IE_Step(Ask<FriendListA>(MsgType.TheFriendListA, new FriendListR { Version = 0 }, MsgType.TheFriendListR, a => friendA = a), r => ok = r);
        if (!ok || friendA == null) yield break;
        if (friendA.Err != 0)
        {
            AnimationEffect.ShowTips(friendA.ErrStr);
        }
        else
        {
            RoleBriefInfoArry.Clear();
            if (friendA.Friends != null) RoleBriefInfoArry.AddRange(friendA.Friends.BriefInfos);
        }
        mNextFill = Math.Max(mNextFill, 0.92f);

        RequestListA reqA = null;
        yield return IE_Step(Ask<RequestListA>(MsgType.TheRequestListA, new RequestListR { Version = 0 }, MsgType.TheRequestListR, a => reqA = a), r => ok = r);
        if (!ok || reqA == null) yield break;
        if (reqA.Err != 0)
        {
            AnimationEffect.ShowTips(reqA.ErrStr);
        }
        else
        {
            ReqFriendList.Clear();
            ReqFriendList.Add(reqA.Requests);
        }
        done(true);
    }

    /// <summary>
    /// Runs one step of the login and reports whether it finished with the connection still up.
    /// IE_DoRequest waits without end for its answer, so the step is watched from outside and
    /// given up when the connection drops.
    /// </summary>
    IEnumerator IE_Step(IEnumerator step, Action<bool> result)
    {
        bool finished = false;
        StartCoroutine(IE_Then(step, () => finished = true));
        while (!finished && MainClient.instance.Connected) yield return null;
        result(finished && MainClient.instance.Connected);
    }

    IEnumerator IE_Then(IEnumerator step, Action then)
    {
        yield return step;
        then();
    }

    void OnLoginDone()
    {
        mIsLoginSuccess = true;
        mHasEverLogined = true;
        mNextFill = 1f;
        isNeedRefreshInbox = true;
        mEnergyPending = false;
        // A reconnect from the hub or a battle stays where the player is; the screens re-read the
        // refreshed role.
        if (mLoginFrom == TLoginFrom.ELoginFrom_CurPos && (XTools.GetScene<MainScene>() != null || XTools.GetScene<BattleScene>() != null))
        {
            RefreshAllViews();
            return;
        }
        LoginScene.GotoLoginOrMain();
    }

    VersionCheckR VersionInfo()
    {
        return new VersionCheckR
        {
            Main = XConsts.main_version,
            Minor = XConsts.minor_version,
            Build = XConsts.build_version,
            Platform = Application.platform == RuntimePlatform.Android ? 0 : 1
        };
    }

    public bool IsNewbieBattle()
    {
        return RoleInfo != null && RoleInfo.PassedFirstBattle == 0;
    }

    /// <summary>
    /// The first three battles of the main campaign's first section, which show board hints.
    /// </summary>
    public bool IsFirstSomeBattle()
    {
        var b = GetBattleRecord(mCurBattleID);
        if (b == null || b.CampaignId != (int)TCampaignID.EcampaignIdMainCampaign) return false;
        var c = GetCampaignRecordByID(b.CampaignId);
        bool firstSection = b.SectionId == 1 || (c != null && c.SectionIds.Count > 0 && c.SectionIds[0] == b.SectionId);
        return firstSection && b.LevelId <= 3;
    }

    #endregion

    #region 新手引导

    /// <summary>
    /// The first tutorial step not done yet, or EguideNone.
    /// </summary>
    public TGuideBit CurGuideBit()
    {
        if (RoleInfo == null) return TGuideBit.EguideNone;
        foreach (var bit in KGuideOrder)
        {
            if (!IsGuideDone(bit)) return bit;
        }
        return TGuideBit.EguideNone;
    }

    public bool IsGuideDone(TGuideBit bit)
    {
        return RoleInfo != null && (RoleInfo.GuideBits & (int)bit) != 0;
    }

    void SetGuideDone(TGuideBit bit)
    {
        if (RoleInfo == null || IsGuideDone(bit)) return;
        RoleInfo.GuideBits |= (int)bit;
        Send(new NotifyGuideBitChangeR { DoneBit = bit }, MsgType.TheNotifyGuideBitChangeR);
    }

    /// <summary>
    /// The store's hint on the base packs: the player can afford the first one and has fewer
    /// heroes than a team holds.
    /// </summary>
    public bool CanShowBasePackNewbieRect()
    {
        if (RoleInfo == null || CurGuideBit() == TGuideBit.EguideChooseHero) return false;
        if (GetItemsByItemType(TItemType.Ehero).Count >= KFormationSize) return false;
        var chest = CfgMgr.GetTable<Config.chest>().Records.FirstOrDefault(r => r.Id == XConsts.BASE_PACK_ID[0]);
        if (chest == null || RoleInfo.Level < chest.NeedLevel) return false;
        return GetItemNum((TItemType)chest.ConsumeType, chest.ConsumeId) >= chest.ConsumeNum;
    }

    #endregion

    #region 物品

    RoleInfo ItemRole { get { return OtherRoleInfo ?? RoleInfo; } }

    static RepeatedField<Item> Group(RoleInfo role, TItemType t, bool create)
    {
        if (role == null || role.ExtendInfo == null) return null;
        foreach (var g in role.ExtendInfo.ItemsAry)
        {
            if (g.DispatchId == (int)t) return g.ItemAry;
        }
        if (!create) return null;
        var items = new Items { DispatchId = (int)t };
        role.ExtendInfo.ItemsAry.Add(items);
        return items.ItemAry;
    }

    public Item GetItem(TItemType t, int id)
    {
        return FindItem(ItemRole, t, id);
    }

    static Item FindItem(RoleInfo role, TItemType t, int id)
    {
        var g = Group(role, t, false);
        return g == null ? null : g.FirstOrDefault(i => i.Id == id);
    }

    /// <summary>
    /// Never null: an item not owned comes back as a temporary one with Nums 0. Stackable items
    /// (loot, catalysts) are keyed by their static id.
    /// </summary>
    public Item GetItemAnyway(TItemType t, int id)
    {
        return GetItem(t, id) ?? new Item { Type = t, Id = id, StaticId = id, Nums = 0, PowerupLevel = 1 };
    }

    public int GetItemNum(TItemType t, int id)
    {
        if (RoleInfo == null) return 0;
        switch (t)
        {
            case TItemType.Egold: return RoleInfo.Gold;
            case TItemType.Egem: return RoleInfo.Gem;
            case TItemType.Eexp: return RoleInfo.Exp;
            case TItemType.EvipXp: return RoleInfo.VipXp;
        }
        if ((int)t >= (int)TItemType.EpveEnergy) return GetEnergy(t).Cur;
        return GetItemAnyway(t, id).Nums;
    }

    public List<Item> GetItemsByItemType(TItemType t)
    {
        var g = Group(ItemRole, t, false);
        return g == null ? new List<Item>() : new List<Item>(g);
    }

    /// <summary>
    /// Owned items of type t that pass filter, ordered by power (ties by static id, then id).
    /// keepOrder is accepted for the callers' signature; the order is always the same.
    /// </summary>
    public List<Item> GetSortedListByItemType(TItemType t, TSortType sortType, TSortOrder order, Func<Item, bool> filter = null, bool keepOrder = true)
    {
        var list = GetItemsByItemType(t);
        if (filter != null) list = list.Where(filter).ToList();
        var power = new Dictionary<Item, int>();
        foreach (var it in list) power[it] = GetDynamicData(it).mPwr;
        int sign = order == TSortOrder.EAsc ? 1 : -1;
        list.Sort((a, b) =>
        {
            int c = power[a].CompareTo(power[b]) * sign;
            if (c == 0) c = a.StaticId.CompareTo(b.StaticId);
            if (c == 0) c = a.Id.CompareTo(b.Id);
            return c;
        });
        return list;
    }

    public Item CreateTempItemByAwardItem(AwardItem a)
    {
        return new Item { Type = a.AwardType, Id = a.AwardId, StaticId = a.AwardId, Nums = a.AwardNum, PowerupLevel = Math.Max(1, a.PowerupLevel) };
    }

    public Config.item.Types.Record _GetStaticItem(int staticId)
    {
        return CfgMgr.GetRecordById(CfgMgr.GetTable<Config.item>(), staticId);
    }

    /// <summary>
    /// Stats of an item from its static record, its level and its awakening; a pure function of
    /// the item, so callers may pass clones with another level.
    /// </summary>
    public ItemDynamicData GetDynamicData(Item item)
    {
        var r = _GetStaticItem(item.StaticId);
        int lv = Math.Max(1, item.PowerupLevel) - 1;
        long scale = 100 + item.AwakenLevel * AwakenScale100();
        return new ItemDynamicData
        {
            mItem = item,
            mRecord = r,
            mAttack = (int)((r.AtkBase100 + (long)r.AtkAdd100 * lv) * scale / 10000),
            mRecovery = (int)((r.RecBase100 + (long)r.RecAdd100 * lv) * scale / 10000),
            mHp = (int)((r.HpBase100 + (long)r.HpAdd100 * lv) * scale / 10000),
            mPwr = (int)((r.PwrBase100 + (long)r.PwrAdd100 * lv) * scale / 10000),
        };
    }

    static int AwakenScale100()
    {
        var c = CfgMgr.GetTable<Config.consts>().Records;
        return c.Count > 0 ? c[0].KHeroUpgradeAddScale100 : 0;
    }

    /// <summary>
    /// The effect text of a relic: the descriptions of its skills, or its own description.
    /// </summary>
    public string GetGearDesc(Item item)
    {
        var d = GetDynamicData(item);
        var sd = d.SkillData;
        var lines = new List<string>();
        if (sd.mLeaderSkill != null) lines.Add(sd.mLeaderSkill.GetDesc());
        if (sd.mActiveSkill != null) lines.Add(sd.mActiveSkill.GetDesc());
        foreach (var s in sd.mPassiveSkills) lines.Add(s.GetDesc());
        lines.RemoveAll(string.IsNullOrEmpty);
        if (lines.Count == 0) return Translator.Get(d.mRecord.Des, d.mRecord.Des);
        return string.Join("\n", lines);
    }

    /// <summary>
    /// Awakening cost, counted in the awaken-money loot item.
    /// </summary>
    public int GetAwakenMoney(Item item)
    {
        return _GetStaticItem(item.StaticId).AwakenBase * (item.AwakenLevel + 1);
    }

    /// <summary>
    /// Gold cost of evolving (crafting) an item.
    /// </summary>
    public int GetEvolveMoney(Item item)
    {
        return _GetStaticItem(item.StaticId).MaterialGeneral;
    }

    public Formation GetFormation(int index)
    {
        var role = ItemRole;
        if (role != null && role.ExtendInfo != null && index >= 0 && index < role.ExtendInfo.Formations.Count)
        {
            return role.ExtendInfo.Formations[index];
        }
        return EmptyFormation(index);
    }

    static Formation EmptyFormation(int index)
    {
        var f = new Formation { Name = "TEAM " + (index + 1) };
        for (int i = 0; i < KFormationSize; i++)
        {
            f.HeroIds.Add(0);
            f.GearIds.Add(0);
        }
        return f;
    }

    #endregion

    #region 经验和等级

    /// <summary>
    /// Rows of the exp table for an item type (hero_exp, gear_exp, or the role's exp): level, exp
    /// from it to the next level, total exp to reach it.
    /// </summary>
    static List<(int Id, int Need, int Total)> ExpRows(TItemType t)
    {
        var rows = new List<(int Id, int Need, int Total)>();
        if (t == TItemType.Ehero)
            foreach (var r in CfgMgr.GetTable<Config.hero_exp>().Records) rows.Add((r.Id, r.NeedExp, r.NeedTotalExp));
        else if (t == TItemType.Eexp)
            foreach (var r in CfgMgr.GetTable<Config.exp>().Records) rows.Add((r.Id, r.NeedExp, r.NeedTotalExp));
        else
            foreach (var r in CfgMgr.GetTable<Config.gear_exp>().Records) rows.Add((r.Id, r.NeedExp, r.NeedTotalExp));
        rows.Sort((a, b) => a.Id.CompareTo(b.Id));
        return rows;
    }

    static int TotalExpAt(List<(int Id, int Need, int Total)> rows, int level)
    {
        foreach (var r in rows)
        {
            if (r.Id == level) return r.Total;
        }
        return 0;
    }

    /// <summary>
    /// Exp from level to level + 1 (at least 1, it is a divisor).
    /// </summary>
    static int NeedExpAfter(List<(int Id, int Need, int Total)> rows, int level)
    {
        foreach (var r in rows)
        {
            if (r.Id == level) return Math.Max(1, r.Need > 0 ? r.Need : TotalExpAt(rows, level + 1) - r.Total);
        }
        return 1;
    }

    static int LevelOfTotal(List<(int Id, int Need, int Total)> rows, long total, int cap)
    {
        int level = 1;
        foreach (var r in rows)
        {
            if (r.Id <= cap && r.Total <= total && r.Id > level) level = r.Id;
        }
        return level;
    }

    /// <summary>
    /// The role's total exp as a rank, the exp into that rank and the exp the rank needs.
    /// </summary>
    public void CalLevelAndExp(int totalExp, out int cur, out int max, out int rank)
    {
        var rows = ExpRows(TItemType.Eexp);
        rank = LevelOfTotal(rows, totalExp, int.MaxValue);
        max = NeedExpAfter(rows, rank);
        cur = Math.Min(max, Math.Max(0, totalExp - TotalExpAt(rows, rank)));
    }

    public int GetHeroOrGearNextExp(Item item)
    {
        return NeedExpAfter(ExpRows(item.Type), Math.Max(1, item.PowerupLevel));
    }

    /// <summary>
    /// The level an item reaches with exp more, capped at its maximum level (maxLevel). Callers
    /// read the record's Id as the level.
    /// </summary>
    public Config.hero_exp.Types.Record GetHeroUpToLevel(Item item, int exp, out int maxLevel)
    {
        var rows = ExpRows(item.Type);
        maxLevel = XGameConfig.Instance.MaxLevelOfStaticItem(_GetStaticItem(item.StaticId));
        int lv = Math.Max(1, item.PowerupLevel);
        long total = (long)TotalExpAt(rows, lv) + item.RemainExp + exp;
        int to = Math.Max(lv, LevelOfTotal(rows, total, maxLevel));
        return new Config.hero_exp.Types.Record { Id = to, NeedExp = NeedExpAfter(rows, to), NeedTotalExp = TotalExpAt(rows, to) };
    }

    /// <summary>
    /// Exp that fodder items (owned items of the target's type, by id) and loot exp cards (by
    /// static id, once per occurrence) give the target: x = total (for cost and level), y = base
    /// exp shown, z = affinity bonus for fodder of the target hero's element.
    /// </summary>
    public Vector3Int GetHeroOrGearExpProvided(Item target, List<int> fodderIds, List<int> lootIds)
    {
        var element = _GetStaticItem(target.StaticId).ElementType;
        int exp = 0;
        int bonus = 0;
        var records = new List<Config.item.Types.Record>();
        if (fodderIds != null)
        {
            foreach (var id in fodderIds)
            {
                var it = GetItem(target.Type, id);
                if (it != null) records.Add(_GetStaticItem(it.StaticId));
            }
        }
        if (lootIds != null)
        {
            foreach (var id in lootIds) records.Add(_GetStaticItem(id));
        }
        foreach (var r in records)
        {
            exp += r.ExpProvide;
            if (target.Type == TItemType.Ehero && r.ElementType == element) bonus += r.ExpProvide * KAffinityBonus100 / 100;
        }
        return new Vector3Int(exp + bonus, exp, bonus);
    }

    #endregion

    #region 体力

    /// <summary>
    /// Never null: an energy type the role lacks comes back empty.
    /// </summary>
    public Energy GetEnergy(TItemType t)
    {
        if (RoleInfo != null)
        {
            foreach (var e in RoleInfo.ExtendInfo.Energies)
            {
                if (e.Type == t) return e;
            }
        }
        return new Energy { Type = t };
    }

    /// <summary>
    /// When PVE energy will be full, as text.
    /// </summary>
    public string GetPveEnergyAddTimeFullStr()
    {
        var e = GetEnergy(TItemType.EpveEnergy);
        if (e.Cur >= e.Max) return Translator.Get("STAMINA_IS_FULL", "Stamina is full");
        long secs = Math.Max(0, e.NextFillTime - CurServerTime) + (long)Math.Max(0, e.Max - e.Cur - 1) * e.FillInterval;
        var span = TimeSpan.FromSeconds(secs);
        string time = string.Format("{0:D2}:{1:D2}:{2:D2}", (int)span.TotalHours, span.Minutes, span.Seconds);
        return string.Format(Translator.Get("STAMINA_FULL_INFMT", "Stamina full in {0}"), time);
    }

    void SetEnergy(Energy e)
    {
        if (e == null) return;
        var list = RoleInfo.ExtendInfo.Energies;
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].Type == e.Type)
            {
                list[i] = e;
                return;
            }
        }
        list.Add(e);
    }

    /// <summary>
    /// Asks the server for an energy whose fill time has passed; no screen lock, one at a time.
    /// </summary>
    void ReqChangeEnergy(TItemType t)
    {
        if (mEnergyPending) return;
        mEnergyPending = true;
        StartCoroutine(Ask<ChangeEnergyA>(MsgType.TheChangeEnergyA, new ChangeEnergyR { Type = t }, MsgType.TheChangeEnergyR, a =>
        {
            mEnergyPending = false;
            if (a.Err == 0 && RoleInfo != null) ApplyChanges(() => SetEnergy(a.Data));
        }, false));
    }

    #endregion

    #region 关卡

    public Config.battle.Types.Record GetBattleRecord(int battleId)
    {
        return CfgMgr.GetTable<Config.battle>().Records.FirstOrDefault(r => r.Id == battleId);
    }

    public Config.campaign.Types.Record GetCampaignRecordByID(int campaignId)
    {
        return CfgMgr.GetTable<Config.campaign>().Records.FirstOrDefault(r => r.CampaignId == campaignId);
    }

    /// <summary>
    /// The player's progress in a campaign; never null.
    /// </summary>
    public Msg.CampaignData CampaignData(int campaignId)
    {
        var data = RoleInfo == null ? null : RoleInfo.CampaignInfo.CampaignDatas.FirstOrDefault(d => d.Id == campaignId);
        return data ?? new Msg.CampaignData { Id = campaignId };
    }

    public BattleActivity CampaignActiveData(int campaignId)
    {
        if (RoleInfo == null) return null;
        return RoleInfo.BattleActivities.Datas.FirstOrDefault(d => d.CampaignId == campaignId);
    }

    /// <summary>
    /// Event campaigns to show: all but those closed for good, and known to the campaign table.
    /// </summary>
    public List<int> GetShowCampainIds()
    {
        var ids = new List<int>();
        if (RoleInfo == null) return ids;
        foreach (var d in RoleInfo.BattleActivities.Datas)
        {
            if (d.IsCloseForever) continue;
            if (GetCampaignRecordByID(d.CampaignId) != null && !ids.Contains(d.CampaignId)) ids.Add(d.CampaignId);
        }
        ids.Sort();
        return ids;
    }

    public int GetCampaignMaxSectionByCampaignID(int campaignId)
    {
        var c = GetCampaignRecordByID(campaignId);
        return c == null ? 0 : c.SectionIds.Count;
    }

    /// <summary>
    /// Level count of a section (0-based index).
    /// </summary>
    public int GetSectionMaxLevel(int campaignId, int sectionIndex)
    {
        var c = GetCampaignRecordByID(campaignId);
        if (c == null || sectionIndex < 0 || sectionIndex >= c.LevelNums.Count) return 0;
        return c.LevelNums[sectionIndex];
    }

    /// <summary>
    /// x = furthest reachable section (1-based), y = reachable level in it (1-based), z = levels
    /// cleared. Progress is linear: the next level after the cleared ones is reachable.
    /// </summary>
    public Vector3Int GetNextLevelInfo(int campaignId)
    {
        int cleared = CampaignData(campaignId).LevelDatas.Count(l => l.Star > 0);
        var c = GetCampaignRecordByID(campaignId);
        if (c == null || c.LevelNums.Count == 0) return new Vector3Int(1, 1, cleared);
        int left = cleared;
        for (int s = 0; s < c.LevelNums.Count; s++)
        {
            if (left < c.LevelNums[s]) return new Vector3Int(s + 1, left + 1, cleared);
            left -= c.LevelNums[s];
        }
        int last = c.LevelNums.Count;
        return new Vector3Int(last, Math.Max(1, c.LevelNums[last - 1]), cleared);
    }

    /// <summary>
    /// Stars earned in a section (1-based index).
    /// </summary>
    public int GetHaveStarOfSection(int campaignId, int sectionIndex)
    {
        var c = GetCampaignRecordByID(campaignId);
        int sectionId = c != null && sectionIndex >= 1 && sectionIndex <= c.SectionIds.Count ? c.SectionIds[sectionIndex - 1] : sectionIndex;
        int stars = 0;
        foreach (var l in CampaignData(campaignId).LevelDatas)
        {
            var b = GetBattleRecord(l.BattleID);
            if (b != null && (b.SectionId == sectionId || b.SectionId == sectionIndex)) stars += l.Star;
        }
        return stars;
    }

    public int GetBattleStar(int battleId)
    {
        int star = 0;
        if (RoleInfo == null) return star;
        foreach (var d in RoleInfo.CampaignInfo.CampaignDatas)
        {
            foreach (var l in d.LevelDatas)
            {
                if (l.BattleID == battleId) star = Math.Max(star, l.Star);
            }
        }
        return star;
    }

    public int GetBattleStarAll(int campaignId)
    {
        return CampaignData(campaignId).LevelDatas.Sum(l => l.Star);
    }

    /// <summary>
    /// Event chests still on sale (chest id = GroupId * 100 + Tier).
    /// </summary>
    public List<ChestItem> GetActiveEventChestList()
    {
        if (RoleInfo == null) return new List<ChestItem>();
        long now = CurServerTime;
        return RoleInfo.ExtendInfo.ChestItems.Where(c => c.EndTime > now).ToList();
    }

    #endregion

    #region 好友和公会查询

    public RoleBriefInfo GetRoleBriefInfoByRoleInfoID(long id)
    {
        return RoleBriefInfoArry.Find(f => f.Id == id);
    }

    public RequestEvent HaveReqFriendByID(long id)
    {
        return ReqFriendList.FirstOrDefault(r => RequestRoleId(r) == id);
    }

    static long RequestRoleId(RequestEvent r)
    {
        if (r.ReqItem != null) return r.ReqItem.RoleId;
        return r.BriefInfo != null ? r.BriefInfo.Id : 0;
    }

    public RoleBriefInfo GetClanMember(long roleId)
    {
        if (Clan == null) return null;
        return Clan.Members.BriefInfos.FirstOrDefault(m => m.Id == roleId);
    }

    public bool IsLeaderOrViceLeader()
    {
        var me = RoleInfo == null ? null : GetClanMember(RoleInfo.Id);
        return me != null && me.Title >= TClanTitle.EviceLeader;
    }

    #endregion

    #region 角色数据的更新

    /// <summary>
    /// Fills what callers read without null checks: the clan with its lists, six formations of five
    /// slots, campaign data, activities, settings and limited-goods data.
    /// </summary>
    static RoleInfo Normalize(RoleInfo r)
    {
        if (r == null) return null;
        if (r.ExtendInfo == null) r.ExtendInfo = new RoleExtendInfo();
        var ex = r.ExtendInfo;
        if (ex.SettingData == null) ex.SettingData = new Settings();
        if (ex.GoodBuyDatas == null) ex.GoodBuyDatas = new LimitGoodBuyDatas();
        while (ex.Formations.Count < KFormationCount) ex.Formations.Add(EmptyFormation(ex.Formations.Count));
        foreach (var f in ex.Formations)
        {
            while (f.HeroIds.Count < KFormationSize) f.HeroIds.Add(0);
            while (f.GearIds.Count < KFormationSize) f.GearIds.Add(0);
        }
        if (r.CampaignInfo == null) r.CampaignInfo = new CampaignInfo();
        if (r.BattleActivities == null) r.BattleActivities = new BattleActivities();
        if (r.Clan == null) r.Clan = new Clan();
        NormalizeClan(r.Clan);
        return r;
    }

    static Clan NormalizeClan(Clan c)
    {
        if (c == null) return null;
        if (c.Profile == null) c.Profile = new ClanProfile();
        if (c.Members == null) c.Members = new RoleBriefInfoList();
        if (c.Events == null) c.Events = new ClanEvents();
        if (c.Applications == null) c.Applications = new ClanApplications();
        return c;
    }

    static void Refill<T>(RepeatedField<T> dst, IEnumerable<T> src)
    {
        dst.Clear();
        if (src != null) dst.Add(src);
    }

    /// <summary>
    /// The first RoleInfo becomes the role; every later one is copied into it.
    /// </summary>
    void SetRoleInfo(RoleInfo src)
    {
        Normalize(src);
        if (RoleInfo == null)
        {
            RoleInfo = src;
        }
        else
        {
            var r = RoleInfo;
            r.Id = src.Id;
            r.Level = src.Level;
            r.Exp = src.Exp;
            r.Gold = src.Gold;
            r.Gem = src.Gem;
            r.Name = src.Name;
            r.HeadID = src.HeadID;
            r.NextDailyResetTimeUTC = src.NextDailyResetTimeUTC;
            r.MailNums = src.MailNums;
            r.CardPackSize = src.CardPackSize;
            r.NationIndex = src.NationIndex;
            r.Intro = src.Intro;
            r.CanBeInviteByClan = src.CanBeInviteByClan;
            r.VipXp = src.VipXp;
            r.GemGiftNums = src.GemGiftNums;
            r.PassedFirstBattle = src.PassedFirstBattle;
            r.GuideBits = src.GuideBits;
            r.RenameTimes = src.RenameTimes;
            SetExtendInfo(src.ExtendInfo);
            Refill(r.CampaignInfo.CampaignDatas, src.CampaignInfo.CampaignDatas);
            Refill(r.BattleActivities.Datas, src.BattleActivities.Datas);
            SetClan(src.Clan);
        }
        SetAllDirty();
    }

    void SetExtendInfo(RoleExtendInfo src)
    {
        var ex = RoleInfo.ExtendInfo;
        KeepItemObjects(ex.ItemsAry, src.ItemsAry);
        Refill(ex.ItemsAry, src.ItemsAry);
        Refill(ex.Formations, src.Formations);
        Refill(ex.ShopBuyNums, src.ShopBuyNums);
        ex.SettingData = src.SettingData ?? new Settings();
        Refill(ex.Energies, src.Energies);
        ex.GoodBuyDatas = src.GoodBuyDatas ?? new LimitGoodBuyDatas();
        Refill(ex.ChestItems, src.ChestItems);
        Normalize(RoleInfo);
        SetAllDirty();
    }

    /// <summary>
    /// Screens keep the items they show (the hero details after a power-up, awakening or
    /// evolving): an item still owned keeps its object, updated in place.
    /// </summary>
    static void KeepItemObjects(RepeatedField<Items> own, RepeatedField<Items> src)
    {
        var was = new Dictionary<(int, int), Item>();
        foreach (var g in own) foreach (var it in g.ItemAry) was[(g.DispatchId, it.Id)] = it;
        foreach (var g in src)
        {
            for (int i = 0; i < g.ItemAry.Count; i++)
            {
                Item it;
                if (!was.TryGetValue((g.DispatchId, g.ItemAry[i].Id), out it)) continue;
                foreach (var f in Item.Descriptor.Fields.InDeclarationOrder()) f.Accessor.SetValue(it, f.Accessor.GetValue(g.ItemAry[i]));
                g.ItemAry[i] = it;
            }
        }
    }

    /// <summary>
    /// Copies a clan into the role's clan object and its lists (screens keep them); null empties
    /// it (no clan: Profile.ID 0).
    /// </summary>
    void SetClan(Clan src)
    {
        var c = NormalizeClan(RoleInfo.Clan);
        src = NormalizeClan(src) ?? NormalizeClan(new Clan());
        c.Profile = src.Profile;
        Refill(c.Members.BriefInfos, src.Members.BriefInfos);
        Refill(c.Events.Events, src.Events.Events);
        Refill(c.Applications.Events, src.Applications.Events);
    }

    /// <summary>
    /// Adds or replaces an owned item, keyed by type and id; Nums 0 or less removes it.
    /// </summary>
    void UpsertItem(Item it)
    {
        var g = Group(RoleInfo, it.Type, true);
        int idx = -1;
        for (int i = 0; i < g.Count; i++)
        {
            if (g[i].Id == it.Id) idx = i;
        }
        if (it.Nums <= 0)
        {
            if (idx >= 0) g.RemoveAt(idx);
        }
        else if (idx >= 0)
        {
            g[idx] = it;
        }
        else
        {
            g.Add(it);
        }
        SetDirty(it.Type);
    }

    void RemoveItem(TItemType t, int id)
    {
        var g = Group(RoleInfo, t, false);
        if (g == null) return;
        for (int i = g.Count - 1; i >= 0; i--)
        {
            if (g[i].Id == id) g.RemoveAt(i);
        }
        SetDirty(t);
    }

    /// <summary>
    /// Answers carry rewards as whole items: unique ones (heroes, relics, scrolls) not owned yet are
    /// added at once. Stack counts and currencies come with the server's pushes.
    /// </summary>
    void UpsertUniqueItems(IEnumerable<Item> items)
    {
        if (items == null) return;
        foreach (var it in items)
        {
            if ((it.Type == TItemType.Ehero || it.Type == TItemType.Egear || it.Type == TItemType.Escrolls) && it.Id > 0 && FindItem(RoleInfo, it.Type, it.Id) == null)
            {
                var own = it.Clone();
                own.Nums = Math.Max(1, own.Nums);
                UpsertItem(own);
            }
        }
    }

    static void SetDirty(TItemType t)
    {
        DataDirty.SetDirtyByType(t);
        if (t == TItemType.Ehero) DataDirty.CodexDirgy = true;
    }

    static void SetAllDirty()
    {
        DataDirty.TeamDirgy = true;
        DataDirty.GearDirty = true;
        DataDirty.InventoryDirty = true;
        DataDirty.CodexDirgy = true;
    }

    /// <summary>
    /// Runs a change to the role and then tells the screens what moved: 11 gold, 12 gem, 13 level,
    /// 21 PVE energy (and SetEnergy for every energy type that changed).
    /// </summary>
    void ApplyChanges(Action change)
    {
        if (RoleInfo == null)
        {
            change();
            if (RoleInfo == null) return;
            PostRoleChanges(-1, -1, -1, new Dictionary<TItemType, long>());
            return;
        }
        int gold = RoleInfo.Gold, gem = RoleInfo.Gem, level = RoleInfo.Level;
        var energies = EnergySnapshot();
        change();
        PostRoleChanges(gold, gem, level, energies);
    }

    Dictionary<TItemType, long> EnergySnapshot()
    {
        var d = new Dictionary<TItemType, long>();
        foreach (var e in RoleInfo.ExtendInfo.Energies) d[e.Type] = ((long)e.Cur << 32) | (uint)e.Max;
        return d;
    }

    void PostRoleChanges(int gold, int gem, int level, Dictionary<TItemType, long> energies)
    {
        var nc = UINotificationCenter.Instance();
        if (RoleInfo.Gold != gold) nc.PostNotification(11);
        if (RoleInfo.Gem != gem) nc.PostNotification(12);
        if (RoleInfo.Level != level) nc.PostNotification(13);
        var now = EnergySnapshot();
        foreach (var kv in now)
        {
            long old;
            if (energies.TryGetValue(kv.Key, out old) && old == kv.Value) continue;
            if (kv.Key == TItemType.EpveEnergy) nc.PostNotification(21);
            nc.PostNotification((int)AddEventHandlerName.SetEnergy, this, new EventChangeEnergy { itemType = (int)kv.Key });
        }
        // The INBOX badge: mails plus friend requests.
        if (XMenu.sXMenu != null) XMenu.sXMenu.RefreshMenuTipLabel(4);
    }

    /// <summary>
    /// After a silent reconnect: every view re-reads the role.
    /// </summary>
    void RefreshAllViews()
    {
        SetAllDirty();
        var nc = UINotificationCenter.Instance();
        nc.PostNotification(11);
        nc.PostNotification(12);
        nc.PostNotification(13);
        nc.PostNotification(21);
        Stamp(NotificationMsg.ClanUpdate);
        Stamp(NotificationMsg.NewFriend);
        Stamp(NotificationMsg.REQFRIENDEVENT);
    }

    void Stamp(NotificationMsg k)
    {
        mEventTime[k] = XTools.GetTimeStamp();
    }

    /// <summary>
    /// Stamps the kind and tells the screens listening for it.
    /// </summary>
    void Post(NotificationMsg k, EventArgs e = null)
    {
        Stamp(k);
        UINotificationCenter.Instance().PostNotification(k, this, e ?? EventArgs.Empty);
    }

    #endregion

    #region 请求

    void Send(IMessage r, MsgType rType)
    {
        if (MainClient.instance.Connected) MainClient.instance.SendBMsg(Packer.PackMsg(r, rType));
    }

    /// <summary>
    /// Sends r and waits for its answer A: on an error the server's text is shown and nothing else
    /// happens; otherwise apply updates the role (gold, gem, level and energy changes are then
    /// posted) and cb runs.
    /// </summary>
    void Request<A>(MsgType aType, IMessage r, MsgType rType, Action<A> apply, Action<A> cb, bool withLock = true) where A : IMessage, new()
    {
        StartCoroutine(Ask<A>(aType, r, rType, a =>
        {
            int err;
            string errStr;
            ReadErr(a, out err, out errStr);
            if (err != 0)
            {
                AnimationEffect.ShowTips(errStr);
                return;
            }
            if (apply != null) ApplyChanges(() => apply(a));
            cb?.Invoke(a);
        }, withLock));
    }

    /// <summary>
    /// Sends r and hands its answer A, unpacked, to got.
    /// </summary>
    static IEnumerator Ask<A>(MsgType aType, IMessage r, MsgType rType, Action<A> got, bool withLock = true) where A : IMessage, new()
    {
        var mc = MainClient.instance;
        return mc.IE_DoRequest(aType, () => mc.SendBMsg(Packer.PackMsg(r, rType)), b =>
        {
            var a = new A();
            Packer.UnpackMsg(b, a);
            got(a);
        }, withLock);
    }

    /// <summary>
    /// Err and ErrStr (err_str or errStr in the schema) of an answer, read through its descriptor.
    /// </summary>
    static void ReadErr(IMessage a, out int err, out string errStr)
    {
        var d = a.Descriptor;
        var fe = d.FindFieldByName("err");
        var fs = d.FindFieldByName("err_str") ?? d.FindFieldByName("errStr");
        err = fe == null ? 0 : (int)fe.Accessor.GetValue(a);
        errStr = fs == null ? string.Empty : (string)fs.Accessor.GetValue(a);
    }

    public void ReqAddCardPackSize(Action<AddCardPackSizeA> cb)
    {
        Request<AddCardPackSizeA>(MsgType.TheAddCardPackSizeA, new AddCardPackSizeR(), MsgType.TheAddCardPackSizeR, a =>
        {
            RoleInfo.CardPackSize = a.NewCardPackSize;
            RoleInfo.Gem = a.Gem;
        }, cb);
    }

    public void ReqRoleRename(string newName, Action<RoleRenameA> cb)
    {
        Request<RoleRenameA>(MsgType.TheRoleRenameA, new RoleRenameR { NewName = newName }, MsgType.TheRoleRenameR, a =>
        {
            RoleInfo.Name = string.IsNullOrEmpty(a.NewName) ? newName : a.NewName;
            RoleInfo.RenameTimes = a.RenameTimes;
            RoleInfo.Gem = a.CurGem;
        }, cb);
    }

    public void ReqChangeRoleInfo(int nationIndex, string intro, int canBeInviteByClan, Action<ChangeRoleInfoA> cb)
    {
        var r = new ChangeRoleInfoR { NationIndex = nationIndex, Intro = intro ?? string.Empty, CanBeInviteByClan = canBeInviteByClan };
        Request<ChangeRoleInfoA>(MsgType.TheChangeRoleInfoA, r, MsgType.TheChangeRoleInfoR, a =>
        {
            RoleInfo.NationIndex = nationIndex;
            RoleInfo.Intro = r.Intro;
            RoleInfo.CanBeInviteByClan = canBeInviteByClan;
        }, cb);
    }

    /// <summary>
    /// Saves the hero (or relic) slots of all six teams; ids[i] are the five slots of team i. The
    /// owner type is not part of the request.
    /// </summary>
    public void ReqChangeFormation(int ownerType, TItemType t, int[][] ids, Action<ChangeFormationA> cb)
    {
        bool heroes = t == TItemType.Ehero;
        var r = new ChangeFormationR { Type = t };
        for (int i = 0; i < ids.Length; i++)
        {
            var old = GetOwnFormation(i);
            var f = new Formation { Name = old.Name };
            f.HeroIds.Add(heroes ? (IEnumerable<int>)ids[i] : old.HeroIds);
            f.GearIds.Add(heroes ? (IEnumerable<int>)old.GearIds : ids[i]);
            r.Infos.Add(f);
        }
        Request<ChangeFormationA>(MsgType.TheChangeFormationA, r, MsgType.TheChangeFormationR, a =>
        {
            var list = RoleInfo.ExtendInfo.Formations;
            bool hasLeader = false;
            for (int i = 0; i < r.Infos.Count && i < list.Count; i++)
            {
                Refill(list[i].HeroIds, r.Infos[i].HeroIds);
                Refill(list[i].GearIds, r.Infos[i].GearIds);
                if (list[i].HeroIds.Count > XConsts.KCaptainIndex && list[i].HeroIds[XConsts.KCaptainIndex] > 0) hasLeader = true;
            }
            Normalize(RoleInfo);
            SetDirty(t);
            if (heroes && hasLeader) SetGuideDone(TGuideBit.EguideSetLeader);
        }, cb);
    }

    Formation GetOwnFormation(int index)
    {
        var list = RoleInfo.ExtendInfo.Formations;
        return index < list.Count ? list[index] : EmptyFormation(index);
    }

    public void ReqChangeFormationName(int index, string name, Action<ChangeFormationNameA> cb)
    {
        Request<ChangeFormationNameA>(MsgType.TheChangeFormationNameA, new ChangeFormationNameR { FormationIndex = index, Name = name ?? string.Empty }, MsgType.TheChangeFormationNameR, a =>
        {
            if (index >= 0 && index < RoleInfo.ExtendInfo.Formations.Count) RoleInfo.ExtendInfo.Formations[index].Name = name ?? string.Empty;
        }, cb);
    }

    /// <summary>
    /// Levels up target with fodder items (ids of its type) and loot exp cards (static ids). The
    /// new target, the fodder and the gold come with the server's push.
    /// </summary>
    public void ReqUpgradeItem(Item target, List<int> fodderIds, List<int> lootIds, Action<UpgradeItemA> cb)
    {
        var r = new UpgradeItemR { Type = target.Type, Id = target.Id };
        if (fodderIds != null) r.SacrifiedItemIds.Add(fodderIds);
        if (lootIds != null) r.SacrifiedLootIds.Add(lootIds);
        Request<UpgradeItemA>(MsgType.TheUpgradeItemA, r, MsgType.TheUpgradeItemR, a =>
        {
            foreach (var id in r.SacrifiedItemIds) RemoveItem(target.Type, id);
            SetDirty(target.Type);
            SetDirty(TItemType.Eloot);
            if (target.Type == TItemType.Ehero) SetGuideDone(TGuideBit.EguildUpgrade);
        }, cb);
    }

    public void ReqAwakenHero(int heroId, int sacrificeId, Action<AwakenHeroA> cb)
    {
        Request<AwakenHeroA>(MsgType.TheAwakenHeroA, new AwakenHeroR { Id = heroId, SacrifiedId = sacrificeId }, MsgType.TheAwakenHeroR, a =>
        {
            RemoveItem(TItemType.Ehero, sacrificeId);
            SetDirty(TItemType.Eloot);
        }, cb);
    }

    public void ReqEvolveItem(int id, TItemType type, Action<EvolveItemA> cb)
    {
        Request<EvolveItemA>(MsgType.TheEvolveItemA, new EvolveItemR { Type = type, Id = id }, MsgType.TheEvolveItemR, a =>
        {
            SetDirty(type);
            SetDirty(TItemType.Ecatalyst);
        }, cb);
    }

    public void ReqSellItems(TItemType t, List<int> ids, Action<SellItemsA> cb)
    {
        var r = new SellItemsR { Type = t };
        r.Ids.Add(ids);
        Request<SellItemsA>(MsgType.TheSellItemsA, r, MsgType.TheSellItemsR, a =>
        {
            foreach (var id in ids) RemoveItem(t, id);
        }, cb);
    }

    public void ReqOpenChest(int chestId, Action<OpenChestA> cb)
    {
        Request<OpenChestA>(MsgType.TheOpenChestA, new OpenChestR { Id = chestId }, MsgType.TheOpenChestR, ApplyOpenChest, cb);
    }

    void ApplyOpenChest(OpenChestA a)
    {
        RoleInfo.Gold = a.CurGold;
        RoleInfo.Gem = a.CurGem;
        UpsertUniqueItems(a.Items);
        if (a.ChestItem != null)
        {
            var list = RoleInfo.ExtendInfo.ChestItems;
            int idx = -1;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].GroupId == a.ChestItem.GroupId) idx = i;
            }
            if (idx >= 0) list[idx] = a.ChestItem;
            else list.Add(a.ChestItem);
        }
    }

    /// <summary>
    /// The newbie's free leader; the store reads CurGuideBit in the callback, so the step is marked
    /// done first.
    /// </summary>
    public void ReqChooseGiftLeader(int leaderIndex, Action<ChooseGiftLeaderA> cb)
    {
        Request<ChooseGiftLeaderA>(MsgType.TheChooseGiftLeaderA, new ChooseGiftLeaderR { LeaderIndex = leaderIndex }, MsgType.TheChooseGiftLeaderR, a =>
        {
            UpsertUniqueItems(a.ItemAry);
            SetGuideDone(TGuideBit.EguideChooseHero);
        }, cb);
    }

    public void ReqBuyPveEnergy(int pveEnergyId, Action<BuyPveEnergyA> cb)
    {
        Request<BuyPveEnergyA>(MsgType.TheBuyPveEnergyA, new BuyPveEnergyR { Id = pveEnergyId }, MsgType.TheBuyPveEnergyR, a =>
        {
            RoleInfo.Gem = a.Gem;
            SetEnergy(a.Energy);
        }, cb);
    }

    public void ReqRefreshEventShop(int shopId, Action<RefreshEventShopA> cb)
    {
        var r = new RefreshEventShopR { ShopId = shopId, LastTimeOfLimitGoodChanged = RoleInfo.ExtendInfo.GoodBuyDatas.LastTimeOfLimitGoodChanged };
        Request<RefreshEventShopA>(MsgType.TheRefreshEventShopA, r, MsgType.TheRefreshEventShopR, a =>
        {
            if (a.RefreshedFlag != 0 && a.Datas != null) RoleInfo.ExtendInfo.GoodBuyDatas = a.Datas;
        }, cb);
    }

    /// <summary>
    /// The bought count, the price and the goods come with the server's push.
    /// </summary>
    public void ReqBuyEventGood(int goodId, int nums, Action<BuyEventGoodA> cb)
    {
        Request<BuyEventGoodA>(MsgType.TheBuyEventGoodA, new BuyEventGoodR { GoodId = goodId, Nums = nums }, MsgType.TheBuyEventGoodR, a => { }, cb);
    }

    /// <summary>
    /// Starts a battle (with a helper, or 0); the answer carries the energy left.
    /// </summary>
    public void ReqStartBattle(int battleId, long supportRoleId, Action<StartBattleA> cb, RoleBriefInfo supporter = null)
    {
        Request<StartBattleA>(MsgType.TheStartBattleA, new StartBattleR { BattleId = battleId, SupportRoleId = supportRoleId }, MsgType.TheStartBattleR, a =>
        {
            SetEnergy(a.Energy);
            mCurBattleID = battleId;
            mCurSupporter = supporter;
            if (CurGuideBit() == TGuideBit.EguideStartCampaign && !IsNewbieBattle()) SetGuideDone(TGuideBit.EguideStartCampaign);
        }, cb);
    }

    /// <summary>
    /// Helpers for the battle about to start; the caller keeps the lists.
    /// </summary>
    public void ReqSupporterList(Action<SupporterListA> cb)
    {
        Request<SupporterListA>(MsgType.TheSupporterListA, new SupporterListR(), MsgType.TheSupporterListR, a =>
        {
            if (a.SupportedList == null) a.SupportedList = new SupportedIDList();
        }, cb);
    }

    /// <summary>
    /// Another player's role, by id (or by name with id -1).
    /// </summary>
    public void ReqOtherRoleInfo(long id, string name, Action<OtherRoleInfoA> cb)
    {
        Request<OtherRoleInfoA>(MsgType.TheOtherRoleInfoA, new OtherRoleInfoR { Id = id, Name = name ?? string.Empty }, MsgType.TheOtherRoleInfoR, null, a =>
        {
            if (a.RoleInfo == null)
            {
                AnimationEffect.ShowTips(Translator.Get("PLAYER_NOT_FOUND", "Player not found"));
                return;
            }
            Normalize(a.RoleInfo);
            cb?.Invoke(a);
        });
    }

    #endregion

    #region 好友

    public void AddFriend(long id)
    {
        Request<ReqAddFriendA>(MsgType.TheReqAddFriendA, new ReqAddFriendR { DestId = id }, MsgType.TheReqAddFriendR, null, a =>
        {
            AnimationEffect.ShowTips(Translator.Get("FRIEND_REQUEST_SENT", "Friend request sent"));
        });
    }

    /// <summary>
    /// No answer exists; the friend is removed at once.
    /// </summary>
    public void ReqDelFriend(long id)
    {
        Send(new ReqDelFriendR { DestId = id }, MsgType.TheReqDelFriendR);
        RemoveFriend(id);
    }

    void RemoveFriend(long id)
    {
        RoleBriefInfoArry.RemoveAll(f => f.Id == id);
        Post(NotificationMsg.DelFriend);
    }

    void AddFriendInfo(RoleBriefInfo info)
    {
        if (info == null) return;
        int idx = RoleBriefInfoArry.FindIndex(f => f.Id == info.Id);
        if (idx >= 0) RoleBriefInfoArry[idx] = info;
        else RoleBriefInfoArry.Add(info);
        RemoveRequestsFrom(info.Id);
        Post(NotificationMsg.NewFriend);
    }

    void RemoveRequestsFrom(long roleId)
    {
        for (int i = ReqFriendList.Count - 1; i >= 0; i--)
        {
            if (RequestRoleId(ReqFriendList[i]) == roleId) ReqFriendList.RemoveAt(i);
        }
    }

    /// <summary>
    /// Answers a friend request: it leaves the list, and on agree the player becomes a friend.
    /// </summary>
    public void DealRequestEvent(RequestEvent req, TRequestOpt opt, Action cb)
    {
        long roleId = RequestRoleId(req);
        var r = new DealRequestEventR { Type = req.Type, ReqRoleId = roleId, Opt = opt };
        Request<DealRequestEventA>(MsgType.TheDealRequestEventA, r, MsgType.TheDealRequestEventR, a =>
        {
            ReqFriendList.Remove(req);
            RemoveRequestsFrom(roleId);
            if (opt == TRequestOpt.EroAgree && req.Type == TRequestType.ErtAddFriend) AddFriendInfo(req.BriefInfo);
            Post(NotificationMsg.REQFRIENDEVENT);
        }, a => cb?.Invoke());
    }

    #endregion

    #region 邮件

    /// <summary>
    /// Fetches the mails newer than the newest held.
    /// </summary>
    public void ReqMailList(Action cb)
    {
        int maxId = mMails.Count == 0 ? 0 : mMails.Max(m => m.Id);
        Request<MailListA>(MsgType.TheMailListA, new MailListR { MaxId = maxId }, MsgType.TheMailListR, a =>
        {
            if (a.MailList != null) AddMails(a.MailList.Items);
            RoleInfo.MailNums = mMails.Count;
            isNeedRefreshInbox = false;
        }, a => cb?.Invoke());
    }

    int AddMails(IEnumerable<Msg.MailItem> mails)
    {
        int n = 0;
        foreach (var m in mails)
        {
            if (mMails.Exists(x => x.Id == m.Id)) continue;
            mMails.Add(m);
            n++;
        }
        mMails.Sort((x, y) => y.CreateTime.CompareTo(x.CreateTime));
        return n;
    }

    /// <summary>
    /// Opens (claims) a mail, or answers a guild invitation (agree / disagree). The rewards come
    /// with the server's push.
    /// </summary>
    public void ReqRecvMail(Msg.MailItem mail, TRequestOpt opt, Action cb)
    {
        Request<RecvMailA>(MsgType.TheRecvMailA, new RecvMailR { Id = mail.Id, Opt = opt }, MsgType.TheRecvMailR, a =>
        {
            RemoveMails(new[] { mail.Id });
        }, a => cb?.Invoke());
    }

    /// <summary>
    /// Claims every mail held but guild invitations, which need an answer.
    /// </summary>
    public void ReqRecvALLMail(Action cb)
    {
        var r = new RecvMailAllR();
        r.Ids.Add(mMails.Where(m => m.Type != TMailType.EinviteJoinClan).Select(m => m.Id));
        Request<RecvMailAllA>(MsgType.TheRecvMailAllA, r, MsgType.TheRecvMailAllR, a =>
        {
            RemoveMails(a.RecvedIds);
        }, a => cb?.Invoke());
    }

    void RemoveMails(IEnumerable<int> ids)
    {
        var set = new HashSet<int>(ids);
        int n = mMails.RemoveAll(m => set.Contains(m.Id));
        RoleInfo.MailNums = Math.Max(0, RoleInfo.MailNums - n);
    }

    #endregion

    #region 公会

    public void ReqClanRecommendList(int nationIndex, Action<ClanRecommendListA> cb)
    {
        Request<ClanRecommendListA>(MsgType.TheClanRecommendListA, new ClanRecommendListR { NationIndex = nationIndex }, MsgType.TheClanRecommendListR, a =>
        {
            mClanRecommendList = a;
        }, cb);
    }

    public void ReqClanSearch(string name, Action<ClanSearchA> cb)
    {
        Request<ClanSearchA>(MsgType.TheClanSearchA, new ClanSearchR { Name = name ?? string.Empty }, MsgType.TheClanSearchR, null, a =>
        {
            if (a.Clan == null)
            {
                AnimationEffect.ShowTips(Translator.Get("GUILD_NOT_FOUND", "Guild not found"));
                return;
            }
            NormalizeClan(a.Clan);
            cb?.Invoke(a);
        });
    }

    public void ReqClanInfo(long clanId, Action<ClanInfoA> cb)
    {
        Request<ClanInfoA>(MsgType.TheClanInfoA, new ClanInfoR { Id = clanId }, MsgType.TheClanInfoR, null, a =>
        {
            if (a.Clan == null)
            {
                AnimationEffect.ShowTips(Translator.Get("GUILD_NOT_FOUND", "Guild not found"));
                return;
            }
            NormalizeClan(a.Clan);
            cb?.Invoke(a);
        });
    }

    /// <summary>
    /// The answer's clan becomes the role's clan (the caller posts CreateGuildSuccess).
    /// </summary>
    public void ReqClanCreate(ClanProfile profile, Action<ClanCreateA> cb)
    {
        Request<ClanCreateA>(MsgType.TheClanCreateA, new ClanCreateR { Profile = profile }, MsgType.TheClanCreateR, a =>
        {
            SetClan(a.Clan);
            Stamp(NotificationMsg.CreateGuildSuccess);
            Stamp(NotificationMsg.ClanUpdate);
        }, cb);
    }

    /// <summary>
    /// The caller posts EditorGuild.
    /// </summary>
    public void ReqClanEditProfile(ClanProfile profile, Action<ClanEditProfileA> cb)
    {
        Request<ClanEditProfileA>(MsgType.TheClanEditProfileA, new ClanEditProfileR { Profile = profile }, MsgType.TheClanEditProfileR, a =>
        {
            Clan.Profile = a.Profile ?? profile;
            Stamp(NotificationMsg.EditorGuild);
            Stamp(NotificationMsg.ClanProfileNotifyToClan);
        }, cb);
    }

    /// <summary>
    /// Joins a free guild; the clan itself comes with the ClanOnJoinedNotifyToPlayer push before
    /// the answer.
    /// </summary>
    public void ReqClanJoin(long clanId, Action<ClanJoinA> cb)
    {
        mJoinPending = true;
        StartCoroutine(Ask<ClanJoinA>(MsgType.TheClanJoinA, new ClanJoinR { ClanID = clanId }, MsgType.TheClanJoinR, a =>
        {
            mJoinPending = false;
            if (a.Err != 0)
            {
                AnimationEffect.ShowTips(a.ErrStr);
                return;
            }
            cb?.Invoke(a);
        }));
    }

    public void ReqClanApplyToJoin(long clanId, string msg, Action<ClanApplyToJoinA> cb)
    {
        Request<ClanApplyToJoinA>(MsgType.TheClanApplyToJoinA, new ClanApplyToJoinR { ClanID = clanId, Msg = msg ?? string.Empty }, MsgType.TheClanApplyToJoinR, null, cb);
    }

    /// <summary>
    /// Answers one application (by its time) or all of them (-1); they leave the clan's lists.
    /// </summary>
    public void ReqClanResponseApply(long applicationTime, TRequestOpt opt, Action<ClanResponseApplyA> cb)
    {
        Request<ClanResponseApplyA>(MsgType.TheClanResponseApplyA, new ClanResponseApplyR { ApplicationTime = applicationTime, Opt = opt }, MsgType.TheClanResponseApplyR, a =>
        {
            Predicate<ClanEvent> answered = e => e.EventType == TClanEventType.EclanEventApplication && (applicationTime == -1 || e.Time == applicationTime);
            RemoveWhere(Clan.Applications.Events, answered);
            RemoveWhere(Clan.Events.Events, answered);
        }, cb);
    }

    static void RemoveWhere<T>(RepeatedField<T> list, Predicate<T> match)
    {
        for (int i = list.Count - 1; i >= 0; i--)
        {
            if (match(list[i])) list.RemoveAt(i);
        }
    }

    public void ReqClanInvite(long destPlayerId)
    {
        Request<ClanInviteA>(MsgType.TheClanInviteA, new ClanInviteR { DestPlayerID = destPlayerId }, MsgType.TheClanInviteR, null, a =>
        {
            AnimationEffect.ShowTips(Translator.Get("GUILD_INVITE_SENT", "Invitation sent"));
        });
    }

    /// <summary>
    /// Leaves the guild: the role's clan is emptied (the caller posts OnClanChangeToNull).
    /// </summary>
    public void ReqClanLeave(long clanId, Action<ClanLeaveA> cb)
    {
        Request<ClanLeaveA>(MsgType.TheClanLeaveA, new ClanLeaveR { ClanID = clanId }, MsgType.TheClanLeaveR, a =>
        {
            SetClan(null);
            Stamp(NotificationMsg.OnClanChangeToNull);
            Stamp(NotificationMsg.ClanUpdate);
        }, cb);
    }

    /// <summary>
    /// The line shows when the server sends it back as a ClanEventNotifyToClan push.
    /// </summary>
    public void ReqClanChat(string msg, Action<ClanChatA> cb)
    {
        Request<ClanChatA>(MsgType.TheClanChatA, new ClanChatR { Msg = msg ?? string.Empty }, MsgType.TheClanChatR, null, cb);
    }

    public void ReqClanChangeTitle(long destId, TClanTitle newTitle, Action<ClanChangeTitleA> cb)
    {
        Request<ClanChangeTitleA>(MsgType.TheClanChangeTitleA, new ClanChangeTitleR { DestId = destId, NewTitle = newTitle }, MsgType.TheClanChangeTitleR, null, cb);
    }

    public void ReqClanKick(long destId, Action<ClanKickA> cb)
    {
        Request<ClanKickA>(MsgType.TheClanKickA, new ClanKickR { DestId = destId }, MsgType.TheClanKickR, null, cb);
    }

    public void ReqClanChangeLeader(long destId, Action<ClanChangeLeaderA> cb)
    {
        Request<ClanChangeLeaderA>(MsgType.TheClanChangeLeaderA, new ClanChangeLeaderR { DestID = destId }, MsgType.TheClanChangeLeaderR, null, cb);
    }

    #endregion

    #region 内购

    /// <summary>
    /// Opens the store with the shop table's products and tells the shop items their prices are
    /// ready.
    /// </summary>
    public void InitIAP()
    {
        if (mIapInited) return;
        mIapInited = true;
        var products = CfgMgr.GetTable<Config.shop>().Records.Select(r => r.ProductId).Where(p => !string.IsNullOrEmpty(p)).ToList();
        StoreBilling.Initialize(products, ok =>
        {
            UINotificationCenter.Instance().PostNotification((int)XEventId.XEventId_IAPInitialized);
        });
    }

    Config.shop.Types.Record ShopRecord(string productId)
    {
        return CfgMgr.GetTable<Config.shop>().Records.FirstOrDefault(r => r.ProductId == productId);
    }

    /// <summary>
    /// The store's price, or the shop table's.
    /// </summary>
    public string GetLocalizedPriceString(string productId)
    {
        string price = StoreBilling.GetLocalizedPrice(productId);
        if (!string.IsNullOrEmpty(price)) return price;
        var r = ShopRecord(productId);
        if (r == null) return string.Empty;
        if (!string.IsNullOrEmpty(r.Dollar)) return r.Dollar.StartsWith("$") ? r.Dollar : "$" + r.Dollar;
        return string.Format(System.Globalization.CultureInfo.InvariantCulture, "${0:0.00}", r.DollarCent / 100.0);
    }

    /// <summary>
    /// Buys a product with real money: IAPClickR, then the store's payment, then (only when paid)
    /// IAPReceiptR, whose answer grants the goods.
    /// </summary>
    public void StartPay(string productId)
    {
        var shop = ShopRecord(productId);
        if (shop == null)
        {
            AnimationEffect.ShowTips(Translator.Get("PRODUCT_UNAVAILABLE", "This product is not available"));
            return;
        }
        Request<IAPClickA>(MsgType.TheIapclickA, new IAPClickR { ShopId = shop.Id }, MsgType.TheIapclickR, null, click =>
        {
            StoreBilling.Purchase(productId, result =>
            {
                if (result == null || !result.Paid)
                {
                    AnimationEffect.ShowTips(Translator.Get("PURCHASE_NOT_COMPLETED", "The purchase was not completed"));
                    return;
                }
                var r = new IAPReceiptR
                {
                    ShopId = shop.Id,
                    Receipt = result.Receipt ?? string.Empty,
                    TransactionId = result.TransactionId ?? string.Empty,
                    Platform = Application.platform.ToString()
                };
                Request<IAPReceiptA>(MsgType.TheIapreceiptA, r, MsgType.TheIapreceiptR, ApplyReceipt, a =>
                {
                    AnimationEffect.ShowTips(Translator.Get("PURCHASE_SUCCESS", "Purchase successful"));
                });
            });
        });
    }

    void ApplyReceipt(IAPReceiptA a)
    {
        if (a.AddGem != 0 || a.CurGem != 0) RoleInfo.Gem = a.CurGem;
        if (a.AddGold != 0 || a.CurGold != 0) RoleInfo.Gold = a.CurGold;
        if (a.CurVipXp != 0) RoleInfo.VipXp = a.CurVipXp;
        if (a.CurGemGiftNums != 0) RoleInfo.GemGiftNums = a.CurGemGiftNums;
        UpsertUniqueItems(a.Items);
        if (a.Chest != null) ApplyOpenChest(a.Chest);
    }

    #endregion

    #region 服务器推送

    /// <summary>
    /// Handlers of the messages the server sends on its own, kept in MainClient.OpFuncs for the
    /// whole process. None of these types is ever awaited as an answer.
    /// </summary>
    void RegisterPushes()
    {
        var ops = MainClient.instance.OpFuncs;
        ops[MsgType.TheKeepLive] = b => { };
        On<OtherLogin>(MsgType.TheOtherLogin, OnOtherLogin);
        On<ChangeNewbieStatusN>(MsgType.TheChangeNewbieStatusN, m => RoleInfo.PassedFirstBattle = m.IsNewbie != 0 ? 0 : 1);
        On<RoleInfo>(MsgType.TheRoleInfo, SetRoleInfo);
        On<Item>(MsgType.TheItem, UpsertItem);
        On<Items>(MsgType.TheItems, OnItems);
        On<RoleExtendInfo>(MsgType.TheRoleExtendInfo, SetExtendInfo);
        On<CampaignInfo>(MsgType.TheCampaignInfo, m => Refill(RoleInfo.CampaignInfo.CampaignDatas, m.CampaignDatas));
        On<Energy>(MsgType.TheEnergy, SetEnergy);
        On<Settings>(MsgType.TheSettings, m => RoleInfo.ExtendInfo.SettingData = m);
        On<BattleActivities>(MsgType.TheBattleActivities, m => Refill(RoleInfo.BattleActivities.Datas, m.Datas));
        On<LimitGoodBuyDatas>(MsgType.TheLimitGoodBuyDatas, m => RoleInfo.ExtendInfo.GoodBuyDatas = m);
        On<EventChestChangeNotify>(MsgType.TheEventChestChangeNotify, m => Refill(RoleInfo.ExtendInfo.ChestItems, m.Items));
        On<NewFriendNotify>(MsgType.TheNewFriendNotify, m => AddFriendInfo(m.NewFriend));
        On<DelFriendNotify>(MsgType.TheDelFriendNotify, m => RemoveFriend(m.Id));
        On<RequestEvent>(MsgType.TheRequestEvent, OnRequestEvent);
        On<NewMailNotify>(MsgType.TheNewMailNotify, OnNewMail);
        On<ThankSupporterN>(MsgType.TheThankSupporterN, m => AnimationEffect.ShowTips(Translator.Get("THANKS_FOR_ALLY", "A player thanked you for your help")));
        On<ClanProfileNotifyToClan>(MsgType.TheClanProfileNotifyToClan, OnClanProfile);
        On<ClanOnJoinedNotifyToPlayer>(MsgType.TheClanOnJoinedNotifyToPlayer, OnJoinedToPlayer);
        On<ClanOnJoinedNotifyToClan>(MsgType.TheClanOnJoinedNotifyToClan, OnJoinedToClan);
        On<ClanOnLeavedNotifyToClan>(MsgType.TheClanOnLeavedNotifyToClan, OnLeavedToClan);
        On<ClanEventNotifyToClan>(MsgType.TheClanEventNotifyToClan, OnClanEvent);
        On<ClanChangeTitleNotifyToClan>(MsgType.TheClanChangeTitleNotifyToClan, OnChangeTitle);
        On<ClanOnlineNumsNotify>(MsgType.TheClanOnlineNumsNotify, m =>
        {
            Clan.Profile.OnlineNums = m.OnlineNums;
            Post(NotificationMsg.ClanOnlineNumsNotify);
        });
        On<ClanChangeLeaderNotifyToClan>(MsgType.TheClanChangeLeaderNotifyToClan, OnChangeLeader);
    }

    /// <summary>
    /// Registers a push handler; pushes that come before the role exists are dropped.
    /// </summary>
    void On<T>(MsgType t, Action<T> handle) where T : IMessage, new()
    {
        MainClient.instance.OpFuncs[t] = b =>
        {
            if (RoleInfo == null) return;
            var m = new T();
            Packer.UnpackMsg(b, m);
            ApplyChanges(() => handle(m));
        };
    }

    void OnItems(Items m)
    {
        var g = Group(RoleInfo, (TItemType)m.DispatchId, true);
        Refill(g, m.ItemAry.Where(i => i.Nums > 0));
        SetDirty((TItemType)m.DispatchId);
    }

    /// <summary>
    /// The account logged in elsewhere: no automatic login any more, back to the login scene.
    /// </summary>
    void OnOtherLogin(OtherLogin m)
    {
        mKicked = true;
        mHasEverLogined = false;
        mIsLoginSuccess = false;
        MainClient.instance.Disconnect();
        AnimationEffect.ShowTips(Translator.Get("OTHER_LOGIN", "Your account has logged in on another device."));
        LoginScene.GotoLoginOrMain();
    }

    void OnRequestEvent(RequestEvent m)
    {
        long id = RequestRoleId(m);
        RemoveWhere(ReqFriendList, r => r.Type == m.Type && RequestRoleId(r) == id);
        ReqFriendList.Add(m);
        Post(NotificationMsg.REQFRIENDEVENT);
    }

    /// <summary>
    /// New mails raise the inbox count (the menu badge); the mails themselves join the inbox when
    /// it was fetched already (its list is refilled when it shows next), otherwise the next opening
    /// fetches them.
    /// </summary>
    void OnNewMail(NewMailNotify m)
    {
        if (m.MailList == null) return;
        int n = m.MailList.Items.Count;
        if (!isNeedRefreshInbox)
        {
            n = AddMails(m.MailList.Items);
            InBox.sNeedRefreshDBOnEnable = true;
        }
        RoleInfo.MailNums += n;
    }

    void OnClanProfile(ClanProfileNotifyToClan m)
    {
        if (m.Profile == null) return;
        Clan.Profile = m.Profile;
        Post(NotificationMsg.ClanProfileNotifyToClan);
        Post(NotificationMsg.ProfileListChangeToClan);
    }

    /// <summary>
    /// The player's own join (a free join, or an application accepted).
    /// </summary>
    void OnJoinedToPlayer(ClanOnJoinedNotifyToPlayer m)
    {
        SetClan(m.Clan);
        Stamp(NotificationMsg.ClanUpdate);
        // During ReqClanJoin the caller opens the guild itself.
        if (mJoinPending) Stamp(NotificationMsg.CreateGuildSuccess);
        else Post(NotificationMsg.CreateGuildSuccess);
    }

    void OnJoinedToClan(ClanOnJoinedNotifyToClan m)
    {
        if (m.Brief == null) return;
        var members = Clan.Members.BriefInfos;
        RemoveWhere(members, x => x.Id == m.Brief.Id);
        members.Add(m.Brief);
        Stamp(NotificationMsg.MemberListChangeToClan);
        Post(NotificationMsg.ClanOnJoinedNotifyToClan, new GuildApplyOtherJoin { roleBriefInfo = m.Brief });
    }

    void OnLeavedToClan(ClanOnLeavedNotifyToClan m)
    {
        if (m.DestId == RoleInfo.Id)
        {
            SetClan(null);
            Stamp(NotificationMsg.ClanUpdate);
            Post(NotificationMsg.OnClanChangeToNull);
            return;
        }
        RemoveWhere(Clan.Members.BriefInfos, x => x.Id == m.DestId);
        Post(NotificationMsg.ClanOnLeavedNotifyToClan, new GuildOtherLeave { destID = m.DestId });
        Post(NotificationMsg.MemberListChangeToClan);
    }

    /// <summary>
    /// Chat lines and other events go to the feed (the oldest drops out past 50); applications go
    /// to the applications list.
    /// </summary>
    void OnClanEvent(ClanEventNotifyToClan m)
    {
        if (m.E == null) return;
        bool isMore = false;
        if (m.E.EventType == TClanEventType.EclanEventApplication)
        {
            Clan.Applications.Events.Add(m.E);
        }
        else
        {
            var events = Clan.Events.Events;
            events.Add(m.E);
            if (events.Count(e => e.EventType != TClanEventType.EclanEventApplication) > KMaxClanEvents)
            {
                for (int i = 0; i < events.Count; i++)
                {
                    if (events[i].EventType == TClanEventType.EclanEventApplication) continue;
                    events.RemoveAt(i);
                    isMore = true;
                    break;
                }
            }
        }
        Post(NotificationMsg.NewGuildEvent, new NewGuildEvent { newEvent = m.E, isMore = isMore });
    }

    void OnChangeTitle(ClanChangeTitleNotifyToClan m)
    {
        var member = GetClanMember(m.DestId);
        if (member != null) member.Title = m.NewTitle;
        Post(NotificationMsg.ClanChangeTitleNotifyToClan);
    }

    /// <summary>
    /// The new leader takes the title; the old one becomes a member.
    /// </summary>
    void OnChangeLeader(ClanChangeLeaderNotifyToClan m)
    {
        foreach (var member in Clan.Members.BriefInfos)
        {
            if (member.Title == TClanTitle.Eleader && member.Id != m.DestID) member.Title = TClanTitle.Emember;
        }
        var leader = GetClanMember(m.DestID);
        if (leader != null) leader.Title = TClanTitle.Eleader;
        Post(NotificationMsg.ClanChangeLeaderNotifyToClan);
    }

    #endregion
}
