// Stands in for the game's server: other players' roles, friends and friend requests (one graph over all roles), and mail.
using System;
using System.Linq;
using Google.Protobuf;
using Msg;

namespace GameServer
{
    public sealed partial class Server
    {
        void RegisterSocial()
        {
            On<FriendListR>((Player p, FriendListR m) =>
                new FriendListA { Friends = new RoleBriefInfoList { BriefInfos = { p.Friends.OrderBy(id => id).Select(id => Brief(players[id])) } } });
            On<RequestListR>((Player p, RequestListR m) => new RequestListA { Requests = { p.Requests.Select(RequestOut) } });
            On<OtherRoleInfoR>((Player p, OtherRoleInfoR m) =>
            {
                Player o;
                string name = (m.Name ?? "").Trim();
                if (m.Id <= 0 || !players.TryGetValue(m.Id, out o))
                    o = m.Id > 0 || name.Length == 0 ? null : players.Values.FirstOrDefault(x => string.Equals(x.Role.Name, name, StringComparison.OrdinalIgnoreCase));
                if (o == null) throw new Refused("Player not found");
                var info = Out(o);
                info.MailNums = 0;
                return new OtherRoleInfoA { RoleInfo = info };
            });
            On<ReqAddFriendR>(AddFriend);
            On<ReqDelFriendR>((Player p, ReqDelFriendR m) =>
            {
                Player o;
                if (players.TryGetValue(m.DestId, out o) && p.Friends.Remove(o.Id))
                {
                    o.Friends.Remove(p.Id);
                    Push(o, new DelFriendNotify { Id = p.Id });
                }
                return null;
            });
            On<DealRequestEventR>((Player p, DealRequestEventR m) =>
            {
                bool had = p.Requests.RemoveAll(e => e.Type == m.Type && e.ReqItem.RoleId == m.ReqRoleId) > 0;
                Player o;
                if (had && m.Opt == TRequestOpt.EroAgree && m.Type == TRequestType.ErtAddFriend && players.TryGetValue(m.ReqRoleId, out o))
                {
                    MakeFriends(p, o);
                    Push(o, new NewFriendNotify { NewFriend = Brief(p) });
                }
                return new DealRequestEventA { Type = m.Type, ReqRoleId = m.ReqRoleId, Opt = m.Opt };
            });
            On<MailListR>((Player p, MailListR m) => new MailListA { MailList = new MailItemList { Items = { p.Mails.Where(x => x.Id > m.MaxId) } } });
            On<RecvMailR>(RecvMail);
            On<RecvMailAllR>((Player p, RecvMailAllR m) =>
            {
                var a = new RecvMailAllA();
                var claimed = m.Ids.Distinct().Select(id => p.Mails.FirstOrDefault(x => x.Id == id)).Where(x => x != null && x.Type != TMailType.EinviteJoinClan).ToList();
                foreach (var mail in claimed)
                {
                    Give(p, mail.AwardItems, null);
                    a.RecvedIds.Add(mail.Id);
                }
                // The push carries the rewards and the mail count before the claim: the client takes the claimed mails off when the answer comes.
                PushRole(p);
                foreach (var mail in claimed) p.Mails.Remove(mail);
                return a;
            });
        }

        RequestEvent RequestOut(RequestEvent e)
        {
            var c = e.Clone();
            Player o;
            if (players.TryGetValue(e.ReqItem.RoleId, out o)) c.BriefInfo = Brief(o);
            return c;
        }

        /// <summary>NPCs accept at once, and so does a player asking one who asked first; otherwise the other gets the request.</summary>
        IMessage AddFriend(Player p, ReqAddFriendR m)
        {
            Player o;
            if (!players.TryGetValue(m.DestId, out o)) throw new Refused("Player not found");
            if (o == p) throw new Refused("You can't befriend yourself");
            if (p.Friends.Contains(o.Id)) throw new Refused("You are friends already");
            if (o.Npc || p.Requests.Any(e => e.ReqItem.RoleId == o.Id))
            {
                MakeFriends(p, o);
                Push(p, new NewFriendNotify { NewFriend = Brief(o) });
                Push(o, new NewFriendNotify { NewFriend = Brief(p) });
            }
            else if (!o.Requests.Any(e => e.ReqItem.RoleId == p.Id))
            {
                var e = new RequestEvent { Type = TRequestType.ErtAddFriend, ReqItem = new RequestItem { RoleId = p.Id, ReqStartUnix = Now }, BriefInfo = Brief(p) };
                o.Requests.Add(e);
                Push(o, e);
            }
            return new ReqAddFriendA();
        }

        /// <summary>Claims a mail's awards; a guild invitation is joined on Agree and dropped otherwise.</summary>
        IMessage RecvMail(Player p, RecvMailR m)
        {
            var mail = p.Mails.FirstOrDefault(x => x.Id == m.Id);
            if (mail == null) throw new Refused("No such mail");
            if (mail.Type == TMailType.EinviteJoinClan)
            {
                if (m.Opt == TRequestOpt.EroAgree)
                {
                    Clan g;
                    if (!clans.TryGetValue(mail.ParamEx, out g)) throw new Refused("That guild no longer exists");
                    if (p.ClanId != 0) throw new Refused("Leave your guild first");
                    if (g.Members.BriefInfos.Count >= MaxClanMembers) throw new Refused("That guild is full");
                    Join(p, g);
                }
            }
            else Give(p, mail.AwardItems, null);
            PushRole(p);
            p.Mails.Remove(mail);
            return new RecvMailA();
        }
    }
}
