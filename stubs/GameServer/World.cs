// Stands in for the game's server: its state (roles, NPC players and guilds, friends, mails), the config tables and the item, money and exp rules.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Msg;

namespace GameServer
{
    /// <summary>A role the server keeps: a device's player, or an NPC.</summary>
    sealed class Player
    {
        public long Id;
        public bool Npc;
        /// <summary>The role; its Clan and MailNums are filled only when it is sent (see Out).</summary>
        public RoleInfo Role;
        public Session Session;
        public long LastLogout;
        public long ClanId;
        public int NextItemId = 1, NextMailId = 1;
        public readonly List<Msg.MailItem> Mails = new List<Msg.MailItem>();
        public readonly HashSet<long> Friends = new HashSet<long>();
        /// <summary>Friend requests to this player.</summary>
        public readonly List<RequestEvent> Requests = new List<RequestEvent>();
        /// <summary>Helpers this player took into battle, with their cooldowns.</summary>
        public readonly List<SupportedItem> Helped = new List<SupportedItem>();
    }

    /// <summary>The config tables the client ships (Resources/Config/&lt;name&gt;.bytes).</summary>
    sealed class Tables
    {
        public Config.battle Battle;
        public Config.campaign Campaign;
        public Config.chest Chest;
        public Config.event_goods EventGoods;
        public Config.event_shops EventShops;
        public Config.exp Exp;
        public Config.gear_exp GearExp;
        public Config.hero_exp HeroExp;
        public Config.item Item;
        public Config.loots Loots;
        public Config.nations Nations;
        public Config.normal_mail NormalMail;
        public Config.pve_energy PveEnergy;
        public Config.shop Shop;
    }

    public sealed partial class Server
    {
        const int FormationCount = 6, FormationSize = 5, MaxClanMembers = 30, MaxClanEvents = 50;

        Tables tables;
        readonly Dictionary<long, Player> players = new Dictionary<long, Player>();
        readonly Dictionary<string, Player> byDevice = new Dictionary<string, Player>();
        readonly Dictionary<long, Clan> clans = new Dictionary<long, Clan>();
        long nextPlayerId = 10001, nextClanId = 100, lastEventTime;
        string warnedRoleFile;

        static readonly string[] NpcNames = { "Aria", "Borin", "Cedric", "Dalia", "Elwin", "Fenna", "Garrick", "Hilda" };

        /// <summary>Device id of the last DeviceLoginR.</summary>
        public string LastDevice { get; private set; }

        /// <summary>The player of a device (default: the last one logged in), or null.</summary>
        Player RoleOf(string deviceId)
        {
            Player p;
            return byDevice.TryGetValue(deviceId ?? LastDevice ?? "", out p) ? p : null;
        }

        /// <summary>A copy of the role of a device (default: the last one logged in), as it is sent.</summary>
        public RoleInfo GetRole(string deviceId = null)
        {
            lock (gate)
            {
                Player p = RoleOf(deviceId);
                return p != null ? Out(p) : null;
            }
        }

        /// <summary>Changes a device's role (not its Clan) and pushes it to its client; false if unknown.</summary>
        public bool EditRole(string deviceId, Action<RoleInfo> edit)
        {
            lock (gate)
            {
                Player p = RoleOf(deviceId);
                if (p == null) return false;
                edit(p.Role);
                Normalize(p);
                PushRole(p);
                return true;
            }
        }

        /// <summary>Gives a device's role a mail made from a normal_mail record (NewMailNotify when online).</summary>
        public bool SendMail(string deviceId, int normalMailId)
        {
            lock (gate)
            {
                Player p = RoleOf(deviceId);
                var rec = tables == null ? null : tables.NormalMail.Records.FirstOrDefault(r => r.Id == normalMailId);
                if (rec == null || p == null) return false;
                AddMail(p, NormalMail(p, rec, Now));
                return true;
            }
        }

        #region World

