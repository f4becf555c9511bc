// Stands in for the game's server: battle helpers, starting a battle (its energy cost) and ending it (stars, exp, awards, campaign progress).
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Msg;

namespace GameServer
{
    public sealed partial class Server
    {
        /// <summary>Seconds before a helper taken into battle may help again.</summary>
        public const int HelperCooldown = 600;

        void RegisterBattle()
        {
            On<SupporterListR>((Player p, SupporterListR m) =>
            {
                long now = Now;
                p.Helped.RemoveAll(h => h.NextSupportTime <= now);
                var a = new SupporterListA { SupportedList = new SupportedIDList() };
                a.SupportedList.Supporters.Add(p.Helped.Select(h => h.Clone()));
                a.BriefInfos.Add(players.Values.Where(o => o.Npc).Select(Brief));
                return a;
            });
            On<StartBattleR>(StartBattle);
            On<EndBattleR>(EndBattle);
        }

        /// <summary>Puts a device's role into a guild, as ClanJoinR does (runs that need guild helpers); false if either is unknown.</summary>
        public bool JoinClan(string deviceId, long clanId)
        {
            lock (gate)
            {
                Player p = RoleOf(deviceId);
                Clan g;
                if (p == null || !clans.TryGetValue(clanId, out g)) return false;
                Join(p, g);
                return true;
            }
        }

        /// <summary>Takes the battle's ConsumeNum of its campaign's ConsumeType (PVE energy when below 100).</summary>
        IMessage StartBattle(Player p, StartBattleR m)
        {
            var r = p.Role;
            var b = tables.Battle.Records.FirstOrDefault(x => x.Id == m.BattleId);
            var c = b == null ? null : tables.Campaign.Records.FirstOrDefault(x => x.CampaignId == b.CampaignId);
            var type = c != null && c.ConsumeType >= (int)TItemType.EpveEnergy ? (TItemType)c.ConsumeType : TItemType.EpveEnergy;
            var e = EnergyOf(r, type);
            if (b == null) Say("no battle " + m.BattleId + " in the battle table; started for free");
            else if (e.Cur < b.ConsumeNum) throw new Refused("Not enough energy");
            else Pay(r, type, 0, b.ConsumeNum);
            if (m.SupportRoleId != 0)
            {
                p.Helped.RemoveAll(h => h.RoleId == m.SupportRoleId);
                p.Helped.Add(new SupportedItem { RoleId = m.SupportRoleId, NextSupportTime = Now + HelperCooldown });
            }
            return new StartBattleA { Energy = e.Clone() };
        }

        /// <summary>
        /// A win gives 1 star, one more when RoundNums is within CondStar2 and one more within CondStar3 (0: always),
        /// RoleExp (levels from the exp table), GoldNums, a LootsRand10000 chance of LootsNumsMin..Max draws from
        /// LootsId, and each speloot with its chance; the campaign keeps the best stars. Any end passes the first battle.
        /// </summary>
        IMessage EndBattle(Player p, EndBattleR m)
        {
            var r = p.Role;
            var b = tables.Battle.Records.FirstOrDefault(x => x.Id == m.BattleId);
            var a = new EndBattleA { BattleId = m.BattleId };
            r.PassedFirstBattle = 1;
            if (m.Win != 0)
            {
                int stars = 1;
                if (b != null && (b.CondStar2 <= 0 || m.RoundNums <= b.CondStar2)) stars++;
                if (b != null && (b.CondStar3 <= 0 || m.RoundNums <= b.CondStar3)) stars++;
                a.StarNums = stars;
                var got = new List<Item>();
                if (b != null)
                {
                    int level = r.Level;
                    AddRoleExp(r, b.RoleExp);
                    a.ExpDelta = b.RoleExp;
                    a.LevelUp = r.Level - level;
                    Give(p, TItemType.Egold, 0, b.GoldNums, 1, got);
                    if (b.LootsId > 0 && Chance(b.LootsRand10000))
                    {
                        int n = Between(b.LootsNumsMin, b.LootsNumsMax);
                        for (int k = 0; k < n; k++) DrawLoot(p, b.LootsId, got);
                    }
                    for (int i = 0; i < Len(b.SpelootType, b.SpelootId); i++)
                    {
                        if (Chance(At(b.SpelootRand10000, i, 10000)))
                            Give(p, (TItemType)At(b.SpelootType, i, 0), At(b.SpelootId, i, 0), Between(At(b.SpelootNumsMin, i, 1), At(b.SpelootNumsMax, i, 1)), 1, got);
                    }
                    var data = r.CampaignInfo.CampaignDatas.FirstOrDefault(d => d.Id == b.CampaignId);
                    if (data == null) r.CampaignInfo.CampaignDatas.Add(data = new CampaignData { Id = b.CampaignId });
                    var ld = data.LevelDatas.FirstOrDefault(l => l.BattleID == b.Id);
                    if (ld == null) data.LevelDatas.Add(ld = new LevelData { BattleID = b.Id });
                    ld.Star = Math.Max(ld.Star, stars);
                }
                a.AwardItems.Add(got);
            }
            PushRole(p);
            return a;
        }
    }
}
