/*
 * Drives the PLAY tab in the host from a first start and checks shows of campaigns, sections,
 * level maps, the ally picker, activity campaigns and battle ends. RoleFile edits the role file
 * the server uses, and InOrder checks that shown texts come in order. Battle tests use a role with
 * very strong heroes and seeded drags, so turns repeat and every shot kills. CampaignRuleTests
 * call the game's own classes in-process: each test swaps a built RoleInfo into XRole.instance,
 * and Dispose resets the engine after it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Msg;
using UnityEngine;
using Xunit;
using static GameRun;

// The PLAY tab: campaign buttons, sections and level nodes, the ally picker, activity campaigns,
// and the map after a won battle; then the campaign rules they rest on.
public class CampaignTests
{
    /// <summary>
    /// Every UI test starts fresh: first-start steps, then the PLAY tab, then its own commands.
    /// </summary>
    static string[] Run(params string[] commands) => GameRun.FirstStart.Concat(new[] { "click PLAY", "wait 1" }).Concat(commands).ToArray();

    static void InOrder(string output, params string[] parts)
    {
        // at moves past each part found, so the parts must appear in this order without
        // overlapping.
        int at = 0;
        foreach (string p in parts)
        {
            int i = output.IndexOf(p, at);
            Assert.True(i >= 0, "'" + p + "' not after " + at + " in:\n" + output);
            at = i + p.Length;
        }
    }

    /// <summary>role.json with some text replaced, as the role file of the players made from now on.</summary>
    static void RoleFile(GameRun run, params string[] fromTo)
    {
        string text = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "role.json"));
        // Arguments are taken in from/to pairs, so an odd count runs past the array's end.
        for (int i = 0; i < fromTo.Length; i += 2) text = text.Replace(fromTo[i], fromTo[i + 1]);
        // The edited copy goes into this run's data directory, and the server is pointed at it.
        run.Server.RoleFile = Path.Combine(run.DataDir, "role_test.json");
        File.WriteAllText(run.Server.RoleFile, text);
    }

    [Fact]
    public void CampaignListShowsStarsGatesEliteAndPagesSections()
    {
        using var run = new GameRun();
        // Rank 3 is below the elite campaign's rank 5, so opening it gives the unlock tip and no
        // elite battle.
        RoleFile(run, "\"level\": 15", "\"level\": 3", "\"exp\": 6980", "\"exp\": 0");
        string o = run.Play(Run("show Campaigns", "click Campaigns/CampaignCommonUI#1", "wait 1",
            "click CampaignCommonUI", "wait 1", "show Progress", "click Left", "wait 1", "show Progress"));
        // The main campaign shows 16 of 30 stars and the elite campaign 3 of 18.
        InOrder(Shown(o, "Campaigns"), "\"Main Campaign\"", "\"16/30\"", "\"Elite Campaign\"", "\"3/18\"");
        Assert.Contains("Tips: UNLOCKS AT RANK 5", o);
        Assert.DoesNotContain("ELITE BATTLE", o);
        // The campaign opens on its second section and Left goes back to the first, so only
        // section 2 has Left and only section 1 has Right.
        string second = Shown(o, "Progress"), first = Shown(o, "Progress", 2);
        InOrder(second, "\"ADVENTURE 2 OF 2\"", "\"2/12\"", "Left [button]");
        Assert.DoesNotContain("Right", second);
        InOrder(first, "\"ADVENTURE 1 OF 2\"", "\"14/18\"", "Right [button]");
        Assert.DoesNotContain("Left", first);
    }

    [Fact]
    public void LevelNodesShowClearedOpenAndLockedLevelsWithPathDots()
    {
        using var run = new GameRun();
        // Starting energy drops from 60 to 5, too little for the battle picked later.
        RoleFile(run, "\"type\": \"EPVE_Energy\", \"cur\": 60", "\"type\": \"EPVE_Energy\", \"cur\": 5");
        string o = run.Play(Run("click CampaignCommonUI", "wait 1", "show Map", "click Left", "wait 3", "show Map",
            "click Back", "click Campaigns/CampaignCommonUI#1", "wait 1", "show Map",
            "click Back", "click CampaignCommonUI", "click Section1/CustomItem5/btn", "wait 5", "click FriendItem(3)/Card1", "wait 5", "show Canvas"));
        // Each piece after a Map header gets the header back, so Shown can find it; the three maps
        // come in the order they were shown.
        string[] maps = o.Split("\nMap\n").Skip(1).Select(m => Shown("\nMap\n" + m, "Map")).ToArray();
        InOrder(maps[0], "Section2", "CustomItem0", "\"5/8\"", "s2 <smallStar>", "s3\n", "CustomItem1", "s1\n", "CustomArrow", "CustomPoint(Clone)");
        Assert.DoesNotContain("CustomItem2", maps[0]);
        // Section 2's map has three path dots.
        Assert.Equal(3, maps[0].Split("CustomPoint(Clone)").Length - 1);
        InOrder(maps[1], "Section1", "CustomItem0", "\"5/6\"", "CustomItem5", "CustomPoint(Clone)");
        Assert.DoesNotContain("CustomArrow", maps[1]);
        Assert.Equal(15, maps[1].Split("CustomPoint(Clone)").Length - 1);
        InOrder(maps[2], "Elite", "Section1", "CustomItem0", "CustomItem1", "CustomArrow");
        Assert.DoesNotContain("CustomItem2", maps[2]);
        // Too little energy for the battle: the server refuses it and the hub stays.
        Assert.Contains("Tips: Not enough energy", o);
        Assert.Contains("function2", Shown(o, "Canvas"));
        // The refused battle took no energy.
        Assert.Equal(5, run.Server.GetRole().ExtendInfo.Energies.First(e => e.Type == TItemType.EpveEnergy).Cur);
    }

    [Fact]
    public void ChoosingAnAllyStartsTheBattleAndPutsTheAllyOnCooldown()
    {
        using var run = new GameRun();
        // Closes the ally picker with Back once, then opens it again and picks the first friend's
        // card.
        string o = run.Play(Run("click CampaignCommonUI", "wait 1", "click CustomItem1/btn", "wait 5", "show SupportUIForm", "click SupportUIForm/Back", "wait 1", "show PopUp",
            "click CustomItem1/btn", "wait 5", "click FriendItem(1)/Card1", "wait 5", "show Canvas"));
        InOrder(Shown(o, "SupportUIForm"), "\"Bat Cave\"", "\"Friends get\"", "\"20\"", "[DAWN]", "\"Adventurers get\"", "\"10\"", "\"Hilda\"");
        Assert.DoesNotContain("Guild members get", o);
        Assert.DoesNotContain("SupportUIForm", Shown(o, "PopUp"));
        Assert.Contains("__battle", Shown(o, "Canvas"));
        Assert.DoesNotContain("function2", Shown(o, "Canvas"));
        // The battle cost energy: 60 to 52.
        Assert.Equal(52, run.Server.GetRole().ExtendInfo.Energies.First(e => e.Type == TItemType.EpveEnergy).Cur);

        // In a guild, its members help too; the ally taken is on cooldown and can't be taken again.
        Assert.True(run.Server.JoinClan(null, 2));
        o = run.Play(Run("click CampaignCommonUI", "wait 1", "click CustomItem1/btn", "wait 5", "show SupportUIForm", "click FriendItem(1)/Card2", "wait 2"));
        // Once in a guild, a guild-members group appears, and the ally taken before shows a
        // cooldown.
        InOrder(Shown(o, "SupportUIForm"), "\"Friends get\"", "FriendItem(1)", "Card2", "\"Available again in 00:0", "\"Guild members get\"", "\"30\"", "[WOLF]", "\"Adventurers get\"");
        Assert.Contains("Tips: Available again in", o);
        // Picking an ally on cooldown starts nothing and takes no energy.
        Assert.Equal(52, run.Server.GetRole().ExtendInfo.Energies.First(e => e.Type == TItemType.EpveEnergy).Cur);
    }

    [Fact]
    public void ActivityCampaignsListOpenAndStartABattle()
    {
        using var run = new GameRun();
        string o = run.Play(Run("show Activities", "click Activities/CampaignActivityUI#2", "wait 1", "click Activities/CampaignActivityUI#1", "wait 1", "show Events",
            "click EventBack", "click Activities/CampaignActivityUI", "wait 1", "show EventTitle", "show Events",
            "click DungeonItem", "wait 2", "show XEventStore", "click XEventStore/mBtnBack", "wait 1", "click ActiveCustomContainer(5)", "wait 5", "show PopUp",
            "click ActiveCustomContainer(4)", "wait 5", "show SupportUIForm", "click FriendItem(1)/Card1", "wait 5", "show Canvas"));
        InOrder(Shown(o, "Activities"), "\"Forge Dungeon\"", "\"10/10\"", "\"Ends ", "mTimeBg", "\"Daily Dungeon\"", "\"Ends ", "mTimeBg", "\"Gold Mine\"", "\"Starts ");
        // Gold Mine has not started, so it has no time background.
        Assert.DoesNotContain("mTimeBg", Shown(o, "Activities").Split("Gold Mine")[1]);
        Assert.Contains("Tips: UNLOCKS AT RANK 20", o);
        string daily = Shown(o, "Events"), forge = Shown(o, "Events", 2);
        InOrder(daily, "AdBG(0)", "\"Daily Shop\"", "\"Training Grounds\"", "\"Practice Yard\"", "\"Masters' Court\"");
        Assert.DoesNotContain("time", daily);
        Assert.DoesNotContain("mMask", daily);
        InOrder(Shown(o, "EventTitle"), "\"Forge Dungeon\"", "\"10/10\"");
        InOrder(forge, "\"Ends ", "AdBG(0)", "\"30\"", "\"Forge Shop\"", "\"Forge Gate\"", "s3 <star>", "\"Anvil Hall\"", "s1\n", "\"Molten Core\"", "mMask");
        // The dungeon shop row opens the event store of the campaign's shop, paid in its coin.
        InOrder(Shown(o, "XEventStore"), "<l_forge_token_card>", "\"30\"", "ItemLine_EventStore(0)", "<l_forge_token_card>");
        Assert.DoesNotContain("SupportUIForm", Shown(o, "PopUp"));
        Assert.DoesNotContain("XEventStore", Shown(o, "PopUp"));
        Assert.Contains("\"Anvil Hall\"", Shown(o, "SupportUIForm"));
        Assert.Contains("__battle", Shown(o, "Canvas"));
        // The gear-energy level took one of its 10 energy.
        Assert.Equal(9, run.Server.GetRole().ExtendInfo.Energies.First(e => e.Type == TItemType.EgearEnergy).Cur);
    }

    /// <summary>
    /// The drags of a battle's turns, half a second apart, each turn then waiting for the next: a move
    /// "xyXY" drags the gem of cell (x, y) onto its neighbour (X, Y) (cells as in BattleTests).
    /// </summary>
    static IEnumerable<string> Turns(params string[] turns) =>
        turns.SelectMany(t => t.Split(' ').SelectMany(m => new[] { Drag(m), "wait 0.5" }).Append("wait 15.5"));

    static string Drag(string m)
    {
        // At gives m[i] as a cell's centre, moved k of the way to the digit two places on. For
        // "0212" the drag is "77 386 201 386": x goes from 0 to 1 while y stays 2.
        string At(int i, float k) => (1080f / 7 * (m[i] - '0' + .5f + k * (m[i + 2] - m[i]))).ToString("0", CultureInfo.InvariantCulture);
        return $"drag Board {At(0, 0)} {At(1, 0)} {At(0, .8f)} {At(1, .8f)}";
    }

    /// <summary>
    /// From the PLAY tab into 102002 with the first ally. The moves start on the battle's first frame
    /// ("until Board"), so its draws from the seeded Random (board, refills, idle hints) repeat.
    /// </summary>
    static readonly string[] IntoBatCave = { "click CampaignCommonUI", "wait 1", "click CustomItem1/btn", "wait 5", "click FriendItem(1)/Card1", "until Board", "wait 1" };

    /// <summary>A started role whose heroes are at level 900, so each hero's shot kills.</summary>
    static GameRun StrongTeam()
    {
        var run = new GameRun();
        run.Play(GameRun.FirstStart);
        // Sets every item in the role's first item array to powerup level 900.
        Assert.True(run.Server.EditRole(null, r => { foreach (var hero in r.ExtendInfo.ItemsAry[0].ItemAry) hero.PowerupLevel = 900; }));
        return run;
    }

    [Fact]
    public void AfterAWonBattleTheLevelShowsItsStarsAndTheNextOpens()
    {
        using var run = StrongTeam();
        // Five turns win 102002.
        string o = run.Play(Run(IntoBatCave
            .Concat(Turns("0212 2233 4252 5262", "0414 2324 2223", "0111", "0011 3233", "3241"))
            .Concat(new[] { "until mBtnContinue", "show EndBattleUIForm", "click mBtnContinue", "until CustomItem2/CustomArrow", "show function2" }).ToArray()));
        Assert.Contains("mTitle \"VICTORY\"", Shown(o, "EndBattleUIForm"));
        string map = Shown(o, "function2");
        InOrder(map, "\"5/12\"", "CustomItem1", "s3 <smallStar>", "CustomItem2", "s1\n", "CustomArrow");
        // After the win exactly one level carries the next-level arrow.
        Assert.Single(map.Split("CustomArrow").Skip(1));
    }

    [Fact]
    public void QuittingInTheSecondWaveLeavesNoEnemyAndTheNextBattleShowsOnlyItsOwn()
    {
        using var run = StrongTeam();
        string o = run.Play(Run(IntoBatCave.Concat(Turns("0212 2233 4252 5262"))
            .Concat(new[] { "show TopBar", "click mPauseBtn", "click mQuiltBattleBtn", "until bgDown", "wait 1", "show", "click PLAY", "wait 1" })
            .Concat(IntoBatCave).Append("show").ToArray()));
        // The quit happens in wave 2 of 3.
        Assert.Contains("mWaveLabel \"2/3\"", Shown(o, "TopBar"));
        // The hub after the quit, then the next battle's first wave.
        string[] shows = o.Split("\nMain Camera");
        // Each bare show begins at Main Camera: the hub after the quit lists no EnemyItem, and the
        // next battle's first show lists three.
        Assert.Equal(new[] { 0, 3 }, shows.Skip(1).Select(s => s.Split("\nEnemyItem\n").Length - 1));
    }
}

// The rules, in-process on the game's own classes (no scene running); alone, as other in-process
// runs share the engine's objects and XRole, and cleared after.
[Collection(nameof(InProcessGame))]
public class CampaignRuleTests : IDisposable
{
    /// <summary>
    /// Resets the engine's shared objects so the next in-process test starts clean.
    /// </summary>
    public void Dispose() { UnityEngine.Engine.Reset(); }

    static XRole Role(params (int campaign, int battle, int star)[] levels)
    {
        // Levels are grouped into one CampaignData per campaign id, each holding its battles and
        // stars.
        var info = new RoleInfo { CampaignInfo = new CampaignInfo(), BattleActivities = new BattleActivities(), ExtendInfo = new RoleExtendInfo() };
        foreach (var g in levels.GroupBy(l => l.campaign))
        {
            var data = new CampaignData { Id = g.Key };
            data.LevelDatas.Add(g.Select(l => new LevelData { BattleID = l.battle, Star = l.star }));
            info.CampaignInfo.CampaignDatas.Add(data);
        }
        // RoleInfo is set by reflection on the shared XRole.instance, so each call replaces the
        // role of any earlier call.
        typeof(XRole).GetProperty("RoleInfo").SetValue(XRole.instance, info);
        return XRole.instance;
    }

    static (int, int, int)[] MainCleared(int cleared) =>
        new[] { 101001, 101002, 101003, 101004, 101005, 101006, 102001, 102002, 102003, 102004 }.Take(cleared).Select(b => (1, b, 2)).ToArray();

    [Fact]
    public void BattleIdsAreCampaignSectionAndLevelDigits()
    {
        var c = XGameConfig.Instance;
        Assert.Equal(101001, c.BattleId(1, 1, 1));
        // The id is the campaign, a three-digit section and a three-digit level: campaign 2,
        // section 2, level 3 gives 202003.
        Assert.Equal(202003, c.BattleId(2, 2, 3));
        Assert.Equal(new[] { 2, 2, 3 }, new[] { c.CampaignIdFromBattleId(202003), c.SectionIdFromBattleId(202003), c.LevelIdFromBattleId(202003) });
        // Campaign 0, a negative section, section 100 or level 1000 each give 0.
        Assert.All(new[] { c.BattleId(0, 1, 1), c.BattleId(1, -1, 1), c.BattleId(1, 100, 1), c.BattleId(1, 1, 1000) }, id => Assert.Equal(0, id));
    }

    [Fact]
    public void TheNextLevelFollowsTheClearedOnesAcrossSections()
    {
        // With nothing cleared the next level is section 1, level 1. In each case here the third
        // number is the count of starred levels: five cleared point to (1, 6), six roll over to
        // (2, 1).
        Assert.Equal(new Vector3Int(1, 1, 0), Role().GetNextLevelInfo(1));
        Assert.Equal(new Vector3Int(1, 6, 5), Role(MainCleared(5)).GetNextLevelInfo(1));
        Assert.Equal(new Vector3Int(2, 1, 6), Role(MainCleared(6)).GetNextLevelInfo(1));
        Assert.Equal(new Vector3Int(2, 4, 10), Role(MainCleared(10)).GetNextLevelInfo(1));
        // A level played without a star is not cleared.
        Assert.Equal(new Vector3Int(1, 2, 1), Role((2, 201001, 3), (2, 201002, 0)).GetNextLevelInfo(2));
    }

    [Fact]
    public void StarsAddUpBySectionAndCampaign()
    {
        XRole role = Role(MainCleared(7).Append((2, 201001, 3)).ToArray());
        Assert.Equal(new[] { 30, 18, 0 }, new[] { 1, 2, 5 }.Select(XGameConfig.Instance.StarsByCampaign));
        // Six cleared levels of section 1 at 2 stars each make 12; section 2 has one, making 2,
        // for 14 in the campaign.
        Assert.Equal(12, role.GetHaveStarOfSection(1, 1));
        Assert.Equal(2, role.GetHaveStarOfSection(1, 2));
        Assert.Equal(14, role.GetBattleStarAll(1));
        Assert.Equal(3, role.GetBattleStarAll(2));
    }

    [Fact]
    public void AnActivityLevelIsLockedUntilThePreviousHasAStar()
    {
        var mar = new GameObject("mar");
        // The holder is inactive, and its component is set as the singleton by hand with campaign
        // 4 selected.
        mar.SetActive(false);
        CampaignActivityMar.Instance = mar.AddComponent<CampaignActivityMar>();
        CampaignActivityMar.Instance.mCurSelectCampaign = 4;
        var cell = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Main/ActiveCustomContainer")).GetComponent<ActiveCustomContainer>();
        // Shows the given line in the reused cell and reports whether its lock mask is on.
        bool Locked(int line) { cell.ScrollCellIndex(line); return cell.mMask.activeSelf; }

        // Lines 5, 4, 3 are levels 3, 2, 1.
        Role();
        // With no levels played only level 1 is open; a level played with 0 stars opens nothing
        // more.
        Assert.Equal(new[] { true, true, false }, new[] { 5, 4, 3 }.Select(Locked).ToArray());
        Role((4, 401001, 0));
        Assert.Equal(new[] { true, true, false }, new[] { 5, 4, 3 }.Select(Locked).ToArray());
        Role((4, 401001, 1));
        // One star on level 1 opens level 2.
        Assert.Equal(new[] { true, false, false }, new[] { 5, 4, 3 }.Select(Locked).ToArray());
        // A cell that showed line 5 and is given line 3 shows level 1, not level 3.
        Assert.Equal(new[] { true, false }, new[] { 5, 3 }.Select(Locked).ToArray());
    }
}