        void LoadWorld()
        {
            tables = new Tables
            {
                Battle = Load<Config.battle>(), Campaign = Load<Config.campaign>(), Chest = Load<Config.chest>(),
                EventGoods = Load<Config.event_goods>(), EventShops = Load<Config.event_shops>(), Exp = Load<Config.exp>(),
                GearExp = Load<Config.gear_exp>(), HeroExp = Load<Config.hero_exp>(), Item = Load<Config.item>(),
                Loots = Load<Config.loots>(), Nations = Load<Config.nations>(), NormalMail = Load<Config.normal_mail>(),
                PveEnergy = Load<Config.pve_energy>(), Shop = Load<Config.shop>(),
            };
            // NPC players made from the starting role; the first five lead or join three guilds.
            long now = Now;
            var npcs = new List<Player>();
            for (int i = 0; i < NpcNames.Length; i++)
            {
                var p = new Player { Id = 1001 + i, Npc = true, Role = Template(), LastLogout = now - 3600 * (i + 1) };
                Normalize(p);
                var r = p.Role;
                r.Id = p.Id;
                r.Name = NpcNames[i];
                r.Level += 1 + 2 * i;
                r.Exp = Math.Max(r.Exp, TotalExpAt(ExpRows(TItemType.Eexp), r.Level));
                r.Intro = "Hello, I am " + NpcNames[i] + ".";
                var heroes = Group(r, TItemType.Ehero);
                if (heroes.Count > 0) r.HeadID = heroes[i % heroes.Count].StaticId;
                players[p.Id] = p;
                npcs.Add(p);
            }
            var nations = tables.Nations.Records.Select(n => n.Id).DefaultIfEmpty(0).ToList();
            NpcClan("Dawn Knights", "DAWN", TClanJoinType.EjoinAny, nations[0], 1, npcs[0], npcs[1]);
            NpcClan("Iron Wolves", "WOLF", TClanJoinType.EjoinApplication, nations[1 % nations.Count], 2, npcs[2], npcs[3]);
            NpcClan("Silent Order", "SILO", TClanJoinType.EjoinInvite, nations[2 % nations.Count], 3, npcs[4]);
        }

        void NpcClan(string name, string tag, TClanJoinType join, int nation, int icon, Player leader, params Player[] members)
        {
            var g = NewClan(new ClanProfile { ID = clans.Count + 1, Name = name, UpperTag = tag, Nation = nation, IconIndex = icon, JoinType = join, Des = "The " + name + " welcome you." }, leader);
            foreach (var m in members) AddMember(m, g);
            AddEvent(g, ClanEventOf(leader, TClanEventType.EclanEventChat, "Welcome to " + name + "!"));
        }

        T Load<T>() where T : IMessage<T>, new()
        {
            string path = Path.Combine(ConfigDir, typeof(T).Name + ".bytes");
            if (File.Exists(path)) return new MessageParser<T>(() => new T()).ParseFrom(File.ReadAllBytes(path));
            Say("no table " + path);
            return new T();
        }

        RoleInfo Template()
        {
            if (File.Exists(RoleFile))
            {
                var parser = new JsonParser(JsonParser.Settings.Default.WithIgnoreUnknownFields(true));
                return parser.Parse<RoleInfo>(File.ReadAllText(RoleFile));
            }
            if (warnedRoleFile != RoleFile) Say("no role file " + RoleFile + "; using a bare role");
            warnedRoleFile = RoleFile;
            return new RoleInfo { Level = 10, Gold = 10000, Gem = 500, PassedFirstBattle = 1, GuideBits = 15, RenameTimes = 1 };
        }

        /// <summary>A new device's role: the starting role with a fresh id, two NPC friends, two NPC friend requests, up to three normal mails and a guild invitation.</summary>
        Player NewPlayer(string device)
        {
            var p = new Player { Id = nextPlayerId++, Role = Template() };
            p.Role.Id = p.Id;
            p.Role.Name = "Player" + p.Id;
            Normalize(p);
            players[p.Id] = p;
            byDevice[device] = p;
            long now = Now;
            foreach (var id in new long[] { 1001, 1002 }) MakeFriends(p, players[id]);
            foreach (var id in new long[] { 1003, 1004 })
                p.Requests.Add(new RequestEvent { Type = TRequestType.ErtAddFriend, ReqItem = new RequestItem { RoleId = id, ReqStartUnix = now - 60 }, BriefInfo = Brief(players[id]) });
            int k = 0;
            // Ids below 8 name the TMailType kinds; the others are mails of their own (all of them if none is).
            var normal = tables.NormalMail.Records.Where(x => x.Id >= (int)TMailType.EmailTypeCount).ToList();
            foreach (var rec in (normal.Count > 0 ? normal : tables.NormalMail.Records.ToList()).Take(3)) p.Mails.Add(NormalMail(p, rec, now - 600 * ++k));
            Clan invite;
            if (clans.TryGetValue(3, out invite)) p.Mails.Add(InviteMail(p, invite, players[1005], now - 600 * ++k));
            return p;
        }

