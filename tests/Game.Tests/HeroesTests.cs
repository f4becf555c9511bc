using System.Linq;
using System.Text.RegularExpressions;
using Msg;
using Xunit;
using static GameRun;

// The CARDS tab's team screen and hero screens, run from the start against the server stand-in
// (role.json: nine heroes, TEAM 1 full, TEAM 2 with two heroes), then the rules they rest on.
public class HeroesTests
{
    /// <summary>
    /// With "#1" appended, the tests reach the next team's page after a swipe, such as TEAM 2's
    /// slots.
    /// </summary>
    const string Page = "TeamMyFormationGrid(0)/mFScrollPage/teamFormationPageItem";
    const string EditPage = "mXEditHeroes/mFScrollPage/editHeroesFormationPageItem";

    static string Cards(GameRun run, params string[] commands)
    {
        // Opens CARDS after first start and gives the screen a second to build before the given
        // commands.
        return run.PlayFromFirstStart(new[] { "click CARDS", "wait 1" }.Concat(commands).ToArray());
    }

    static Item Hero(RoleInfo role, int id)
    {
        // Heroes sit in the group with DispatchId 0 (Ehero's group); this returns null once the
        // hero with that instance id has been consumed or sold, which tests assert on.
        return role.ExtendInfo.ItemsAry.First(g => g.DispatchId == 0).ItemAry.FirstOrDefault(i => i.Id == id);
    }

    static int Count(RoleInfo role, TItemType t, int staticId)
    {
        // Sums Nums over every stack with that static id in the group for type t; a missing group
        // counts as 0.
        var g = role.ExtendInfo.ItemsAry.FirstOrDefault(x => x.DispatchId == (int)t);
        return g == null ? 0 : g.ItemAry.Where(i => i.StaticId == staticId).Sum(i => i.Nums);
    }

    [Fact]
    public void TeamScreenListsHeroesByPowerAndSwipesThroughSixTeams()
    {
        using var run = new GameRun();
        string output = Cards(run, "show mXTeams", "click TeamMyFormationGrid(0)/relicSlot2", "wait 1", "show XRelicsUnlock/mName",
            "click XRelicsUnlock/mBtnOk", "drag TeamMyFormationGrid(0)/mFScrollPage 400 0 0 0", "wait 1",
            "show mXTeams/mTeamName", "show TeamMyFormationGrid(0)/mPwr", "click " + Page + "#1/heroFormationItem/slot1", "wait 1", "show XAddCard");
        // Hero list rows start at ItemLine_Teams(2); everything before the first mTeamName that
        // follows is the list.
        string list = output.Substring(output.IndexOf("ItemLine_Teams(2)"));
        // Pulls each "PWR<n>" from the list in display order. The next assertions then require
        // nine values, sorted from highest to lowest.
        int[] power = Regex.Matches(list.Substring(0, list.IndexOf("\nmTeamName")), "mHeroPwr \"PWR(\\d+)\"").Select(m => int.Parse(m.Groups[1].Value)).ToArray();
        Assert.Equal(9, power.Length);
        Assert.Equal(power.OrderByDescending(p => p), power);
        Assert.Contains("ItemLine_Teams(4)", list);
        Assert.Equal(6, Regex.Matches(output, "teamFormationPageItem\n").Count);
        Assert.Equal(2, Regex.Matches(output, " mLeader\n").Count);
        Assert.Contains("mTeamName \"TEAM 1\"", output);
        Assert.Contains("mPwr \"PWR  1766\"", output);
        Assert.Contains("mTatleCardNum \"<color=#FFD366FF>(9/50)</color>\"", output);
        Assert.Contains("mNameRelics \"Flame Sword\"", output);
        Assert.Contains("rank2 \"RANK 20\"", output);
        // A locked relic slot tells its rank.
        Assert.Contains("mName \"UNLOCKS AT RANK 20\"", output);
        // The swipe shows TEAM 2; its empty slot opens the hero picker for that slot.
        Assert.Contains("mTeamName \"TEAM 2\"", After(output, "\nmTeamName"));
        // After the swipe, the last mPwr shown is TEAM 2's total.
        Assert.Contains("mPwr \"PWR  682\"", After(output, "\nmPwr "));
        Assert.Contains("ItemLine_AddCard(2)", After(output, "XAddCard"));
    }

