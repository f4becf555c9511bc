// Stands in for the game's server: teams, card pack size, and powering up, awakening, evolving and selling items.
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Msg;

namespace GameServer
{
    public sealed partial class Server
    {
        public const int MaxAwakenLevel = 5, AffinityBonus100 = 50, CardPackStep = 10, CardPackPrice = 50;

        void RegisterItems()
        {
            On<ChangeFormationR>((Player p, ChangeFormationR m) =>
            {
                var fs = p.Role.ExtendInfo.Formations;
                for (int i = 0; i < m.Infos.Count && i < fs.Count; i++)
                {
                    var src = m.Infos[i];
                    if (src.HeroIds.Count > 0) { fs[i].HeroIds.Clear(); fs[i].HeroIds.Add(src.HeroIds); }
                    if (src.GearIds.Count > 0) { fs[i].GearIds.Clear(); fs[i].GearIds.Add(src.GearIds); }
                    while (fs[i].HeroIds.Count < FormationSize) fs[i].HeroIds.Add(0);
                    while (fs[i].GearIds.Count < FormationSize) fs[i].GearIds.Add(0);
                }
                return new ChangeFormationA();
            });
            On<ChangeFormationNameR>((Player p, ChangeFormationNameR m) =>
            {
                var fs = p.Role.ExtendInfo.Formations;
                if (m.FormationIndex < 0 || m.FormationIndex >= fs.Count) throw new Refused("No such team");
                if (string.IsNullOrWhiteSpace(m.Name)) throw new Refused("The name is empty");
                fs[m.FormationIndex].Name = m.Name.Trim();
                return new ChangeFormationNameA();
            });
            On<AddCardPackSizeR>((Player p, AddCardPackSizeR m) =>
            {
                Pay(p.Role, TItemType.Egem, 0, CardPackPrice);
                p.Role.CardPackSize += CardPackStep;
                return new AddCardPackSizeA { NewCardPackSize = p.Role.CardPackSize, Gem = p.Role.Gem };
            });
            On<UpgradeItemR>(Upgrade);
            On<AwakenHeroR>(Awaken);
            On<EvolveItemR>(Evolve);
            On<SellItemsR>(Sell);
        }

        /// <summary>Price of an item: SellType (0: gold; 20: not for sale), SellId, max(1, round(ItemValue)); must match XGameConfig.GetSellInfo.</summary>
        AwardItem SellInfo(Item it)
        {
            var rec = ItemRec(it.StaticId);
            if (rec == null || rec.SellType == (int)TItemType.EnoPrice) return null;
            var type = rec.SellType == 0 ? TItemType.Egold : (TItemType)rec.SellType;
            return new AwardItem { AwardType = type, AwardId = rec.SellId, AwardNum = Math.Max(1, (int)Math.Round(rec.ItemValue)) };
        }

        /// <summary>Fodder items of the target's type and loot exp cards (static ids, once per card) give their ExpProvide; heroes get 50% more from fodder of their element (as XRole.GetHeroOrGearExpProvided).</summary>
        IMessage Upgrade(Player p, UpgradeItemR m)
        {
            var r = p.Role;
            var target = Need(r, m.Type, m.Id);
            var rec = ItemRec(target.StaticId);
            if (rec == null || Stackable(m.Type)) throw new Refused("This item can't be powered up");
            var fodder = new List<Item>();
            foreach (var id in m.SacrifiedItemIds.Distinct())
            {
                if (id == m.Id) throw new Refused("An item can't power itself up");
                fodder.Add(Need(r, m.Type, id));
            }
            foreach (var g in m.SacrifiedLootIds.GroupBy(x => x))
                if (Count(r, TItemType.Eloot, g.Key) < g.Count()) throw new Refused("You don't have that many exp cards");
            var sources = fodder.Select(f => ItemRec(f.StaticId)).Concat(m.SacrifiedLootIds.Select(ItemRec)).Where(x => x != null).ToList();
            int exp = sources.Sum(x => x.ExpProvide);
            if (m.Type == TItemType.Ehero) exp += sources.Where(x => x.ElementType == rec.ElementType).Sum(x => x.ExpProvide * AffinityBonus100 / 100);
            if (exp <= 0) throw new Refused("Pick something to power up with");
            if (target.PowerupLevel >= MaxLevel(target)) throw new Refused("This item is at its highest level");
            Pay(r, TItemType.Egold, 0, XGameConfig.Instance.ExpToMoney(exp, m.Type));
            foreach (var f in fodder) RemoveItem(r, f);
            foreach (var id in m.SacrifiedLootIds) Pay(r, TItemType.Eloot, id, 1);
            AddItemExp(target, exp);
            PushRole(p);
            return new UpgradeItemA();
        }