        /// <summary>Fills what the client reads without checks; times below 10^9 in the role file count from now.</summary>
        void Normalize(Player p)
        {
            var r = p.Role;
            long now = Now;
            r.Level = Math.Max(1, r.Level);
            if (r.CardPackSize <= 0) r.CardPackSize = 100;
            if (r.ExtendInfo == null) r.ExtendInfo = new RoleExtendInfo();
            var ex = r.ExtendInfo;
            if (ex.SettingData == null) ex.SettingData = new Settings();
            if (ex.GoodBuyDatas == null) ex.GoodBuyDatas = new LimitGoodBuyDatas();
            while (ex.Formations.Count < FormationCount) ex.Formations.Add(new Formation { Name = "TEAM " + (ex.Formations.Count + 1) });
            foreach (var f in ex.Formations)
            {
                while (f.HeroIds.Count < FormationSize) f.HeroIds.Add(0);
                while (f.GearIds.Count < FormationSize) f.GearIds.Add(0);
            }
            foreach (var g in ex.ItemsAry)
            {
                foreach (var it in g.ItemAry)
                {
                    it.Type = (TItemType)g.DispatchId;
                    if (it.StaticId == 0) it.StaticId = it.Id;
                    if (Stackable(it.Type)) it.Id = it.StaticId;
                    else p.NextItemId = Math.Max(p.NextItemId, it.Id + 1);
                    if (it.Nums <= 0 && !Stackable(it.Type)) it.Nums = 1;
                    it.PowerupLevel = Math.Max(1, it.PowerupLevel);
                }
            }
            var types = new List<int> { (int)TItemType.EpveEnergy };
            types.AddRange(tables.Campaign.Records.Select(c => c.ConsumeType).Where(t => t >= (int)TItemType.EpveEnergy));
            foreach (var t in types.Distinct())
            {
                if (ex.Energies.Any(e => (int)e.Type == t)) continue;
                bool pve = t == (int)TItemType.EpveEnergy;
                ex.Energies.Add(new Energy { Type = (TItemType)t, Cur = pve ? 60 : 10, Max = pve ? 60 : 10, FillInterval = pve ? 300 : 3600 });
            }
            foreach (var e in ex.Energies)
            {
                if (e.FillInterval <= 0) e.FillInterval = 300;
                e.NextFillTime = At(e.NextFillTime, now);
            }
            foreach (var c in ex.ChestItems)
            {
                c.EndTime = At(c.EndTime, now);
                c.LastEndTime = At(c.LastEndTime, now);
            }
            if (r.CampaignInfo == null) r.CampaignInfo = new CampaignInfo();
            foreach (var id in new[] { 1, 2 })
                if (!r.CampaignInfo.CampaignDatas.Any(d => d.Id == id)) r.CampaignInfo.CampaignDatas.Add(new CampaignData { Id = id });
            if (r.BattleActivities == null) r.BattleActivities = new BattleActivities();
            foreach (var a in r.BattleActivities.Datas) a.NextTime = At(a.NextTime, now);
            r.Clan = null;
            r.NextDailyResetTimeUTC = (now / 86400 + 1) * 86400;
            int lv = LevelOfTotal(ExpRows(TItemType.Eexp), r.Exp, int.MaxValue);
            if (lv > r.Level) r.Level = lv;
            Refill(r);
        }

        static long At(long t, long now) { return t > 0 && t < 1000000000 ? now + t : t; }

        /// <summary>Energy refills: one point per FillInterval while below Max; NextFillTime 0 when full.</summary>
        static void Refill(RoleInfo r)
        {
            long now = Now;
            foreach (var e in r.ExtendInfo.Energies)
            {
                if (e.Cur < e.Max && e.NextFillTime == 0) e.NextFillTime = now + e.FillInterval;
                while (e.Cur < e.Max && e.NextFillTime <= now)
                {
                    e.Cur++;
                    e.NextFillTime += e.FillInterval;
                }
                if (e.Cur >= e.Max) e.NextFillTime = 0;
            }
        }