    [Fact]
    public void HeroDetailsShowStatsSkillsAndCardAndSwapOrUnequipATeamHero()
    {
        using var run = new GameRun();
        // The details screen is opened on slot 4 and browsed right to slot 2's hero, which is
        // swapped for the edit list's hero. Then the hero in slot 0 is unequipped, and a hero from
        // the list (which is in a team) is opened in the package view.
        string output = Cards(run, "click " + Page + "/heroFormationItem/slot4", "wait 1", "show XheroDetails",
            "click mBtnRightArrow", "wait 2", "show XheroDetails/mHeroName", "click mBtnHeroSkill", "wait 1", "show XHeroSkill",
            "click mBtnClose", "click mBtnEye", "wait 1", "show XBigCard", "click XBigCard/mBtnBack",
            "click XheroDetails/mBtnSwap", "wait 1", "click mXEditHeroes/mLVS/Content/ItemLine_EditHeroes(2)/hero1", "click mXEditHeroes/mBtnBack", "wait 1",
            "click " + Page + "/heroFormationItem/slot0", "wait 1", "click XheroDetails/mBtnUnequip", "wait 1",
            "click ItemLine_Teams(2)/hero1", "wait 1", "show XheroDetailsPackage");
        Assert.Contains("mHeroName \"Ember Knight\"\n  mHeroType \"Warrior, Human\"\n  mHeroLv \"LV 10 / 50\"\n  mPwr \"PWR  446\"", output);
        Assert.Contains("mHeroName \"Dawn Priest\"", output);
        Assert.Contains("mLeaderDes \"<color=#09FF00FF>15.000001%</color> HP for all heroes\"", output);
        Assert.Contains("XBigCard\n  mBtnBack \"BACK\"", output);
        // Opened on slot 4, browsed to slot 2's hero: the swap takes slot 2; then slot 0 unequipped.
        var team = run.Server.GetRole().ExtendInfo.Formations[0].HeroIds;
        Assert.Equal(new[] { 0, 3, 6, 5, 1 }, team.ToArray());
        // A team hero opened from the list can't be sold.
        string package = After(output, "XheroDetailsPackage");
        Assert.Contains("mPrompt \"IN A TEAM\"", package);
        Assert.DoesNotContain("mBtnSell", package);
    }

    [Fact]
    public void PowerUpSpendsFodderAndGoldAndRaisesTheLevel()
    {
        using var run = new GameRun();
        // hero1 is picked and unpicked (the first show must find no exp line). Then two exp cards
        // and hero1 again are picked, and the power-up runs.
        string output = Cards(run, "click " + Page + "/heroFormationItem/slot4", "wait 1", "click mBtnPowerUp", "wait 1",
            "click ItemLine_PowerUp(0)/hero1", "click ItemLine_PowerUp(0)/hero1", "show XPowerUpHero/mExp",
            "click ItemLine_PowerUp(0)/expCard0", "click ItemLine_PowerUp(0)/expCard0", "click ItemLine_PowerUp(0)/hero1",
            "show XPowerUpHero", "click XPowerUpHero/mBtnPowerUp", "wait 3", "show XheroDetails/mHeroLv");
        var role = run.Server.GetRole();
        // Picking and unpicking leaves nothing picked: no exp shown.
        Assert.Contains("no active object XPowerUpHero/mExp", output);
        // Two 300070 cards give 700, and the same-element fodder bonus adds half of that, 350. The
        // 1050 total costs 1050 gold and lifts the hero from LV 10 to LV 13;
        // HeroExpLevelAndMoneyFollowTheTables checks the same numbers.
        Assert.Contains("mExp \"+700EXP+350 AFFINITY BONUS!\"", output);
        Assert.Contains("mCost \" 1050\"", output);
        Assert.Contains("mHeroLv2 \"LV 13 / 50\"", output);
        Assert.Contains("mHeroLv \"LV 13 / 50\"", After(output, "mHeroLv "));
        Assert.Equal(13, Hero(role, 1).PowerupLevel);
        // Hero 6 was the fodder and is gone; one of the two cards leaves three 300070 behind.
        Assert.Null(Hero(role, 6));
        Assert.Equal(3, Count(role, TItemType.Eloot, 300070));
        Assert.Equal(20000 - 1050, role.Gold);
    }

