// Stands in for the game's server: guilds (clans) with their members, titles, feed, applications and the pushes to their members.
using System;
using System.Linq;
using Google.Protobuf;
using Msg;

namespace GameServer
{
    public sealed partial class Server
    {
        const int JoinLevel = 4, CreateLevel = 10;

        void RegisterClan()
        {
            On<ClanRecommendListR>((Player p, ClanRecommendListR m) => new ClanRecommendListA
            {
                ClanProfiles = { clans.Values.Where(g => g.Profile.ID != p.ClanId && (m.NationIndex < 0 || g.Profile.Nation == m.NationIndex)).Select(g => ClanOut(g.Profile.ID).Profile) },
            });
            On<ClanSearchR>((Player p, ClanSearchR m) =>
            {
                string name = (m.Name ?? "").Trim();
                if (name.Length == 0) throw new Refused("Type a guild name");
                var g = clans.Values.FirstOrDefault(x => string.Equals(x.Profile.Name, name, StringComparison.OrdinalIgnoreCase) || string.Equals(x.Profile.UpperTag, name, StringComparison.OrdinalIgnoreCase))
                    ?? clans.Values.FirstOrDefault(x => x.Profile.Name.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0);
                if (g == null) throw new Refused("Guild not found");
                return new ClanSearchA { Clan = ClanOut(g.Profile.ID) };
            });
            On<ClanInfoR>((Player p, ClanInfoR m) => new ClanInfoA { Clan = ClanOut(ClanOf(m.Id).Profile.ID) });
            On<ClanCreateR>(CreateClan);
            On<ClanEditProfileR>((Player p, ClanEditProfileR m) =>
            {
                var g = MyClan(p, TClanTitle.Eleader);
                var n = m.Profile ?? new ClanProfile();
                if (string.IsNullOrWhiteSpace(n.Name)) throw new Refused("The guild needs a name");
                if (clans.Values.Any(x => x != g && string.Equals(x.Profile.Name, n.Name.Trim(), StringComparison.OrdinalIgnoreCase))) throw new Refused("That name is taken");
                var pr = g.Profile;
                pr.Name = n.Name.Trim();
                pr.UpperTag = n.UpperTag;
                pr.Nation = n.Nation;
                pr.IconIndex = n.IconIndex;
                pr.Des = n.Des;
                pr.JoinType = n.JoinType;
                var profile = ClanOut(pr.ID).Profile;
                ToClan(g, new ClanProfileNotifyToClan { Profile = profile }, p);
                return new ClanEditProfileA { Profile = profile };
            });
            On<ClanJoinR>((Player p, ClanJoinR m) =>
            {
                var g = Joinable(p, m.ClanID);
                if (g.Profile.JoinType != TClanJoinType.EjoinAny) throw new Refused("This guild takes members by " + (g.Profile.JoinType == TClanJoinType.EjoinInvite ? "invitation" : "application"));
                Join(p, g);
                return new ClanJoinA();
            });
            On<ClanApplyToJoinR>((Player p, ClanApplyToJoinR m) =>
            {
                var g = Joinable(p, m.ClanID);
                if (g.Profile.JoinType == TClanJoinType.EjoinInvite) throw new Refused("This guild takes members by invitation");
                if (g.Profile.JoinType == TClanJoinType.EjoinAny) Join(p, g);
                else Apply(p, g, m.Msg);
                return new ClanApplyToJoinA();
            });
            On<ClanResponseApplyR>((Player p, ClanResponseApplyR m) =>
            {
                var g = MyClan(p, TClanTitle.EviceLeader);
                var apps = g.Applications.Events.Where(e => m.ApplicationTime == -1 || e.Time == m.ApplicationTime).ToList();
                foreach (var e in apps)
                {
                    g.Applications.Events.Remove(e);
                    Player o;
                    if (m.Opt == TRequestOpt.EroAgree && players.TryGetValue(e.PlayerID, out o) && o.ClanId == 0 && g.Members.BriefInfos.Count < MaxClanMembers) Join(o, g);
                }
                return new ClanResponseApplyA();
            });
            On<ClanInviteR>((Player p, ClanInviteR m) =>
            {
                var g = MyClan(p, TClanTitle.EviceLeader);
                Player o;
                if (!players.TryGetValue(m.DestPlayerID, out o)) throw new Refused("Player not found");
                if (o.ClanId != 0) throw new Refused("That player is in a guild already");
                if (o.Npc) Join(o, g);
                else AddMail(o, InviteMail(o, g, p, Now));
                return new ClanInviteA();
            });
            On<ClanLeaveR>((Player p, ClanLeaveR m) =>
            {
                Leave(p, MyClan(p, TClanTitle.Emember), null);
                return new ClanLeaveA();
            });
            On<ClanChatR>((Player p, ClanChatR m) =>
            {
                var g = MyClan(p, TClanTitle.Emember);
                if (string.IsNullOrWhiteSpace(m.Msg)) throw new Refused("The message is empty");
                var e = ClanEventOf(p, TClanEventType.EclanEventChat, m.Msg);
                AddEvent(g, e);
                ToClan(g, new ClanEventNotifyToClan { E = e });
                return new ClanChatA();
            });
            On<ClanChangeTitleR>((Player p, ClanChangeTitleR m) =>
            {
                var g = MyClan(p, TClanTitle.EviceLeader);
                var me = Member(g, p.Id);
                var dest = Member(g, m.DestId);
                var to = m.NewTitle;
                if (dest == null || dest == me) throw new Refused("That player is not in your guild");
                if (dest.Title >= me.Title || to >= me.Title || to < TClanTitle.Emember || to > TClanTitle.EviceLeader || to == dest.Title)
                    throw new Refused("You can't give that title");
                var e = ClanEventOf(p, to > dest.Title ? TClanEventType.EclanEventPromote : TClanEventType.EclanEventDemote, "", players[dest.Id]);
                e.NewTitle = to;
                dest.Title = to;
                AddEvent(g, e);
                ToClan(g, new ClanChangeTitleNotifyToClan { DestId = dest.Id, NewTitle = to });
                ToClan(g, new ClanEventNotifyToClan { E = e });
                return new ClanChangeTitleA();
            });
            On<ClanKickR>((Player p, ClanKickR m) =>
            {
                var g = MyClan(p, TClanTitle.EviceLeader);
                var dest = Member(g, m.DestId);
                if (dest == null || dest.Id == p.Id) throw new Refused("That player is not in your guild");
                if (dest.Title >= Member(g, p.Id).Title) throw new Refused("You can't kick that member");
                Leave(players[dest.Id], g, p);
                return new ClanKickA();
            });
            On<ClanChangeLeaderR>((Player p, ClanChangeLeaderR m) =>
            {
                var g = MyClan(p, TClanTitle.Eleader);
                var dest = Member(g, m.DestID);
                if (dest == null || dest.Id == p.Id) throw new Refused("That player is not in your guild");
                dest.Title = TClanTitle.Eleader;
                Member(g, p.Id).Title = TClanTitle.Emember;
                var e = ClanEventOf(p, TClanEventType.EclanEventPassLeader, "", players[dest.Id]);
                AddEvent(g, e);
                ToClan(g, new ClanChangeLeaderNotifyToClan { DestID = dest.Id });
                ToClan(g, new ClanEventNotifyToClan { E = e });
                return new ClanChangeLeaderA();
            });
        }