        /// <summary>The role as it is sent: with its guild and mail count.</summary>
        RoleInfo Out(Player p)
        {
            var r = p.Role.Clone();
            r.MailNums = p.Mails.Count;
            r.Clan = ClanOut(p.ClanId);
            return r;
        }

        RoleBriefInfo Brief(Player p)
        {
            var r = p.Role;
            var head = Group(r, TItemType.Ehero).FirstOrDefault(h => h.StaticId == r.HeadID);
            Clan g;
            clans.TryGetValue(p.ClanId, out g);
            return new RoleBriefInfo
            {
                Id = p.Id, HeadID = r.HeadID, Name = r.Name, Level = r.Level,
                Status = p.Session != null ? TRoleStatus.EroleIdle : TRoleStatus.EroleOffline,
                LastLogoutTime = p.LastLogout, ClanID = p.ClanId, ClanTag = g == null ? "" : g.Profile.UpperTag,
                HeadLv = head == null ? 1 : head.PowerupLevel, HeadAwakenLv = head == null ? 0 : head.AwakenLevel,
            };
        }

        void MakeFriends(Player a, Player b)
        {
            a.Friends.Add(b.Id);
            b.Friends.Add(a.Id);
            a.Requests.RemoveAll(e => e.ReqItem.RoleId == b.Id);
            b.Requests.RemoveAll(e => e.ReqItem.RoleId == a.Id);
        }

        Msg.MailItem NormalMail(Player p, Config.normal_mail.Types.Record rec, long time)
        {
            var m = new Msg.MailItem { Type = TMailType.Enormal, Id = p.NextMailId++, CreateTime = time, ParamEx = rec.Id };
            m.Params.Add(rec.Name);
            for (int i = 0; i < Len(rec.SpelootType, rec.SpelootId); i++)
                m.AwardItems.Add(new AwardItem { AwardType = (TItemType)At(rec.SpelootType, i, (int)TItemType.Egold), AwardId = At(rec.SpelootId, i, 0), AwardNum = At(rec.SpelootNums, i, 1), PowerupLevel = 1 });
            if (m.AwardItems.Count == 0) m.AwardItems.Add(new AwardItem { AwardType = TItemType.Egold, AwardNum = 100 });
            return m;
        }

        Msg.MailItem InviteMail(Player p, Clan g, Player from, long time)
        {
            var m = new Msg.MailItem { Type = TMailType.EinviteJoinClan, Id = p.NextMailId++, CreateTime = time, ParamEx = g.Profile.ID };
            m.Params.Add(g.Profile.Name);
            m.Params.Add(from.Role.Name);
            m.AwardItems.Add(new AwardItem { AwardType = TItemType.Egold, AwardNum = 0 });
            return m;
        }

        void AddMail(Player p, Msg.MailItem m)
        {
            p.Mails.Add(m);
            Push(p, new NewMailNotify { MailList = new MailItemList { Items = { m } } });
        }

        static int At(RepeatedField<int> list, int i, int otherwise) { return i < list.Count ? list[i] : otherwise; }

        static int Len(RepeatedField<int> a, RepeatedField<int> b) { return Math.Max(a.Count, b.Count); }

        #endregion

        #region Items and money

        static bool Stackable(TItemType t) { return t == TItemType.Ecatalyst || t == TItemType.Eloot; }

        static bool Unique(TItemType t) { return t == TItemType.Ehero || t == TItemType.Egear || t == TItemType.Escrolls; }

        static RepeatedField<Item> Group(RoleInfo r, TItemType t)
        {
            var g = r.ExtendInfo.ItemsAry.FirstOrDefault(x => x.DispatchId == (int)t);
            if (g == null) r.ExtendInfo.ItemsAry.Add(g = new Items { DispatchId = (int)t });
            return g.ItemAry;
        }

        /// <summary>An owned item by id (stackable ones: by static id), or null.</summary>
        static Item Find(RoleInfo r, TItemType t, int id) { return Group(r, t).FirstOrDefault(i => i.Id == id); }

        static Item Need(RoleInfo r, TItemType t, int id)
        {
            var it = Find(r, t, id);
            if (it == null) throw new Refused("You don't have that item");
            return it;
        }

        Config.item.Types.Record ItemRec(int id) { return tables.Item.Records.FirstOrDefault(r => r.Id == id); }