    [Fact]
    public void UnpickingTheThirdFodderCardKeepsEachPickWithItsKind()
    {
        using var run = new GameRun();
        // Two Squires (one kind) around an exp card; the second Squire is unpicked again.
        Cards(run, "click " + Page + "/heroFormationItem/slot4", "wait 1", "click mBtnPowerUp", "wait 1",
            "click ItemLine_PowerUp(0)/hero1", "click ItemLine_PowerUp(0)/expCard0", "click ItemLine_PowerUp(0)/hero2",
            "click ItemLine_PowerUp(0)/hero2", "click XPowerUpHero/mBtnPowerUp", "wait 3");
        var role = run.Server.GetRole();
        // Exactly one of the two Squires (6 and 7) must be consumed; only one exp card was spent,
        // leaving four.
        Assert.Equal(1, new[] { 6, 7 }.Count(id => Hero(role, id) == null));
        Assert.Equal(4, Count(role, TItemType.Eloot, 300070));
    }

    [Fact]
    public void AwakenSacrificesAnotherCopyAndRaisesTheAwakenLevel()
    {
        using var run = new GameRun();
        // Awaken is pressed once before any copy is picked, which must leave the level at 0. The
        // second press, after a copy is picked, spends 10 of the 200 shown, and the last card
        // press finds no copy left.
        string output = Cards(run, "click ItemLine_Teams(4)/hero1", "wait 1", "click mBtnAwakenHero", "wait 1",
            "click XAwakenHero/mBtnAwaken", "wait 1", "show XAwakenHero/LevelInfo", "click mBtnCard", "wait 1", "show XSelectSacrificeCard/mLVS",
            "click ItemLine_SelectSacrificeCard(0)/hero0", "wait 1", "show XAwakenHero", "click XAwakenHero/mBtnAwaken", "wait 2",
            "show XheroDetailsPackage/mAwakenBg", "click mBtnAwakenHero", "wait 1", "click mBtnCard", "wait 1");
        var role = run.Server.GetRole();
        // Awaken before a copy is picked does nothing.
        Assert.Contains("LevelInfo\n  mAwakenInfo \"Level 0/5\"", output);
        Assert.Contains("mMyAwakenMoney \"200\"\n  mAwakenCose \"10\"", output);
        Assert.Contains("mAwakenLv \"1\"", After(output, "mAwakenBg"));
        Assert.Equal(1, Hero(role, 6).AwakenLevel);
        Assert.Null(Hero(role, 7));
        // 200 shown before, less the awaken cost of 10.
        Assert.Equal(190, Count(role, TItemType.Eloot, 300010));
        // No copy is left for a second awakening.
        Assert.Contains("Tips: Not enough materials", output);
    }

    [Fact]
    public void EvolveNeedsItsMaterialsAndMakesTheNextStar()
    {
        using var run = new GameRun();
        run.PlayFromFirstStart();
        // The Squire's Prism Core is missing: crafted from its evolve screen, it counts there on return.
        Assert.True(run.Server.EditRole(null, r => r.ExtendInfo.ItemsAry.First(g => g.DispatchId == (int)TItemType.Ecatalyst).ItemAry.First(i => i.StaticId == 400060).Nums = 0));
        // The first evolve try, on the slot 0 hero, must fail for lack of materials. The Squire's
        // missing core is then crafted from its evolve screen before evolving.
        string output = run.Play("!until bgDown", "wait 1", "click CARDS", "wait 1", "click " + Page + "/heroFormationItem/slot0", "wait 1", "click mBtnEvolve", "wait 1",
            "click XEvolveHero/mBtnEvolve", "click XEvolveHero/mBtnBack", "click XheroDetails/mBtnBack", "wait 1",
            "click ItemLine_Teams(4)/hero1", "wait 1", "click mBtnEvolve", "wait 1", "show XEvolveHero", "click XEvolveHero/Materials/material1",
            "!until XCatelystSynthesis#0/mPart2", "click XCatelystSynthesis#0/mPart2/mBtnCraft", "wait 3", "click XCatelystSynthesis#0/mBtnBack", "wait 1",
            "show XEvolveHero/Materials", "click XEvolveHero/mBtnEvolve", "wait 2", "show XheroDetailsPackage/mPwr");
        var role = run.Server.GetRole();
        Assert.Contains("Tips: Not enough materials", output);
        Assert.Contains("mCatalystsNum \"12/2\"", output);
        Assert.Contains("mCost \" 2000\"", output);
        string back = After(output, "\nMaterials\n");
        Assert.Contains("mCatalystsNum \"9/2\"", back);
        Assert.Contains("mCatalystsNum \"1/1\"", back);
        Assert.Contains("mPwr \"PWR  224\"", After(output, "\nmPwr "));
        Assert.Equal(100062, Hero(role, 6).StaticId);
        Assert.Equal(100023, Hero(role, 2).StaticId);
        // 2500 below the 20000 the role starts with (see the power-up test), of which 2000 is the
        // evolve cost shown.
        Assert.Equal(17500, role.Gold);
        Assert.Equal(7, Count(role, TItemType.Ecatalyst, 400010));
    }