        /// <summary>A copy of a guild as it is sent; null when there is none.</summary>
        public Clan GetClan(long id)
        {
            lock (gate) return clans.ContainsKey(id) ? ClanOut(id) : null;
        }

        Clan ClanOf(long id)
        {
            Clan g;
            if (!clans.TryGetValue(id, out g)) throw new Refused("Guild not found");
            return g;
        }

        /// <summary>The player's guild, when the player holds at least that title.</summary>
        Clan MyClan(Player p, TClanTitle least)
        {
            Clan g;
            if (!clans.TryGetValue(p.ClanId, out g)) throw new Refused("You are not in a guild");
            if (Member(g, p.Id).Title < least) throw new Refused("Your title doesn't allow that");
            return g;
        }

        Clan Joinable(Player p, long clanId)
        {
            if (p.ClanId != 0) throw new Refused("You are in a guild already");
            if (p.Role.Level < JoinLevel) throw new Refused("Guilds open at rank " + JoinLevel);
            var g = ClanOf(clanId);
            if (g.Members.BriefInfos.Count >= MaxClanMembers) throw new Refused("That guild is full");
            return g;
        }

        static RoleBriefInfo Member(Clan g, long id) { return g.Members.BriefInfos.FirstOrDefault(x => x.Id == id); }