        /// <summary>How much of a currency, energy or stack the role holds.</summary>
        static int Count(RoleInfo r, TItemType t, int id)
        {
            switch (t)
            {
                case TItemType.Egold: return r.Gold;
                case TItemType.Egem: return r.Gem;
                case TItemType.Eexp: return r.Exp;
                case TItemType.EvipXp: return r.VipXp;
            }
            if ((int)t >= (int)TItemType.EpveEnergy) return EnergyOf(r, t).Cur;
            if (Unique(t)) return Group(r, t).Count(i => i.StaticId == id);
            var it = Find(r, t, id);
            return it == null ? 0 : it.Nums;
        }

        static Energy EnergyOf(RoleInfo r, TItemType t)
        {
            var e = r.ExtendInfo.Energies.FirstOrDefault(x => x.Type == t);
            if (e == null) r.ExtendInfo.Energies.Add(e = new Energy { Type = t, FillInterval = 300 });
            return e;
        }

        /// <summary>Takes a price; refuses (ErrGoldUnenough, ErrGemUnenough, or 1) when the role can't pay.</summary>
        static void Pay(RoleInfo r, TItemType t, int id, int n)
        {
            if (n <= 0 || t == TItemType.EnoPrice) return;
            if (Count(r, t, id) < n)
            {
                if (t == TItemType.Egold) throw new Refused("Not enough gold", (int)TErrorCode.ErrGoldUnenough);
                if (t == TItemType.Egem) throw new Refused("Not enough gems", (int)TErrorCode.ErrGemUnenough);
                throw new Refused("You can't pay for that");
            }
            switch (t)
            {
                case TItemType.Egold: r.Gold -= n; return;
                case TItemType.Egem: r.Gem -= n; return;
                case TItemType.EvipXp: r.VipXp -= n; return;
            }
            if ((int)t >= (int)TItemType.EpveEnergy) { EnergyOf(r, t).Cur -= n; Refill(r); return; }
            if (Unique(t))
            {
                foreach (var it in Group(r, t).Where(i => i.StaticId == id).Take(n).ToList()) RemoveItem(r, it);
                return;
            }
            var s = Find(r, t, id);
            s.Nums -= n;
            if (s.Nums <= 0) Group(r, t).Remove(s);
        }

        /// <summary>Gives n of something; what was given is added to got (unique items one by one, the rest merged).</summary>
        void Give(Player p, TItemType t, int id, int n, int level, List<Item> got)
        {
            var r = p.Role;
            if (n <= 0) return;
            if (Unique(t) || Stackable(t))
            {
                if (ItemRec(id) == null) { Say("no item " + id + " in the item table; not given"); return; }
            }
            Item given;
            if (Unique(t))
            {
                for (int i = 0; i < n; i++)
                {
                    given = new Item { Id = p.NextItemId++, StaticId = id, PowerupLevel = Math.Max(1, level), Nums = 1, Type = t };
                    Group(r, t).Add(given);
                    if (got != null) got.Add(given.Clone());
                }
                return;
            }
            switch (t)
            {
                case TItemType.Egold: r.Gold += n; break;
                case TItemType.Egem: r.Gem += n; break;
                case TItemType.Eexp: AddRoleExp(r, n); break;
                case TItemType.EvipXp: r.VipXp += n; break;
                default:
                    if ((int)t >= (int)TItemType.EpveEnergy) { EnergyOf(r, t).Cur += n; Refill(r); }
                    else if (Stackable(t))
                    {
                        var s = Find(r, t, id);
                        if (s == null) Group(r, t).Add(s = new Item { Id = id, StaticId = id, PowerupLevel = 1, Type = t });
                        s.Nums += n;
                    }
                    else { Say("can't give item type " + t); return; }
                    break;
            }
            if (got == null) return;
            given = got.FirstOrDefault(g => g.Type == t && g.StaticId == id);
            if (given == null) got.Add(new Item { Id = id, StaticId = id, Type = t, Nums = n, PowerupLevel = 1 });
            else given.Nums += n;
        }

        void Give(Player p, IEnumerable<AwardItem> awards, List<Item> got)
        {
            foreach (var a in awards) Give(p, a.AwardType, a.AwardId, a.AwardNum, a.PowerupLevel, got);
        }

        /// <summary>Removes an owned hero, relic or scroll, and takes it out of the formations.</summary>
        static void RemoveItem(RoleInfo r, Item it)
        {
            Group(r, it.Type).Remove(it);
            foreach (var f in r.ExtendInfo.Formations)
            {
                var ids = it.Type == TItemType.Ehero ? f.HeroIds : f.GearIds;
                for (int i = 0; i < ids.Count; i++) if (ids[i] == it.Id) ids[i] = 0;
            }
        }