    [Fact]
    public void SellHeroesPaysGoldAndDustAndRemovesThem()
    {
        using var run = new GameRun();
        // The first Sell must open no confirmation. After re-picking, two heroes are sold; with
        // the rule test's payouts (1500 gold for the Ranger, 5 dust for the Squire), gold goes
        // from 20000 to 21500 and the count from 9 to 7.
        string output = Cards(run, "click ItemLine_Teams(4)/hero1", "wait 1", "click SellInfo/mBtnSell", "wait 1",
            "click ItemLine_SellHeros(1)/hero2", "click XSellHeroes/mBtnSell", "wait 1", "show XSellConfirm",
            "click ItemLine_SellHeros(1)/hero2", "click ItemLine_SellHeros(1)/hero1", "click XSellHeroes/mBtnSell", "wait 1",
            "show XSellConfirm", "click XSellConfirm/mBtnSell", "wait 2", "show mTatleCardNum");
        var role = run.Server.GetRole();
        // With nothing picked, Sell opens no confirmation.
        Assert.Contains("no active object XSellConfirm", output);
        Assert.Contains("mIntroduce1 \"Are you sure you want to sell these 2 Hero ? You will receive:\"", output);
        Assert.Contains("mGoldNum \"*1500\"", output);
        Assert.Contains("mDustNum \"*5\"", output);
        Assert.Contains("(7/50)", After(output, "mTatleCardNum"));
        Assert.Equal(21500, role.Gold);
        Assert.Equal(7, role.ExtendInfo.ItemsAry.First(g => g.DispatchId == 0).ItemAry.Count);
    }

    [Fact]
    public void SortChoicesStayUntilClearedAndTheEditScreenShowsTheSortMark()
    {
        using var run = new GameRun();
        string output = Cards(run, "click mXTeams/mBtnSort", "wait 1", "click mParent/affinity", "wait 1",
            "click affinityList/mContent/sortHeroesitem(Clone)#2", "click mBtnOnlyEvolvableHeroes", "click XSortHeroes/mBtnSet", "wait 1",
            "click mBtnEditHeroes", "wait 1", "show mXEditHeroes/mSortIcon", "click mXEditHeroes/mBtnSort", "wait 1", "show XSortHeroes",
            "click XSortHeroes/mBtnClear", "wait 1", "show mXEditHeroes/mSortIcon", "click mXEditHeroes/mBtnSort", "wait 1", "show XSortHeroes/mParent");
        // set covers the sort screen from its first show, while the filter is still set; cleared
        // below covers what follows the last sort icon.
        string set = output.Substring(output.IndexOf("XSortHeroes\n"));
        Assert.Contains("mSortIcon <sortGreen>", output);
        Assert.Contains("affinity [button]\n      mName \"  Earth\"\n      affinityIcon\n        mIcon <sortAffinity1>", set);
        Assert.Contains("mOnlyArrow", set);
        string cleared = After(output, "mSortIcon");
        Assert.StartsWith("mSortIcon <sortNormal>", cleared);
        Assert.Contains("affinity [button]\n    mName \"  No Filter\"", cleared);
        Assert.DoesNotContain("mOnlyArrow", cleared);
    }