        /// <summary>Guilds keep member ids and titles; what is sent carries fresh briefs, counts and an empty guild for none.</summary>
        Clan ClanOut(long id)
        {
            Clan g;
            if (!clans.TryGetValue(id, out g))
                return new Clan { Profile = new ClanProfile(), Members = new RoleBriefInfoList(), Events = new ClanEvents(), Applications = new ClanApplications() };
            var c = g.Clone();
            c.Members.BriefInfos.Clear();
            foreach (var m in g.Members.BriefInfos)
            {
                var b = Brief(players[m.Id]);
                b.Title = m.Title;
                c.Members.BriefInfos.Add(b);
            }
            c.Profile.Nums = c.Members.BriefInfos.Count;
            c.Profile.OnlineNums = c.Members.BriefInfos.Count(b => b.Status != TRoleStatus.EroleOffline);
            return c;
        }

        Clan NewClan(ClanProfile profile, Player leader)
        {
            var g = new Clan { Profile = profile, Members = new RoleBriefInfoList(), Events = new ClanEvents(), Applications = new ClanApplications() };
            clans[profile.ID] = g;
            g.Members.BriefInfos.Add(new RoleBriefInfo { Id = leader.Id, Title = TClanTitle.Eleader });
            leader.ClanId = profile.ID;
            AddEvent(g, ClanEventOf(leader, TClanEventType.EclanEventJoin));
            return g;
        }

        /// <summary>A new guild led by the player; NPCs with no guild apply to it (application guilds) or join it (free ones).</summary>
        IMessage CreateClan(Player p, ClanCreateR m)
        {
            if (p.ClanId != 0) throw new Refused("You are in a guild already");
            if (p.Role.Level < CreateLevel) throw new Refused("Guilds can be created from rank " + CreateLevel);
            var n = m.Profile ?? new ClanProfile();
            string name = (n.Name ?? "").Trim();
            if (name.Length == 0) throw new Refused("The guild needs a name");
            if (clans.Values.Any(x => string.Equals(x.Profile.Name, name, StringComparison.OrdinalIgnoreCase))) throw new Refused("That name is taken");
            var g = NewClan(new ClanProfile { ID = nextClanId++, Name = name, UpperTag = n.UpperTag, Nation = n.Nation, IconIndex = n.IconIndex, Des = n.Des, JoinType = n.JoinType }, p);
            foreach (var o in players.Values.Where(x => x.Npc && x.ClanId == 0).ToList())
            {
                if (n.JoinType == TClanJoinType.EjoinApplication) g.Applications.Events.Add(ClanEventOf(o, TClanEventType.EclanEventApplication, "May I join " + name + "?"));
                else if (n.JoinType == TClanJoinType.EjoinAny) AddMember(o, g);
            }
            return new ClanCreateA { Clan = ClanOut(g.Profile.ID) };
        }

        void Apply(Player p, Clan g, string msg)
        {
            var apps = g.Applications.Events;
            foreach (var old in apps.Where(e => e.PlayerID == p.Id).ToList()) apps.Remove(old);
            var e = ClanEventOf(p, TClanEventType.EclanEventApplication, string.IsNullOrWhiteSpace(msg) ? "I want to join." : msg);
            apps.Add(e);
            ToClan(g, new ClanEventNotifyToClan { E = e }, p);
        }