        static bool InFormation(RoleInfo r, Item it)
        {
            return r.ExtendInfo.Formations.Any(f => (it.Type == TItemType.Ehero ? f.HeroIds : f.GearIds).Contains(it.Id));
        }

        /// <summary>A draw from a loots record: one of its items, at a star picked by StarWeights (slot s-1 for star s; the static id of star s is id + s - CurStar).</summary>
        void DrawLoot(Player p, int lootsId, List<Item> got)
        {
            var l = tables.Loots.Records.FirstOrDefault(x => x.Id == lootsId);
            if (l == null || l.LootIds.Count == 0) { Say("no loots " + lootsId); return; }
            int id = l.LootIds[Rng.Next(l.LootIds.Count)];
            var rec = ItemRec(id);
            if (rec == null) { Say("no item " + id + " in the item table; not given"); return; }
            var stars = new List<(int id, int w)>();
            for (int s = rec.CurStar; s <= rec.MaxStar && l.StarWeights.Count > 0; s++)
            {
                int w = At(l.StarWeights, s - 1, 0);
                if (w > 0 && ItemRec(id + s - rec.CurStar) != null) stars.Add((id + s - rec.CurStar, w));
            }
            if (stars.Count > 0)
            {
                int roll = Rng.Next(stars.Sum(x => x.w));
                foreach (var x in stars)
                {
                    if ((roll -= x.w) < 0) { id = x.id; break; }
                }
            }
            Give(p, (TItemType)ItemRec(id).ItemType, id, 1, 1, got);
        }

        bool Chance(int rand10000) { return Rng.Next(10000) < rand10000; }

        int Between(int min, int max) { return max <= min ? min : Rng.Next(min, max + 1); }

        #endregion

        #region Exp and levels

        /// <summary>(level, total exp to reach it) rows of the exp table of a type: hero_exp for heroes, exp for the role (Eexp), gear_exp otherwise.</summary>
        List<(int Id, int Total)> ExpRows(TItemType t)
        {
            IEnumerable<(int, int)> rows;
            if (t == TItemType.Ehero) rows = tables.HeroExp.Records.Select(r => (r.Id, r.NeedTotalExp));
            else if (t == TItemType.Eexp) rows = tables.Exp.Records.Select(r => (r.Id, r.NeedTotalExp));
            else rows = tables.GearExp.Records.Select(r => (r.Id, r.NeedTotalExp));
            return rows.OrderBy(x => x.Item1).ToList();
        }

        static int TotalExpAt(List<(int Id, int Total)> rows, int level)
        {
            foreach (var r in rows) if (r.Id == level) return r.Total;
            return 0;
        }

        static int LevelOfTotal(List<(int Id, int Total)> rows, long total, int cap)
        {
            int level = 1;
            foreach (var r in rows) if (r.Id <= cap && r.Total <= total && r.Id > level) level = r.Id;
            return level;
        }

        /// <summary>The role's Exp is its total exp; its level follows the exp table.</summary>
        void AddRoleExp(RoleInfo r, int exp)
        {
            r.Exp += exp;
            r.Level = Math.Max(r.Level, LevelOfTotal(ExpRows(TItemType.Eexp), r.Exp, int.MaxValue));
        }

        /// <summary>Highest level of an item: the top level of its exp table.</summary>
        int MaxLevel(Item it)
        {
            var rows = ExpRows(it.Type);
            return rows.Count == 0 ? 1 : rows[rows.Count - 1].Id;
        }

        /// <summary>Adds exp to a hero or relic: PowerupLevel from its table, RemainExp the exp into that level (0 at the top).</summary>
        void AddItemExp(Item it, int exp)
        {
            var rows = ExpRows(it.Type);
            int lv = Math.Max(1, it.PowerupLevel), max = MaxLevel(it);
            long total = (long)TotalExpAt(rows, lv) + it.RemainExp + exp;
            int to = Math.Max(lv, LevelOfTotal(rows, total, max));
            it.PowerupLevel = to;
            it.RemainExp = to >= max ? 0 : (int)(total - TotalExpAt(rows, to));
        }

        #endregion
    }
}