    [Fact]
    public void EditTeamPlacesSwapsAndRemovesHeroesAndSavesAllSixTeams()
    {
        using var run = new GameRun();
        // p0 addresses TEAM 1's edit page and p1, after the swipe, TEAM 2's.
        string p0 = EditPage + "/heroFormationItem/", p1 = EditPage + "#1/heroFormationItem/";
        string output = Cards(run, "click mBtnEditHeroes", "wait 1", "click " + p0 + "slot3", "click " + p0 + "slot3",
            "click " + p0 + "slot1", "click mXEditHeroes/mLVS/Content/ItemLine_EditHeroes(2)/hero1",
            "click " + p0 + "slot0", "click " + p0 + "slot3", "click " + p0 + "slot2", "click " + p0 + "slot2/mBtnClose",
            "drag mXEditHeroes/mFScrollPage 400 0 0 0", "wait 1", "show mXEditHeroes/mTeamName",
            "click " + p1 + "slot2", "click mXEditHeroes/mLVS/Content/ItemLine_EditHeroes(2)/hero0", "click mXEditHeroes/mBtnBack", "wait 2",
            "show " + Page + "#1/heroFormationItem/slot2");
        var teams = run.Server.GetRole().ExtendInfo.Formations;
        Assert.Contains("mTeamName \"TEAM 2\"", output);
        Assert.Equal(new[] { 5, 6, 0, 2, 1 }, teams[0].HeroIds.ToArray());
        Assert.Equal(new[] { 3, 0, 8, 0, 2 }, teams[1].HeroIds.ToArray());
        // new int[5] is five zeros: 0 marks an empty slot, so the four unused teams must stay
        // empty.
        Assert.All(teams.Skip(2), t => Assert.Equal(new int[5], t.HeroIds.ToArray()));
        Assert.Contains("mHeroName \"Thorn Ranger\"\n    mLv2\n      mHeroLv2 \"LV 1 / 50\"", After(output, "slot2"));
    }

    [Fact]
    public void RenameATeamRefusesAnEmptyName()
    {
        using var run = new GameRun();
        // OK on the empty field must be refused with a tip. The names are shown upper-cased on
        // screen but saved as typed.
        string output = Cards(run, "click mXTeams/mBtnEditName", "wait 1", "show XEditName", "click XEditName/mBtnOk", "wait 1",
            "click mXTeams/mBtnEditName", "type mInputField Dragons", "click XEditName/mBtnOk", "wait 1", "show mXTeams/mTeamName",
            "click mBtnEditHeroes", "wait 1", "drag mXEditHeroes/mFScrollPage 400 0 0 0", "click mXEditHeroes/mBtnEditName",
            "type mInputField Wolves", "click XEditName/mBtnOk", "wait 1", "show mXEditHeroes/mTeamName");
        Assert.Contains("mPlaceholder \"TEAM 1\"", output);
        Assert.Contains("Tips: The name is empty", output);
        Assert.Contains("mTeamName \"DRAGONS\"", output);
        Assert.Contains("mTeamName \"WOLVES\"", After(output, "mTeamName"));
        var teams = run.Server.GetRole().ExtendInfo.Formations;
        Assert.Equal(("Dragons", "Wolves"), (teams[0].Name, teams[1].Name));
    }

    [Fact]
    public void TeamIntelShowsDamageByElementRelicsAndTheLeaderSkill()
    {
        using var run = new GameRun();
        string output = Cards(run, "click mXTeams/mBtnTeamDetails", "wait 1", "show XTeamIntel");
        string intel = After(output, "XTeamIntel");
        // The intel screen's totals for TEAM 1; the power matches the team screen's "PWR  1766".
        Assert.Contains("mName \"FIRE\"\n  mPwr \"PWR  1766\"\n  mHp \"HP   3418\"", intel);
        Assert.Contains("FIRE \"191\"\n    EARTH \"175\"\n    WATER \"132\"\n    LIGHT \"100\"\n    DARK \"161\"\n    RCV \"322\"", intel);
        Assert.Contains("relicBuff0\n    mName \"Flame Sword\"", intel);
        Assert.Contains("relicBuff1\n    mName \"Guardian Shield\"", intel);
        Assert.Contains("mLeaderDes \"<color=#09FF00FF>30.000002%</color> Attack for all FIRE heroes\"", intel);
    }

    [Fact]
    public void MoreHeroSlotsCostGemsAndAreRefusedWithoutThem()
    {
        using var run = new GameRun();
        string first = Cards(run, "click mXTeams/mBtnIncrease", "wait 1", "click XIncreaseHeroCapacity/mBtnIncrease", "wait 2",
            "show XIncreaseHeroCapacity/mIntroduce1", "show mTatleCardNum", "show mGem");
        Assert.Contains("mIntroduce1 \"You currently have room for 60 heroes.\"", first);
        Assert.Contains("(9/60)", After(first, "mTatleCardNum"));
        Assert.Contains("mGem \"450\"", first);
        // With the gems cut to 40 on the server, the second purchase must be refused and the
        // capacity must stay 60.
        run.Server.EditRole(null, r => r.Gem = 40);
        string again = run.Play("!until bgDown", "click CARDS", "wait 1", "click mXTeams/mBtnIncrease", "wait 1",
            "click XIncreaseHeroCapacity/mBtnIncrease", "wait 1");
        Assert.Contains("Tips: Not enough gems", again);
        Assert.Equal(60, run.Server.GetRole().CardPackSize);
    }