        /// <summary>Another copy of the hero is sacrificed; AwakenBase x (AwakenLevel + 1) awaken money is paid (as XRole.GetAwakenMoney).</summary>
        IMessage Awaken(Player p, AwakenHeroR m)
        {
            var r = p.Role;
            var hero = Need(r, TItemType.Ehero, m.Id);
            var sac = Need(r, TItemType.Ehero, m.SacrifiedId);
            if (sac == hero || sac.StaticId != hero.StaticId) throw new Refused("The sacrifice must be another copy of this hero");
            if (hero.AwakenLevel >= MaxAwakenLevel) throw new Refused("This hero is fully awakened");
            var rec = ItemRec(hero.StaticId);
            int cost = (rec == null ? 0 : rec.AwakenBase) * (hero.AwakenLevel + 1);
            int money = XGameConfig.Instance.KStaticID_AwakenMoney;
            if (Count(r, TItemType.Eloot, money) < cost) throw new Refused("Not enough awakening material");
            Pay(r, TItemType.Eloot, money, cost);
            RemoveItem(r, sac);
            hero.AwakenLevel++;
            PushRole(p);
            return new AwakenHeroA();
        }

        /// <summary>
        /// Crafting: MaterialGeneral gold (as XRole.GetEvolveMoney) and MaterialIds x MaterialNums (relics and heroes
        /// counted by static id, other than the item itself and those in a team first; catalysts and loot by stack).
        /// A hero or relic becomes its next star (static id + 1); a catalyst or loot (Id = static id) gains one.
        /// </summary>
        IMessage Evolve(Player p, EvolveItemR m)
        {
            var r = p.Role;
            bool stack = Stackable(m.Type);
            var it = stack ? null : Need(r, m.Type, m.Id);
            var rec = ItemRec(stack ? m.Id : it.StaticId);
            if (rec == null) throw new Refused("No such item");
            Config.item.Types.Record next = null;
            if (!stack)
            {
                next = rec.CurStar < rec.MaxStar ? ItemRec(rec.Id + 1) : null;
                if (next == null) throw new Refused("This item is at its highest star");
            }
            else if (rec.MaterialIds.Count == 0) throw new Refused("This item can't be crafted");
            var spend = new List<(TItemType t, int id, int n, List<Item> items)>();
            for (int j = 0; j < rec.MaterialIds.Count; j++)
            {
                int id = rec.MaterialIds[j], n = At(rec.MaterialNums, j, 1);
                var mrec = ItemRec(id);
                var t = mrec == null ? TItemType.Ecatalyst : (TItemType)mrec.ItemType;
                List<Item> items = null;
                if (Unique(t))
                {
                    items = Group(r, t).Where(x => x.StaticId == id && x != it).OrderBy(x => InFormation(r, x)).Take(n).ToList();
                    if (items.Count < n) throw new Refused("Not enough materials");
                }
                else if (Count(r, t, id) < n) throw new Refused("Not enough materials");
                spend.Add((t, id, n, items));
            }
            Pay(r, TItemType.Egold, 0, rec.MaterialGeneral);
            foreach (var s in spend)
            {
                if (s.items != null) foreach (var x in s.items) RemoveItem(r, x);
                else Pay(r, s.t, s.id, s.n);
            }
            if (stack) Give(p, m.Type, m.Id, 1, 1, null);
            else it.StaticId = next.Id;
            PushRole(p);
            return new EvolveItemA();
        }

        IMessage Sell(Player p, SellItemsR m)
        {
            var r = p.Role;
            var items = m.Ids.Distinct().Select(id => Need(r, m.Type, id)).ToList();
            if (items.Count == 0) throw new Refused("Pick something to sell");
            var awards = new List<AwardItem>();
            foreach (var it in items)
            {
                var a = SellInfo(it);
                if (a == null || Stackable(m.Type)) throw new Refused("That can't be sold");
                var same = awards.FirstOrDefault(x => x.AwardType == a.AwardType && x.AwardId == a.AwardId);
                if (same == null) awards.Add(a);
                else same.AwardNum += a.AwardNum;
            }
            foreach (var it in items) RemoveItem(r, it);
            Give(p, awards, null);
            PushRole(p);
            return new SellItemsA { AwardItems = { awards } };
        }
    }
}