        /// <summary>Adds a member: the members get the newcomer and the feed line, the newcomer gets the guild.</summary>
        void Join(Player p, Clan g)
        {
            var e = AddMember(p, g);
            var brief = Brief(p);
            brief.Title = TClanTitle.Emember;
            ToClan(g, new ClanOnJoinedNotifyToClan { Brief = brief }, p);
            ToClan(g, new ClanEventNotifyToClan { E = e }, p);
            Push(p, new ClanOnJoinedNotifyToPlayer { Clan = ClanOut(g.Profile.ID) });
        }

        ClanEvent AddMember(Player p, Clan g)
        {
            foreach (var other in clans.Values)
                foreach (var old in other.Applications.Events.Where(x => x.PlayerID == p.Id).ToList()) other.Applications.Events.Remove(old);
            g.Members.BriefInfos.Add(new RoleBriefInfo { Id = p.Id, Title = TClanTitle.Emember });
            p.ClanId = g.Profile.ID;
            var e = ClanEventOf(p, TClanEventType.EclanEventJoin);
            AddEvent(g, e);
            return e;
        }

        /// <summary>Removes a member (kicked by kicker, or leaving); a leaving leader hands over to the highest title; an empty guild ends.</summary>
        void Leave(Player p, Clan g, Player kicker)
        {
            var me = Member(g, p.Id);
            g.Members.BriefInfos.Remove(me);
            p.ClanId = 0;
            if (g.Members.BriefInfos.Count == 0)
            {
                clans.Remove(g.Profile.ID);
                return;
            }
            var e = ClanEventOf(p, TClanEventType.EclanEventLeave, "", kicker);
            AddEvent(g, e);
            ToClan(g, new ClanOnLeavedNotifyToClan { DestId = p.Id });
            if (kicker != null) Push(p, new ClanOnLeavedNotifyToClan { DestId = p.Id });
            if (me.Title == TClanTitle.Eleader)
            {
                var next = g.Members.BriefInfos.OrderByDescending(x => x.Title).First();
                next.Title = TClanTitle.Eleader;
                ToClan(g, new ClanChangeLeaderNotifyToClan { DestID = next.Id });
            }
            ToClan(g, new ClanEventNotifyToClan { E = e });
        }

        /// <summary>A feed line; Time is unique (it names applications in ClanResponseApplyR).</summary>
        ClanEvent ClanEventOf(Player p, TClanEventType type, string msg = "", Player dest = null)
        {
            lastEventTime = Math.Max(Now, lastEventTime + 1);
            return new ClanEvent
            {
                Time = lastEventTime, PlayerID = p.Id, PlayerName = p.Role.Name, EventType = type, HeadID = p.Role.HeadID,
                Msg = msg ?? "", Level = p.Role.Level, OptPlayerID = dest == null ? 0 : dest.Id, DestPlayerName = dest == null ? "" : dest.Role.Name,
            };
        }

        static void AddEvent(Clan g, ClanEvent e)
        {
            var list = g.Events.Events;
            list.Add(e);
            while (list.Count > MaxClanEvents) list.RemoveAt(0);
        }

        /// <summary>Pushes to every connected member but one.</summary>
        void ToClan(Clan g, IMessage m, Player except = null)
        {
            foreach (var b in g.Members.BriefInfos)
            {
                var o = players[b.Id];
                if (o != except) Push(o, m);
            }
        }

        /// <summary>Tells the other members how many are online, when a member comes or goes.</summary>
        void OnlineChanged(Player p)
        {
            Clan g;
            if (!clans.TryGetValue(p.ClanId, out g)) return;
            ToClan(g, new ClanOnlineNumsNotify { OnlineNums = ClanOut(g.Profile.ID).Profile.OnlineNums }, p);
        }
    }
}