    [Fact]
    public void CardViewerFlipsAndBrowsesAnotherPlayersCollectionAndTeam()
    {
        using var run = new GameRun();
        const string Viewer = "XheroDetailsEvolve/mFScrollPage";
        // A friend's profile opens their collection and a card viewer, which is tapped twice and
        // then dragged. The tests also open their relics, then the card in slot 4 of their team.
        string output = run.PlayFromFirstStart("click INBOX", "click mBtnFriends", "wait 2", "click FriendItem(4)/Card1", "!until XPlayerProfile",
            "click XPlayerProfile/mBtnCollection", "wait 1", "click ItemLine_Collection(0)/hero1", "wait 1",
            "click " + Viewer, "wait 1", "show " + Viewer + "/evolvePageItem#1", "click " + Viewer, "wait 1", "show " + Viewer + "/evolvePageItem#1",
            "drag " + Viewer + " 0 0 400 0", "wait 1", "show XheroDetailsEvolve/mPwr", "click XheroDetailsEvolve/mBtnClose",
            "click XCollection/mBtnRelics", "wait 1", "show XCollection/mLVS_Relics", "click XCollection/mBtnBack", "wait 1",
            "click XPlayerProfile/mXTeamFormation/mFScrollPage/playerProfilePageItem/heroFormationItem/slot4", "wait 1", "show XheroDetailsEvolve");
        // card[1] is the first show of the second page (the back, after one tap), and card[2] the
        // second show (the front again).
        string[] card = output.Split("\nevolvePageItem\n");
        // A tap turns the card to its back (affinity and skills), a second tap turns it back.
        Assert.Contains("mHeroName \"Thorn Ranger\"", card[1]);
        Assert.Contains("mElementName \"<color=#4FD450FF>EARTH AFFINITY</color>\"", card[1]);
        // Only the text before the next mPwr belongs to that page's card.
        Assert.DoesNotContain("AFFINITY", card[2].Split("\nmPwr")[0]);
        Assert.Contains("mPwr \"PWR  446\"", card[2]);
        Assert.Contains("mNameRelics \"Guardian Shield\"", output);
        // The team's cards in slot order 0, 3, 4, 2, 1, from the leader.
        string team = After(output, "\nXheroDetailsEvolve\n");
        Assert.Equal(new[] { "Thorn Ranger", "Shade Rogue", "Ember Knight", "Dawn Priest", "Tide Mage" },
            Regex.Matches(team, "mHeroName \"([^\"]+)\"").Select(m => m.Groups[1].Value).ToArray());
        Assert.Contains("mPwr \"PWR  446\"\n  Dots", team);
    }

    // The rules below run in-process on role.json's heroes (XRole reads OtherRoleInfo while it is set).
    static readonly RoleInfo Role = new Google.Protobuf.JsonParser(Google.Protobuf.JsonParser.Settings.Default.WithIgnoreUnknownFields(true)).Parse<RoleInfo>(System.IO.File.ReadAllText(
        System.IO.Path.Combine(System.AppContext.BaseDirectory, "role.json")));

    /// <summary>
    /// The lock keeps two callers from swapping XRole.instance.OtherRoleInfo under each other. The
    /// finally clears it even when f throws.
    /// </summary>
    static T WithRole<T>(System.Func<XRole, T> f)
    {
        lock (Role)
        {
            var role = XRole.instance;
            role.OtherRoleInfo = Role;
            try { return f(role); } finally { role.OtherRoleInfo = null; }
        }
    }

