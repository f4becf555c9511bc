// Stands in for the game's server: packs (chests), the newbie leader, PVE energy, event shops and in-app purchases.
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Msg;

namespace GameServer
{
    public sealed partial class Server
    {
        void RegisterStore()
        {
            On<OpenChestR>(OpenChest);
            On<ChooseGiftLeaderR>(ChooseLeader);
            On<BuyPveEnergyR>((Player p, BuyPveEnergyR m) =>
            {
                var rec = tables.PveEnergy.Records.FirstOrDefault(x => x.Id == m.Id);
                if (rec == null) throw new Refused("No such offer");
                Pay(p.Role, TItemType.Egem, 0, rec.Price);
                var e = EnergyOf(p.Role, TItemType.EpveEnergy);
                e.Cur += rec.Base + rec.Add;
                Refill(p.Role);
                return new BuyPveEnergyA { Id = m.Id, Gem = p.Role.Gem, Energy = e.Clone() };
            });
            On<RefreshEventShopR>((Player p, RefreshEventShopR m) =>
            {
                if (!tables.EventShops.Records.Any(x => x.Id == m.ShopId)) throw new Refused("No such shop");
                return new RefreshEventShopA { RefreshedFlag = 1, EndTime = p.Role.NextDailyResetTimeUTC, Datas = p.Role.ExtendInfo.GoodBuyDatas.Clone() };
            });
            On<BuyEventGoodR>(BuyGood);
            On<IAPClickR>((Player p, IAPClickR m) =>
            {
                if (!tables.Shop.Records.Any(x => x.Id == m.ShopId)) throw new Refused("No such product");
                return new IAPClickA { ShopId = m.ShopId, Gem = p.Role.Gem, Gold = p.Role.Gold };
            });
            On<IAPReceiptR>(Receipt);
        }

        /// <summary>
        /// Pays ConsumeNum of ConsumeType/ConsumeId, then draws: each loots entry with its chance, LootsNumsMins..Maxs
        /// draws from that loots record; every speloot; each randloot with its chance. An event chest (a ChestItem of
        /// the group in the role) moves to its next tier.
        /// </summary>
        IMessage OpenChest(Player p, OpenChestR m)
        {
            var r = p.Role;
            var c = tables.Chest.Records.FirstOrDefault(x => x.Id == m.Id);
            if (c == null) throw new Refused("No such pack");
            if (r.Level < c.NeedLevel) throw new Refused("Your rank is too low for this pack");
            var ev = r.ExtendInfo.ChestItems.FirstOrDefault(x => x.GroupId == c.GroupId);
            if (ev != null && ev.EndTime > 0 && ev.EndTime <= Now) throw new Refused("This pack is no longer on sale");
            Pay(r, (TItemType)c.ConsumeType, c.ConsumeId, c.ConsumeNum);
            var got = new List<Item>();
            for (int i = 0; i < c.LootsIds.Count; i++)
            {
                if (!Chance(At(c.LootsRands10000, i, 10000))) continue;
                int n = Between(At(c.LootsNumsMins, i, 1), At(c.LootsNumsMaxs, i, 1));
                for (int k = 0; k < n; k++) DrawLoot(p, c.LootsIds[i], got);
            }
            for (int i = 0; i < Len(c.SpelootTypes, c.SpelootIds); i++)
                Give(p, (TItemType)At(c.SpelootTypes, i, 0), At(c.SpelootIds, i, 0), At(c.SpelootNums, i, 1), 1, got);
            for (int i = 0; i < Len(c.RandlootTypes, c.RandlootIds); i++)
            {
                if (Chance(At(c.RandlootRands10000, i, 0)))
                    Give(p, (TItemType)At(c.RandlootTypes, i, 0), At(c.RandlootIds, i, 0), Between(At(c.RandlootNumsMins, i, 1), At(c.RandlootNumsMaxs, i, 1)), 1, got);
            }
            if (got.Count == 0 && c.LootsIds.Count > 0) DrawLoot(p, c.LootsIds[0], got);
            var a = new OpenChestA { Id = c.Id, Items = { got } };
            if (ev != null)
            {
                ev.BuyNums++;
                if (ev.Tier < c.MaxTier) ev.Tier++;
                a.ChestItem = ev.Clone();
            }
            a.CurGold = r.Gold;
            a.CurGem = r.Gem;
            PushRole(p);
            return a;
        }

