/*
 * Plays relic, scroll and catalyst scenarios end to end: each test starts its own GameRun, types
 * UI commands into the player process after the first-start steps and a gear-tab or team-screen
 * prefix, then checks the printed object dumps and the role the server holds afterwards. Text is
 * narrowed with After before asserting, so a check looks only at what printed after a given mark.
 * The last test runs no process: it loads role.json into a fresh XRole component and checks the
 * exp, level and sell arithmetic directly.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Msg;
using Xunit;
using static GameRun;

// Relics, scrolls and inventory, on role.json: relics 101 Flame Sword Lv3 and 103 Guardian
// Shield in team 1, 104 Flame Sword Lv1 and 102 Leaf Charm free; 4 universal scrolls, 20000 gold.
public class RelicsTests
{
    /// <summary>
    /// Opens the cards screen's gear tab and waits until the relic list's second line is active, so
    /// the test's clicks land on a built list.
    /// </summary>
    static readonly string[] Gear = { "click CARDS", "click GEAR", "!until ItemLine_Relics(1)" };
    // The team screen's relic slots take their taps once its pager has turned a page.
    static readonly string[] Team = { "click CARDS", "!until TeamMyFormationGrid(0)", "drag TeamMyFormationGrid(0)/mFScrollPage 400 0 0 0", "wait 1" };

    /// <summary>
    /// Every scenario begins with FirstStart, then the prefix, then its own commands, all in one
    /// player process; the result is everything the game printed in that run.
    /// </summary>
    static string Play(GameRun run, string[] start, params string[] commands) => run.PlayFromFirstStart(start.Concat(commands).ToArray());

    /// <summary>
    /// Picks the role's item groups whose DispatchId is the type's integer value, flattens them and
    /// returns the first item with that id, or null when there is none, so a sold or consumed item
    /// reads as null.
    /// </summary>
    static Item Find(RoleInfo r, TItemType t, int id) =>
        r.ExtendInfo.ItemsAry.Where(g => g.DispatchId == (int)t).SelectMany(g => g.ItemAry).FirstOrDefault(i => i.Id == id);

    /// <summary>
    /// A missing item counts as 0, so a fully spent stack compares equal to 0 instead of failing on
    /// null.
    /// </summary>
    static int Nums(RoleInfo r, TItemType t, int id) => Find(r, t, id)?.Nums ?? 0;

    [Fact]
    public void GearTabListsRelicsAndScrollsAndATappedRelicOpensItsDetails()
    {
        using var run = new GameRun();
        // The scroll line's entry is clicked only to prove it is not clickable; the second relic
        // line's first relic then opens the details form.
        string output = Play(run, Gear, "show mXGear", "click ItemLine_Scrolls(4)/scroll0", "click ItemLine_Relics(2)/relic0", "!until XRelicDetails/mPwr",
            "show XRelicDetails/mDesRelicsEffects");
        // Four relics are held against a capacity of 300.
        Assert.Contains("mRelicsNum \"(4/300)\"", output);
        string[] names = { "Guardian Shield", "Flame Sword", "Flame Sword", "Leaf Charm", "Scroll of Might", "Scroll of Warding" };
        int at = 0;
        // Each name is searched from just past the previous hit, so the list order is checked as
        // well, and the two Flame Swords must appear as two separate entries.
        foreach (string n in names) Assert.True((at = output.IndexOf("\"" + n + "\"", at + 1)) > 0, n);
        Assert.Contains("? nothing to click on scroll0", output);
        Assert.Contains("mPwr \"PWR30\"", output);
        Assert.Contains("mDesRelicsEffects \"Raises the health of Green heroes.\"", output);
    }

    [Fact]
    public void RelicDetailsSwipePreviewTheNextTierAndCraftWhenEveryMaterialIsThere()
    {
        using var run = new GameRun();
        // The first craft is tried while a material reads 0/6; the swipe then previews the next
        // relic, and the second craft, on the line's second relic, is the one expected to go
        // through.
        string output = Play(run, Gear, "click ItemLine_Relics(1)/relic0", "!until XRelicDetails/mForge", "click mBtnCraft", "wait 1",
            "drag XRelicDetailsItem 400 0 0 0", "wait 1", "show XRelicDetails/mPwr", "click mBtnNextRelics", "!until XRelicDetailsSingle",
            "click XRelicDetailsSingle/mBtnBack", "click XRelicDetails/mBtnBack", "wait 1",
            "click ItemLine_Relics(1)/relic1", "!until XRelicDetails/mForge", "click mBtnCraft", "wait 5", "show Canvas/PopUp", "show ItemLine_Relics(1)/relic1");
        var role = run.Server.GetRole();
        Assert.Contains("mOwnNum \"0/6\"", output);
        // While a material is short, the craft button carries a mask child right under it.
        Assert.Contains("mBtnCraft \"CRAFT\" [button]\n    mCraftMask", output);
        Assert.Contains("mPwr \"PWR33\"", output);
        // Only the text from the last single-tier view on is checked, so the star and power belong
        // to the previewed tier.
        string single = After(output, "XRelicDetailsSingle");
        Assert.Contains("star1", single);
        Assert.Contains("mPwrRelics \"PWR49\"", single);
        // A successful craft moves the static id one step, from 200011 (as the last craft test
        // leaves it) to 200012.
        Assert.Equal(200012, Find(role, TItemType.Egear, 101).StaticId);
        Assert.Equal(200032, Find(role, TItemType.Egear, 103).StaticId);
        // The one craft that went through cost 1500 gold out of 20000.
        Assert.Equal(20000 - 1500, role.Gold);
        Assert.Equal(9, Nums(role, TItemType.Ecatalyst, 400010));
        Assert.Equal(0, Nums(role, TItemType.Ecatalyst, 400060));
        // After the craft, the popup dump no longer holds the details form.
        Assert.DoesNotContain("XRelicDetails", After(output, "PopUp"));
        // The crafted relic now shows the power its tier preview showed earlier.
        Assert.Contains("mPwrRelics \"PWR49\"", After(output, "relic1"));
    }

    [Fact]
    public void ATeamsRelicDetailsSwapIntoTheRelicEditorAndUnequip()
    {
        using var run = new GameRun();
        // The first drag turns the team pager back a page, so the slots clicked belong to the
        // first team, which the formation assert reads at index 0.
        string output = Play(run, Team, "drag TeamMyFormationGrid(0)/mFScrollPage 0 0 400 0", "wait 1", "click relicSlot1/relic1", "!until XRelicDetails/mOnFormation",
            "show XRelicDetails/mPwr", "click mBtnSwap", "!until mXEditRelics/mFScrollPage/editRelicsFormationPageItem/relicsFormationItem/slot1",
            "click mXEditRelics/mBtnBack", "wait 1", "click relicSlot0/relic0", "!until XRelicDetails/mOnFormation", "drag XRelicDetailsItem 400 0 0 0", "wait 1",
            "click mBtnUnequip", "wait 5", "show relicSlot1");
        // Details opened from a team slot offer UNEQUIP and show a close button rather than the
        // gear tab's actions.
        Assert.Contains("mBtnUnequip \"UNEQUIP\" [button]", output);
        Assert.Contains("mPwr \"PWR56\"", output);
        Assert.Contains("mBtnClose \"X\" [button]", output);
        // Opened on slot 0 and paged to slot 1's relic: the unequip takes slot 1.
        Assert.Equal(new[] { 101, 0, 0, 0, 0 }, run.Server.GetRole().ExtendInfo.Formations[0].GearIds.ToArray());
        // After the unequip, the slot's dump has no relic child.
        Assert.DoesNotContain("relic1", After(output, "relicSlot1 [button]"));
    }

    [Fact]
    public void PowerUpTakesTheUniversalScrollOncePerUnitAndARelic()
    {
        using var run = new GameRun();
        // Five picks of the same universal scroll while the role holds four: 4 × 200 exp gives the
        // +800 checked below, so the fifth pick adds nothing.
        var picks = Enumerable.Repeat("click ItemLine_PowerUpRelics(0)/scroll0", 5);
        string output = Play(run, Gear, new[] { "click ItemLine_Relics(1)/relic2", "!until XRelicDetails/mPwr", "click mBtnPowerUp", "!until XPowerUpRelic/mLVS" }
            .Concat(picks).Concat(new[] { "show XPowerUpRelic/mExp", "click ItemLine_PowerUpRelics(0)/relic1", "show XPowerUpRelic", "click XPowerUpRelic/mBtnPowerUp",
            "wait 5", "show XRelicDetails/mPwr" }).ToArray());
        var role = run.Server.GetRole();
        Assert.Contains("mExp \"+800EXP\"", output);
        string form = After(output, "XPowerUpRelic\n");
        // Adding the relic as fodder raises 800 to 860, so it gives 60 exp; the cost of 860 gold
        // is one gold per exp point.
        Assert.Contains("mExp \"+860EXP\"", form);
        Assert.Contains("mCost \"860\"", form);
        // Only the right-hand preview is searched, so the level read is the one after the
        // power-up.
        Assert.Contains("mLvRelics \"8\"", form.Substring(form.IndexOf("mXItemRight")));
        Assert.Equal(8, Find(role, TItemType.Egear, 104).PowerupLevel);
        // The fodder relic is gone from the server's role, and all four scrolls are spent.
        Assert.Null(Find(role, TItemType.Egear, 102));
        Assert.Equal(0, Nums(role, TItemType.Eloot, 300270));
        Assert.Equal(20000 - 860, role.Gold);
        // The details form shown after the power-up no longer reads the old power.
        Assert.DoesNotContain("mPwr \"PWR30\"", After(output, "mExp"));
    }

    [Fact]
    public void SellRelicsPaysTheirGoldAfterTheConfirmAndLeavesTeamRelicsOut()
    {
        using var run = new GameRun();
        string output = Play(run, Gear, "click ItemLine_Relics(1)/relic2", "!until XRelicDetails/mPwr", "click mBtnSell", "!until XSellRelics",
            "click ItemLine_SellRelics(0)/relic0", "click XSellRelics/mBtnSell", "wait 1", "show Canvas/PopUp",
            "click ItemLine_SellRelics(0)/relic0", "click ItemLine_SellRelics(0)/relic1", "click XSellRelics/mBtnSell", "!until XSellConfirm",
            "click XSellConfirm/mBtnSell", "wait 5", "show Canvas/PopUp", "show mXGear/mRelicsNum", "show mGold");
        var role = run.Server.GetRole();
        string list = output.Substring(output.IndexOf("XSellRelics\n"));
        // The sell list prices the first picked relic at 300 gold.
        Assert.Contains("mSellMonenyGold \" 300 \"", list);
        // Guardian Shield is in a team, so it is absent from the sell list.
        Assert.DoesNotContain("Guardian Shield", list.Substring(0, list.IndexOf("PopUp")));
        Assert.DoesNotContain("XSellConfirm", list.Substring(0, list.IndexOf("mLVS")));
        // The confirm form's total is the gold the server adds: 20000 + 600 = 20600.
        Assert.Contains("mGoldNum \"*600\"", output);
        Assert.Equal(20600, role.Gold);
        Assert.Null(Find(role, TItemType.Egear, 102));
        Assert.Null(Find(role, TItemType.Egear, 104));
        Assert.DoesNotContain("XSell", After(output, "PopUp"));
        // Four relics less the two sold leaves two of 300.
        Assert.Contains("mRelicsNum \"(2/300)\"", output);
        // The gold label on screen matches the server's total.
        Assert.Contains("mGold \"20600\"", output);
    }

    [Fact]
    public void AnEmptyTeamSlotTakesARelicAndALockedOneTellsItsRank()
    {
        using var run = new GameRun();
        // Slot 2 is locked and only opens the unlock notice; empty slot 0 opens the equip list,
        // whose second line's first relic is picked.
        string output = Play(run, Team, "click relicSlot2", "!until XRelicsUnlock", "click XRelicsUnlock/mBtnOk", "click relicSlot0", "!until XEquipRelic/mLVS",
            "click ItemLine_EquipRelics(1)/relic0", "wait 5", "show relicSlot0", "show Canvas/PopUp");
        Assert.Contains("mName \"UNLOCKS AT RANK 20\"", output);
        // The text is matched exactly as printed, including the double space before 20.
        Assert.Contains("mDes \"Keep playing Legendary and reach Rank  20 to unlock this Relic slot.\"", output);
        // The Team prefix turned the pager to the second team, so the equipped relic lands in
        // Formations[1].
        Assert.Equal(new[] { 102, 0, 0, 0, 0 }, run.Server.GetRole().ExtendInfo.Formations[1].GearIds.ToArray());
        Assert.Contains("mNameRelics \"Leaf Charm\"", After(output, "relicSlot0 [button]"));
        Assert.DoesNotContain("XEquipRelic", After(output, "PopUp"));
    }

    [Fact]
    public void TheRelicEditorPlacesAPackageRelicAndSavesOnBack()
    {
        using var run = new GameRun();
        const string page = "mXEditRelics/mFScrollPage/editRelicsFormationPageItem/relicsFormationItem/";
        // Opened on TEAM 2, its pages turned back to TEAM 1: the team screen follows them.
        string output = Play(run, Team, "click mXTeams/mBtnEditHeroes", "!until mXEditHeroes/mBtnEditRelics",
            "click mXEditHeroes/mBtnEditRelics", "!until " + page + "slot2", "drag mXEditRelics/mFScrollPage 0 0 400 0", "wait 1",
            "click " + page + "slot2", "!until XRelicsUnlock/mName", "click XRelicsUnlock/mBtnOk",
            "click ItemLine_EditRelics(1)/relic0", "click " + page + "slot1", "show " + page + "slot1", "click mXEditRelics/mBtnBack", "wait 5", "show mXTeams/mTeamName", "show relicSlot1");
        Assert.Contains("mEditRelicsLv \"RANK 20\"", output);
        Assert.Contains("mName \"UNLOCKS AT RANK 20\"", output);
        Assert.Contains("mNameRelics \"Leaf Charm\"", After(output, "slot1 [button]"));
        // Slot 0 keeps its relic 101 while slot 1 takes 102, saved when the editor's back button
        // closes it.
        Assert.Equal(new[] { 101, 102, 0, 0, 0 }, run.Server.GetRole().ExtendInfo.Formations[0].GearIds.ToArray());
        // The team screen shows TEAM 1 with relicSlot1 printed right after its name.
        Assert.Contains("mTeamName \"TEAM 1\"\nrelicSlot1 [button]", output);
        Assert.Contains("mNameRelics \"Leaf Charm\"", After(output, "relicSlot1 [button]"));
    }

    [Fact]
    public void SortPopupsKeepTheirChoicesUntilCleared()
    {
        using var run = new GameRun();
        // Situation is opened and closed with no pick, Target gets its second entry and is set;
        // the scroll sort sets only-evolvable, is reopened and shown, cleared, and shown again.
        string output = Play(run, Gear, "click mBtnSortRelics", "!until XSortRelics", "click XSortRelics/mParent/Situation", "click XSortRelics/mBtnClose",
            "click XSortRelics/mParent/Target", "click TargetList/mContent/sortHeroesitem(Clone)#1", "click XSortRelics/mParent/mBtnSet",
            "click mBtnSortScroll", "!until XSortScrolls", "click XSortScrolls/mParent/mBtnOnlyEvolvableHeroes", "click XSortScrolls/mParent/mBtnSet",
            "click mBtnSortRelics", "show XSortRelics", "click mBtnSortScroll", "show XSortScrolls", "click XSortScrolls/mParent/mBtnClear",
            "click mBtnSortScroll", "show XSortScrolls");
        string relics = After(output, "XSortRelics\n");
        // The set target choice persists into the reopened popup, while the closed Situation list
        // stays at No Filter.
        Assert.Contains("mName \"  All\"", relics);
        Assert.Contains("mIcon <sortTarget0>", relics);
        Assert.Contains("Situation [button]\n      mName \"No Filter\"", relics);
        // Splitting on the popup's header leaves the dump before the clear as the second-to-last
        // piece and the one after it as the last.
        string[] scrolls = output.Split("XSortScrolls\n");
        Assert.Contains("mOnlyArrow", scrolls[scrolls.Length - 2]);
        Assert.DoesNotContain("mOnlyArrow", scrolls[scrolls.Length - 1]);
    }

    [Fact]
    public void ACatalystCraftsWhileItsMaterialsLastAndItsClearedSourceOpensThatBattle()
    {
        using var run = new GameRun();
        const string form = "XCatelystSynthesis#0/";
        // Three crafts are pressed on the sixth inventory line's first catalyst; its second source
        // and first material are tapped, both forms are closed, the line is shown, and the first
        // source finally opens its battle.
        string output = run.PlayFromFirstStart("click CARDS", "click INVENNTORY", "!until mInventory", "click ItemLine_Inventory_Catelyst(6)/catalyst0",
            "!until " + form + "mPart2", "show " + form + "mPart4", "click " + form + "mPart2/mBtnCraft", "wait 5", "click " + form + "mPart2/mBtnCraft", "wait 5",
            "click " + form + "mPart2/mBtnCraft", "wait 5", "show " + form + "mPart2", "click " + form + "mPart4/source1",
            "click " + form + "mPart2/material0", "!until XCatelystSynthesis#1/mPart4", "click XCatelystSynthesis#1/mBtnBack", "click " + form + "mBtnBack",
            "wait 1", "show ItemLine_Inventory_Catelyst(6)", "click ItemLine_Inventory_Catelyst(6)/catalyst0", "!until " + form + "mPart4",
            "click " + form + "mPart4/source0", "!until SupportUIForm/mCoinLabel", "wait 3", "show SupportUIForm/mCoinLabel");
        var role = run.Server.GetRole();
        Assert.Contains("mLootName \"Universal Scroll\"", output);
        Assert.Contains("mCatalystsName \"Prism Core\"", output);
        Assert.Contains("own \"12/3\"", output);
        // Each catalyst craft costs 500 gold, so the 1000 spent below means two of the three
        // presses crafted.
        Assert.Contains("mCraftCost \" 500\"", output);
        Assert.Contains("mName1 \"[Forge] 1-2 Anvil Hall\"", output);
        Assert.Equal(3, Nums(role, TItemType.Ecatalyst, 400060));
        Assert.Equal(2, Nums(role, TItemType.Ecatalyst, 400030));
        Assert.Equal(20000 - 1000, role.Gold);
        // Once a material reads 2 of the 3 needed, a craft mask follows it, which blocks the third
        // press.
        Assert.Contains("own \"2/3\"", output);
        Assert.Contains("mCraftMask", After(output, "own \"2/3\""));
        // Tapping the second source, a battle not cleared yet, only gives this tip.
        Assert.Contains("Tips: Clear this battle in PLAY first.", output);
        // Tapping a material opens a second synthesis form for that material, with its own source
        // list.
        Assert.Contains("mName1 \"[Main] 1-1 Forest Edge\"", After(output, "Quests for Ember Shard"));
        // The inventory line shows the server's count of 3 after the form is closed.
        Assert.Contains("mCatalystsNum \"3\"", After(output, "ItemLine_Inventory_Catelyst(6)"));
        // The cleared first source opens the battle screen, whose label reads Forge Gate.
        Assert.Contains("mCoinLabel \"Forge Gate\"", output);
    }

    [Fact]
    public void CraftingChecksEveryMaterialAndOnlyTheCatalystChecksGoldToo()
    {
        using var run = new GameRun();
        // The first play only completes login, so the gold can be cut to 300 before the second
        // play, which has just to wait for the main screen.
        run.PlayFromFirstStart();
        run.Server.EditRole(null, r => r.Gold = 300);
        string output = run.Play(new[] { "!until bgDown" }.Concat(Gear).Concat(new[] { "click ItemLine_Relics(1)/relic1", "!until XRelicDetails/mForge", "click mBtnCraft", "wait 5", "click XRelicDetails/mBtnBack", "click INVENNTORY", "!until ItemLine_Inventory_Catelyst(6)",
            "click ItemLine_Inventory_Catelyst(6)/catalyst0", "!until XCatelystSynthesis#0/mPart2", "click XCatelystSynthesis#0/mPart2/mBtnCraft", "wait 5" }).ToArray());
        var role = run.Server.GetRole();
        // With every relic material present at 1/1, the relic's craft button has no mask, even
        // though 300 gold is short of the 1500 cost.
        Assert.Contains("mOwnNum \"1/1\"", output);
        Assert.Contains("mBtnCraft \"CRAFT\" [button]\n", output);
        Assert.DoesNotContain("mBtnCraft \"CRAFT\" [button]\n    mCraftMask", output);
        // Pressing it then gives the gold tip instead of crafting.
        Assert.Contains("Tips: Not enough gold", output);
        // The catalyst's craft button is masked with 300 gold against its 500 cost.
        Assert.Contains("mCraftMask", After(output, "mCraftCost"));
        // Nothing was crafted: the material stays at 1, the relic keeps 200011 and the gold stays
        // 300.
        Assert.Equal(1, Nums(role, TItemType.Ecatalyst, 400060));
        Assert.Equal(200011, Find(role, TItemType.Egear, 101).StaticId);
        Assert.Equal(300, role.Gold);
    }

    [Fact]
    public void RelicPowerUpExpIsTheFodderAndScrollExpWithNoAffinityAndCostsOneGoldEach()
    {
        var info = Google.Protobuf.JsonParser.Default.Parse<RoleInfo>(File.ReadAllText(Path.Combine(System.AppContext.BaseDirectory, "role.json")));
        // A role object of the test's own, so that other tests' use of XRole.instance can't interfere.
        var role = new UnityEngine.GameObject("role").AddComponent<XRole>();
        // RoleInfo is assigned through reflection so the component uses role.json's data without
        // any server.
        typeof(XRole).GetProperty("RoleInfo").SetValue(role, info);
        var sword = role.GetItem(TItemType.Egear, 104);
        var shield = new List<int> { 103 };
        // Guardian Shield gives 120 exp; each universal scroll 200, counted once a pick; same element adds nothing for relics.
        Assert.Equal(new UnityEngine.Vector3Int(520, 520, 0), role.GetHeroOrGearExpProvided(sword, shield, new List<int> { 300270, 300270 }));
        // Relic power-up cost equals the exp, one gold per point.
        Assert.Equal(520, XGameConfig.Instance.ExpToMoney(520, TItemType.Egear));
        // 39 exp leaves the relic at level id 1, and 40 reaches id 2.
        Assert.Equal(1, role.GetHeroUpToLevel(sword, 39, out int max).Id);
        Assert.Equal(2, role.GetHeroUpToLevel(sword, 40, out max).Id);
        // A huge amount reaches the top level, which is the value the out parameter reports.
        Assert.Equal(max, role.GetHeroUpToLevel(sword, 1000000, out max).Id);
        var sell = new[] { 101, 102, 103 }.Select(id => XGameConfig.Instance.GetSellInfo(role.GetItem(TItemType.Egear, id))).ToList();
        Assert.All(sell, a => Assert.Equal(TItemType.Egold, a.AwardType));
        // Relics 101 and 102 sell for 300 gold each and 103 for 600.
        Assert.Equal(300 + 300 + 600, sell.Sum(a => a.AwardNum));
    }
}