    [Fact]
    public void HeroExpLevelAndMoneyFollowTheTables()
    {
        WithRole(r =>
        {
            Item ember = r.GetItem(TItemType.Ehero, 1), ranger = r.GetItem(TItemType.Ehero, 2), squire = r.GetItem(TItemType.Ehero, 6);
            // Row L of an exp table holds the exp from L to L + 1: level 10 needs 320, rank 15 940.
            Assert.Equal(320, r.GetHeroOrGearNextExp(ember));
            // 6980 total exp lies 120 into rank 15, whose row needs 940 more to reach rank 16.
            r.CalLevelAndExp(6980, out int cur, out int need, out int rank);
            Assert.Equal((120, 940, 15), (cur, need, rank));
            // Fodder of the hero's element gives half again as much.
            var v = r.GetHeroOrGearExpProvided(ember, new() { 6 }, new() { 300070, 300070 });
            // 700 from two 300070 cards, plus half again (350) for fodder of the same element as
            // the hero, gives 1050.
            Assert.Equal((1050, 700, 350), (v.x, v.y, v.z));
            // The same fodder gives the Ranger no bonus.
            Assert.Equal(0, r.GetHeroOrGearExpProvided(ranger, new() { 6 }, null).z);
            int max;
            // 1050 exp takes Ember from level 10 to 13, the level the power-up screen shows.
            Assert.Equal(13, r.GetHeroUpToLevel(ember, v.x, out max).Id);
            // max is read before this call runs, so it holds the cap reported by the previous
            // call; a huge exp must stop at that same level.
            Assert.Equal(max, r.GetHeroUpToLevel(ember, 1000000, out max).Id);
            // Hero exp converts to gold one for one here, matching the screen's "1050" cost.
            Assert.Equal(1050, XGameConfig.Instance.ExpToMoney(v.x, TItemType.Ehero));
            Assert.Equal(10, r.GetAwakenMoney(squire));
            // new Item(squire) copies the hero, so setting AwakenLevel 2 leaves the role's Squire
            // at level 0; the cost rises from 10 at level 0 to 30 at level 2.
            Assert.Equal(30, r.GetAwakenMoney(new Item(squire) { AwakenLevel = 2 }));
            Assert.Equal(2000, r.GetEvolveMoney(squire));
            var gold = XGameConfig.Instance.GetSellInfo(ranger);
            var dust = XGameConfig.Instance.GetSellInfo(squire);
            Assert.Equal((TItemType.Egold, 1500), (gold.AwardType, gold.AwardNum));
            Assert.Equal((TItemType.Eloot, 5), (dust.AwardType, dust.AwardNum));
            return 0;
        });
    }

    [Fact]
    public void HeroListsSortByPowerThenStaticIdThenId()
    {
        // The second list keeps only heroes with PowerupLevel 1, in ascending power order.
        var ids = WithRole(r => (
            r.GetSortedListByItemType(TItemType.Ehero, TSortType.Power, TSortOrder.EDesc).Select(i => i.Id).ToArray(),
            r.GetSortedListByItemType(TItemType.Ehero, TSortType.Power, TSortOrder.EAsc, i => i.PowerupLevel == 1).Select(i => i.Id).ToArray()));
        Assert.Equal(new[] { 1, 2, 4, 3, 5, 9, 8, 6, 7 }, ids.Item1);
        Assert.Equal(new[] { 6, 7, 8, 9 }, ids.Item2);
    }

    [Fact]
    public void FormationChangesTouchOnlyTheCurrentTeam()
    {
        // Creates an XTeams object only when sXTeams holds none, so repeated runs in one process
        // reuse it.
        if (XTeams.sXTeams == null) new UnityEngine.GameObject("XTeams").AddComponent<XTeams>();
        // Index 1 makes TEAM 2 the current team for both calls; it is set back to 0 before the
        // assertions.
        XTeams.sCurFormationIndex = 1;
        var (place, clear) = WithRole(r => (
            ZaldeVex.XMainGeneralMethod.ExtractMothedGetFormationArr(TItemType.Ehero, 1, 2),
            ZaldeVex.XMainGeneralMethod.ExtractMothedGetFormationArr(TItemType.Egear, 1)));
        XTeams.sCurFormationIndex = 0;
        // Placing a hero of the team moves it: its old slot empties.
        Assert.Equal(new[] { 3, 2, 0, 0, 0 }, place[1]);
        Assert.Equal(new[] { 2, 3, 4, 5, 1 }, place[0]);
        // Removing gear 1 from the current team empties TEAM 2's gear row and leaves TEAM 1's row
        // unchanged; all six teams are returned.
        Assert.Equal(new int[5], clear[1]);
        Assert.Equal(new[] { 101, 103, 0, 0, 0 }, clear[0]);
        Assert.Equal(6, clear.Length);
    }
}
