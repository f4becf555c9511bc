using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Google.Protobuf;
using Msg;
using Xunit;
using static GameRun;

// The STORE tab and the top bar's stamina and gem shops, from the start through the hub.
public class StoreTests
{
    /// <summary>A run whose new role is the role file changed by edit.</summary>
    static GameRun Run(Action<RoleInfo> edit = null, string roleFile = "role.json")
    {
        var run = new GameRun();
        // Unknown fields are skipped, so a role file with fields RoleInfo lacks still parses.
        var parser = new JsonParser(JsonParser.Settings.Default.WithIgnoreUnknownFields(true));
        var role = parser.Parse<RoleInfo>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, roleFile)));
        edit?.Invoke(role);
        // The edited role goes into this run's own data dir, and the server reads the new role
        // from there. The edit is applied before writing, so its changes reach the server.
        run.Server.RoleFile = Path.Combine(run.DataDir, "role.json");
        File.WriteAllText(run.Server.RoleFile, JsonFormatter.Default.Format(role));
        return run;
    }

    static string Play(GameRun run, params string[] commands) => run.PlayFromFirstStart(commands);

    /// <summary>
    /// Items are grouped by type through DispatchId; the groups are flattened into one list.
    /// </summary>
    static List<Item> Items(RoleInfo r, TItemType t) =>
        r.ExtendInfo.ItemsAry.Where(g => g.DispatchId == (int)t).SelectMany(g => g.ItemAry).ToList();

    /// <summary>
    /// Stacks with the same static id are summed, giving 0 when there are none. Loot 300020 matches
    /// what mDustNum shows: 70 in one test and 40 in another.
    /// </summary>
    static int Loot(RoleInfo r, int id) => Items(r, TItemType.Eloot).Where(i => i.StaticId == id).Sum(i => i.Nums);

    [Fact]
    public void BrowseTheStore()
    {
        using var run = Run();
        // The default role shows EventPack1 but not EventPack2, and it has no leader choice.
        string store = Shown(Play(run, "show function0"), "function0");
        Assert.Contains("EventPack1", store);
        Assert.DoesNotContain("EventPack2", store);
        foreach (var pack in new[] { "Hero Pack", "Relic Pack", "Catalyst Pack" }) Assert.Contains(pack, store);
        Assert.Contains("mDustNum \"120\"", store);
        Assert.DoesNotContain("CHOOSE YOUR LEADER", store);
    }

    [Fact]
    public void OpenPacksOpenAgainAndKeepTheRewards()
    {
        using var run = Run();
        string o = Play(run, "click HeroPack/mBtn", "wait 1", "show XPackDetails", "click mTwoOpenPack", "wait 10",
            "show mXPackRewardShow", "click mBtnOneAgain", "wait 10", "show mXPackRewardShow", "click mBtnOneContinue", "wait 1",
            "click CatalystPack/mBtn", "wait 1", "click mTwoOpenPack", "wait 10", "show mXPackRewardShow", "click mBtnOneContinue",
            "wait 1", "show function0");
        Assert.Contains("mTwoPrice \"30\"", Shown(o, "XPackDetails"));
        for (int i = 1; i <= 2; i++)
        {
            // The index counts occurrences from 1. The first two reward shows are the Hero Pack's
            // open and its open-again.
            string shown = Shown(o, "mXPackRewardShow", i);
            Assert.Contains("item_heroes(Clone)", shown);
            Assert.Contains("mAnythingNum \"200\"", shown);
            Assert.Contains("OPEN AGAIN", shown);
        }
        // The third reward show is the Catalyst Pack's.
        Assert.Contains("item_loot(Clone)", Shown(o, "mXPackRewardShow", 3));
        // Dust drops from the default 120 to 70.
        Assert.Contains("mDustNum \"70\"", Shown(o, "function0"));
        var role = run.Server.GetRole();
        Assert.Equal(440, role.Gem);
        Assert.Equal(20400, role.Gold);
        Assert.Equal(11, Items(role, TItemType.Ehero).Count);
        Assert.Equal(70, Loot(role, 300020));
    }

    [Fact]
    public void APriceThePlayerCantPayIsRefused()
    {
        using var run = Run(r => { r.Gem = 10; r.Gold = 100; });
        string o = Play(run, "click HeroPack/mBtn", "wait 1", "click mTwoOpenPack", "wait 3", "show mXPackRewardShow",
            "click XPackDetails/mBtnBack", "click RelicPack/mBtn", "wait 1", "click mTwoOpenPack", "wait 3", "show XPackDetails");
        Assert.Contains("Tips: Not enough gems", o);
        Assert.DoesNotContain("packRewardShowItem", o);
        Assert.Contains("NOT ENOUGH", Shown(o, "XPackDetails"));
        var role = run.Server.GetRole();
        // Neither currency changes when both packs are refused.
        Assert.Equal((10, 100), (role.Gem, role.Gold));
    }

    [Fact]
    public void ChooseYourLeader()
    {
        // The newbie, past the first battle, at the choose-hero step of the guide.
        using var run = Run(r => r.PassedFirstBattle = 1, "role_newbie.json");
        string o = Play(run, "show function0", "click Leader1/mBtn", "wait 1", "show XPackDetails", "click XPackDetails/mBtnBack",
            "click Leader2/mBtn", "wait 1", "click mOneOpenPack", "wait 10", "click mBtnMaskForCardBack", "wait 1",
            "show mXPackRewardShow", "click mBtnTwoContinue", "wait 1", "show function0", "click CARDS", "wait 1", "show TeamMyFormationGrid(0)");
        string before = Shown(o, "function0");
        Assert.Contains("CHOOSE YOUR LEADER", before);
        Assert.DoesNotContain("PACKS", before);
        Assert.Contains("mHeroName \"Ember Knight\"", Shown(o, "XPackDetails"));
        // The chosen leader's card stays zoomed: this step can't send it back.
        string shown = Shown(o, "mXPackRewardShow");
        Assert.Contains("mHeroName \"Thorn Ranger\"", shown);
        Assert.Contains("mBtnMaskForCardBack", shown);
        string after = Shown(o, "function0", 2);
        Assert.Contains("PACKS", after);
        Assert.DoesNotContain("CHOOSE YOUR LEADER", after);
        // The next step, set the leader: the team page's hint frame is made (and sized, no exception).
        Assert.Contains("heroFormationItem\n        mPrompt\n          NewbieRect\n", Shown(o, "TeamMyFormationGrid(0)"));
        Assert.DoesNotContain("EXCEPTION", o);
        var role = run.Server.GetRole();
        // The masked value equals the bit only when the bit is set, whatever the other bits are.
        Assert.Equal((int)TGuideBit.EguideChooseHero, role.GuideBits & (int)TGuideBit.EguideChooseHero);
        Assert.Single(Items(role, TItemType.Ehero), h => h.StaticId == 100023 && h.Id > 9);
    }

    [Fact]
    public void DropRatesShowEveryTierOfThePacksGroup()
    {
        using var run = Run();
        string o = Play(run, "click EventPack1/mBtn", "wait 1", "click mTwoBtnDropRate", "wait 1", "show XActivityPackDropRate",
            "click XActivityPackDropRate/mBtnBack", "click XPackDetails/mBtnBack", "click RelicPack/mBtn", "wait 1",
            "click mTwoBtnDropRate", "wait 1", "show XActivityPackDropRate");
        string festival = Shown(o, "XActivityPackDropRate");
        foreach (var tier in new[] { "Tier1", "Tier2", "Tier3" }) Assert.Contains(tier, festival);
        foreach (var line in new[] { "mPrompt \"1 Hero\"", "mPrompt \"2 Hero\"", "mPrompt \"3 Hero\"", "mPrompt \"1000 Gold\"", "mPrompt \"2000 Gold\"", "mPrice \"300\"" })
            Assert.Contains(line, festival);
        string relic = Shown(o, "XActivityPackDropRate", 2);
        Assert.Contains("mPrompt \"1 Relic\"", relic);
        Assert.Contains("mPrompt \"1 Catalyst\"", relic);
        Assert.DoesNotContain("Tier2", relic);
    }

    [Fact]
    public void BuyStaminaFromTheTopBar()
    {
        using var run = Run(r => r.Gem = 100);
        string o = Play(run, "click mOpenStanminaUIFormBtn", "wait 1", "show GetStanminaUIForm", "click GetStanminaItem/mBuyBtn", "wait 3",
            "click mLayout/GetStanminaItem#1/mBuyBtn", "wait 3", "show bgUp", "click UIMask", "wait 1", "show PopUp");
        Assert.Contains("mTittle \"120 Stamina + 20 Bonus Stamina\"", Shown(o, "GetStanminaUIForm"));
        Assert.Contains("Tips: Not enough gems", o);
        string bar = Shown(o, "bgUp");
        // 100 gems minus 50 for the first offer leaves 50, which can't pay for the second offer,
        // hence the tip.
        Assert.Contains("mGem \"50\"", bar);
        // Stamina may go over its cap. 120 is shown against a cap of 60.
        Assert.Contains("mPhysicalStrength \"120/60\"", bar);
        Assert.DoesNotContain("GetStanminaUIForm", Shown(o, "PopUp"));
        var role = run.Server.GetRole();
        // First throws if the role has no PvE energy entry.
        Assert.Equal((50, 120), (role.Gem, role.ExtendInfo.Energies.First(e => e.Type == TItemType.EpveEnergy).Cur));
    }

    [Fact]
    public void BuyGoodsInTheDustStore()
    {
        using var run = Run();
        string o = Play(run, "click mBtnDust", "wait 3", "show XEventStore", "click ItemLine_EventStore(0)/Good3/Buy", "wait 3",
            "click ItemLine_EventStore(0)/Good2/Buy", "wait 3", "click ItemLine_EventStore(0)/Good1/Buy", "wait 3", "show XEventStore", "click XEventStore/mBtnBack", "show mDustNum");
        string first = Shown(o, "XEventStore");
        Assert.Contains("mTitle \"Dust Store\"", first);
        Assert.Contains("Left \"3 Left\"", first);
        Assert.Contains("mNameScrolls \"Scroll of Might\"", first);
        Assert.Contains("Tips: You can't pay for that", o);
        string after = Shown(o, "XEventStore", 2);
        Assert.Contains("Num \"40\"", after);
        Assert.Contains("Left \"2 Left\"", after);
        Assert.Contains("Left \"1 Left\"", after);
        // This is the STORE tab after the dust store closes. It shows 120 dust at the start minus
        // 80 for the two goods bought, since Good3 was refused.
        Assert.Contains("mDustNum \"40\"", After(o, "XEventStore"));
        var role = run.Server.GetRole();
        Assert.Equal(40, Loot(role, 300020));
        Assert.Single(Items(role, TItemType.Egear), i => i.StaticId == 200011 && i.Id > 104);
        Assert.Equal(17, Items(role, TItemType.Ecatalyst).Single(i => i.StaticId == 400010).Nums);
        // The goods are sorted so the check doesn't depend on the order of GoodBuyDatas. Only the
        // two paid goods are recorded.
        Assert.Equal(new[] { (802, 1), (803, 1) }, role.ExtendInfo.GoodBuyDatas.Datas.Select(d => (d.GoodId, d.Nums)).OrderBy(d => d));
    }

    [Fact]
    public void ADungeonsShopListsItsOwnGoodsAfterTheDustStore()
    {
        using var run = Run();
        string o = Play(run, "click mBtnDust", "wait 3", "click XEventStore/mBtnBack", "click PLAY", "wait 1",
            "click Activities/CampaignActivityUI", "wait 1", "click DungeonItem", "wait 3", "show XEventStore");
        string forge = Shown(o, "XEventStore");
        Assert.Contains("mTitle \"Forge Shop\"", forge);
        // The rows' prices and stock are the Forge Shop's too (its provider read the shop's id).
        foreach (var line in new[] { "mLootName \"Universal Scroll\"", "Price \"45\"", "Price \"15\"", "Left \"1 Left\"" })
            Assert.Contains(line, forge);
    }

    [Fact]
    public void AnUnpaidGemPurchaseGrantsNothing()
    {
        using var run = Run();
        string o = Play(run, "click mOpenShopUIFormBtn", "wait 1", "show ShoppingUIForm", "click mLayout/ShopItem#1/mBuyBtn", "wait 3",
            "click mLayout/ShopItem#3/mBuyBtn", "wait 3", "show bgUp");
        string shop = Shown(o, "ShoppingUIForm");
        Assert.Contains("mTittle \"Bag of Gems\"", shop);
        Assert.Contains("mBuyPrice \"$19.99\"", shop);
        // Both purchases must be refused, not just one.
        Assert.Equal(2, Regex.Matches(o, "Tips: The purchase was not completed").Count);
        Assert.Contains("mGem \"500\"", Shown(o, "bgUp"));
        Assert.Equal(500, run.Server.GetRole().Gem);
    }

    [Fact]
    public void PacksAndTheDustStoreAreGatedByLevel()
    {
        using var low = Run(r => { r.Level = 1; r.Exp = 0; });
        string store = Shown(Play(low, "show function0"), "function0");
        Assert.Contains("Relic Pack", store);
        Assert.DoesNotContain("Catalyst Pack", store);
        Assert.DoesNotContain("DUST STORE", store);
        // At level 20 EventPack2 appears, which the default role hides.
        using var high = Run(r => r.Level = 20);
        Assert.Contains("EventPack2", Shown(Play(high, "show function0"), "function0"));
    }

    /// <summary>
    /// Only this process may have the billing stand-in answer paid, so this purchase runs the game
    /// in-process (the host's loop, alone: no other test runs meanwhile).
    /// </summary>
    [Collection(nameof(InProcessGame))]
    public class Paid
    {
        [Fact]
        public void APaidGemPurchaseGrantsTheGems()
        {
            using var run = new GameRun();
            // These variables are process-wide, which is why this class runs in a collection with
            // parallelization off.
            Environment.SetEnvironmentVariable("GAME_DATA_DIR", run.DataDir);
            Environment.SetEnvironmentVariable("GAME_SERVER_HOST", run.Host);
            var output = new StringWriter();
            var host = new Host(output);
            // This is set before Boot so the game sees the paid answer from its first frame.
            UnityEngine.Purchasing.StoreBilling.TestOnly_AnswerPaid = true;
            try
            {
                host.Boot();
                foreach (string c in new[] { "wait 1", "click mBtnAccept", "!until bgDown", "click mOpenShopUIFormBtn", "wait 1", "click mLayout/ShopItem#1/mBuyBtn", "wait 3",
                    "click mLayout/ShopItem#3/mBuyBtn", "wait 3", "show bgUp" })
                {
                    // Frames as the host runs them with --fast.
                    bool until = c.StartsWith("!until ");
                    // Up to 3000 frames run until the host takes a command and, for "!until X",
                    // until X is found. The cap keeps a missing object from hanging the test; once
                    // it is reached the command runs anyway.
                    for (int i = 0; i < 3000 && (!host.ReadyForCommand || until && Host.Find(c.Substring(7)) == null); i++)
                    {
                        // Frame returns how long to sleep before the next frame.
                        System.Threading.Thread.Sleep(host.Frame(true));
                    }
                    // Lines starting with '!' only steer the frame loop above and never reach
                    // Execute.
                    if (c[0] != '!') host.Execute(c);
                }
            }
            finally
            {
                // Both resets run even when a step throws, so the paid answer and the engine's
                // state don't carry over into later tests in this process.
                UnityEngine.Purchasing.StoreBilling.TestOnly_AnswerPaid = false;
                UnityEngine.Engine.Reset();
            }
            Assert.Contains("mGem \"3650\"", Shown(output.ToString(), "bgUp"));
            var role = run.Server.GetRole();
            Assert.Equal((3650, 65000, 220), (role.Gem, role.Gold, Loot(role, 300020)));
        }
    }
}

/// <summary>
/// With parallelization disabled, no other test runs alongside this collection and touches the
/// process-wide state set in Paid.
/// </summary>
[CollectionDefinition(nameof(InProcessGame), DisableParallelization = true)]
public class InProcessGame { }