        /// <summary>The newbie's free leader: the first fixed reward of that leader chest; the ChooseHero guide step is done.</summary>
        IMessage ChooseLeader(Player p, ChooseGiftLeaderR m)
        {
            // The leader chests by ChooseGiftLeaderR.LeaderIndex, as the client lists them.
            int[] chests = XGameConfig.Instance.KNewbieHeroSingleChest;
            var c = m.LeaderIndex >= 0 && m.LeaderIndex < chests.Length ? tables.Chest.Records.FirstOrDefault(x => x.Id == chests[m.LeaderIndex]) : null;
            if (c == null || c.SpelootIds.Count == 0) throw new Refused("No such leader");
            if ((p.Role.GuideBits & (int)TGuideBit.EguideChooseHero) != 0) throw new Refused("Your leader was chosen already");
            var got = new List<Item>();
            Give(p, (TItemType)At(c.SpelootTypes, 0, 0), c.SpelootIds[0], 1, 1, got);
            p.Role.GuideBits |= (int)TGuideBit.EguideChooseHero;
            PushRole(p);
            return new ChooseGiftLeaderA { ItemAry = { got } };
        }

        /// <summary>Stock StockNum (-1: unlimited) against LimitGoodBuyDatas; price ConsumeNum per unit; gives ItemNum per unit at ItemLv.</summary>
        IMessage BuyGood(Player p, BuyEventGoodR m)
        {
            var r = p.Role;
            var g = tables.EventGoods.Records.FirstOrDefault(x => x.Id == m.GoodId);
            if (g == null) throw new Refused("No such goods");
            int n = Math.Max(1, m.Nums);
            var datas = r.ExtendInfo.GoodBuyDatas;
            var bought = datas.Datas.FirstOrDefault(x => x.GoodId == g.Id);
            if (g.StockNum >= 0 && (bought == null ? 0 : bought.Nums) + n > g.StockNum) throw new Refused("Sold out");
            Pay(r, (TItemType)g.ConsumeType, g.ConsumeId, g.ConsumeNum * n);
            Give(p, (TItemType)g.ItemType, g.ItemId, g.ItemNum * n, g.ItemLv, null);
            if (bought == null) datas.Datas.Add(bought = new LimitGoodBuyData { GoodId = g.Id });
            bought.Nums += n;
            datas.LastTimeOfLimitGoodChanged = Now;
            PushRole(p);
            return new BuyEventGoodA { AwardItems = { new AwardItem { AwardType = (TItemType)g.ItemType, AwardId = g.ItemId, AwardNum = g.ItemNum * n, PowerupLevel = Math.Max(1, g.ItemLv) } } };
        }

        /// <summary>A paid purchase (the client sends it only after its billing reports one): the shop record's speloots, or ShowNums gems.</summary>
        IMessage Receipt(Player p, IAPReceiptR m)
        {
            var r = p.Role;
            var s = tables.Shop.Records.FirstOrDefault(x => x.Id == m.ShopId);
            if (s == null) throw new Refused("No such product");
            int gem = r.Gem, gold = r.Gold;
            var got = new List<Item>();
            for (int i = 0; i < Len(s.SpelootTypes, s.SpelootIds); i++)
                Give(p, (TItemType)At(s.SpelootTypes, i, (int)TItemType.Egem), At(s.SpelootIds, i, 0), At(s.SpelootNums, i, 0), 1, got);
            if (Len(s.SpelootTypes, s.SpelootIds) == 0) Give(p, TItemType.Egem, 0, s.ShowNums, 1, got);
            PushRole(p);
            return new IAPReceiptA
            {
                IsFini = 1, ShopId = s.Id, Receipt = m.Receipt, TransactionId = m.TransactionId, BuyNums = 1,
                AddGem = r.Gem - gem, CurGem = r.Gem, AddGold = r.Gold - gold, CurGold = r.Gold,
                Items = { got.Where(x => Unique(x.Type)) }, CurVipXp = r.VipXp, CurGemGiftNums = r.GemGiftNums,
            };
        }
    }
}
