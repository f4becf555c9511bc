/*
 * Drives the game in the host with scripted commands into the newbie role's first battle and
 * checks the text the host prints for each "show". The drag helper turns board cells into drag
 * coordinates, and Battle puts the steps that enter the battle in front of each test's own
 * commands. After and Gems cut that printed text so each check reads only a later show or a
 * board's gem types. The last two tests instead build bare EnemyItem and HeroItem objects and call
 * damage and target checks on them directly.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>
/// The battle from the start: a role that has not passed its first battle logs straight into
/// battle 301001; the host's drag on the board makes the moves, and GameRun.Seed fixes the board
/// (a cell shows as mLabel "x,y|..." over GridContent &lt;type_T_L&gt;: gem type T 0..5, power level L;
/// y = 0 is the bottom row).
/// </summary>
public class BattleTests
{
    /// <summary>
    /// Accepts the privacy statement, waits for the battle tip form, then presses its right button
    /// twice: page 1/2 to 2/2, then CONTINUE closes it.
    /// </summary>
    static readonly string[] IntoBattle = { "wait 1", "click mBtnAccept", "!until BattleNewbieTipUIForm", "click mRightBtn", "click mRightBtn" };

    /// <summary>Drags the gem of cell (x, y) towards its neighbour (tx, ty), 0.8 of a cell.</summary>
    static string Drag(int x, int y, int tx, int ty)
    {
        // The board is 7 cells across 1080 units, so one cell is about 154.29 units and a cell's
        // centre is at (index + 0.5) cells.
        const float c = 1080f / 7;
        // The end point stops at 0.8 of a cell towards the neighbour, inside that neighbour's
        // cell. Drag(0, 4, 1, 4) gives "drag Board 77 694 201 694": 154.29 × 0.5 ≈ 77, 154.29 ×
        // 4.5 ≈ 694, 154.29 × 1.3 ≈ 201. Invariant formatting keeps a culture's separators out of
        // the command.
        return FormattableString.Invariant($"drag Board {c * (x + .5f):0} {c * (y + .5f):0} {c * (x + .5f + .8f * (tx - x)):0} {c * (y + .5f + .8f * (ty - y)):0}");
    }

    static string Battle(GameRun run, params string[] commands)
    {
        // All commands run in one Play, so the output holds the tip pages and then every show the
        // test asks for.
        return run.Play(IntoBattle.Concat(commands).ToArray());
    }

    /// <summary>The text after the first occurrence of mark (it must occur).</summary>
    static string After(string text, string mark)
    {
        int i = text.IndexOf(mark, StringComparison.Ordinal);
        // A missing mark fails here with the whole text, rather than cutting at -1.
        Assert.True(i >= 0, "no " + mark + " in\n" + text);
        // The rest starts just past the mark, so a chained After finds the next occurrence and
        // steps through successive shows.
        return text.Substring(i + mark.Length);
    }

    /// <summary>The gem types of the first board shown in text, by cell "x,y".</summary>
    static string Gems(string text)
    {
        // Each match is a cell label "x,y|…" followed by its GridContent type digit. Take(35)
        // keeps the first 35 cells, which is the first board shown. Sorting on the single-digit
        // string y then x puts rows bottom first, left to right, so cell "3,1" sorts as "13".
        var cells = Regex.Matches(text, "\"(\\d),(\\d)\\|.\"\\s+GridContent <type_(\\d)_").Take(35).OrderBy(m => m.Groups[2].Value + m.Groups[1].Value);
        // The result has one digit per cell, so a board compares as one string and counts of a
        // type are counts of characters.
        return string.Concat(cells.Select(m => m.Groups[3].Value));
    }

    [Fact]
    public void TheNewbieRoleLogsStraightIntoItsBattleWithBoardTeamFirstWaveAndTwoTipPages()
    {
        using var run = new GameRun("role_newbie.json");
        // Pages forward, shows, goes back with the left button, shows, then goes forward twice to
        // close the tip, and finally shows the whole scene.
        string o = run.Play("wait 1", "click mBtnAccept", "!until BattleNewbieTipUIForm", "click mRightBtn",
            "show BattleNewbieTipUIForm", "click mLeftBtn", "show BattleNewbieTipUIForm", "click mRightBtn", "click mRightBtn", "show");
        // The checks below step through the tip as it was shown: 1/2 with NEXT, then 2/2 with
        // CONTINUE, then 1/2 again.
        string tip = After(o, "BattleNewbieTipUIForm");
        Assert.Contains("mCurPageLabel \"1/2\"", tip);
        Assert.Contains("mRightBtnLabel \"NEXT\"", tip);
        tip = After(tip, "mCurPageLabel \"2/2\"");
        Assert.Contains("mRightBtnLabel \"CONTINUE\"", tip);
        tip = After(tip, "mCurPageLabel \"1/2\"");
        // Cutting at the Main Camera line jumps to the final bare show, which is taken after the
        // tip closed.
        string battle = After(tip, "\nMain Camera");
        Assert.DoesNotContain("BattleNewbieTipUIForm", battle);
        Assert.DoesNotContain("STORE", battle);
        // Every one of the 35 cells holds a gem type from 0 to 5.
        Assert.Matches("^[0-5]{35}$", Gems(battle));
        Assert.Contains("mWaveLabel \"1/2\"", battle);
        Assert.Contains("mHpLabel \"2461/2461\"", battle);
        // Read after EnemyItem, this label is the enemy's countdown to its strike; the
        // attack-round test sees it drop to 1.
        Assert.Contains("mExecutionLabel \"2\"", After(battle, "EnemyItem"));
        // The six-space indent and the newline make each hero a whole line at that depth, so
        // "Hero1" inside a longer name does not count.
        Assert.All(new[] { "Hero1", "Hero2", "Hero3", "Hero4" }, h => Assert.Contains("      " + h + "\n", battle));
        Assert.DoesNotContain("Captain", battle);
    }

    [Fact]
    public void AMoveMustMakeALineAndFiveInALineLeaveAPowerGemThatCascades()
    {
        // Seed 13 fixes the board, so the refused drag and the five-in-a-line drag always meet the
        // same gems.
        using var run = new GameRun("role_newbie.json") { Seed = 13 };
        // Row 2 is 0 0 2 0 0: the 0 below the 2 makes five.
        string o = Battle(run, "show mGridParent", Drag(0, 4, 1, 4), "wait 1", "show Hp", "show mGridParent",
            Drag(2, 1, 2, 2), "show Hp", "wait 4.5", "show mGridParent", "wait 1.5", "show ComboUI");
        // This is the text after the first Hp show, which follows the drag that makes no line.
        string refused = After(o, "Hp\n");
        // A refused move leaves every cell's type unchanged.
        Assert.Equal(Gems(o), Gems(refused));
        // The Hp show before the next grid has no turn timer, so a refused move does not start the
        // turn.
        Assert.DoesNotContain("mCDFillAmount", refused.Substring(0, refused.IndexOf("mGridParent")));
        // The Hp show after the valid drag has the timer, so that move started the turn.
        Assert.Contains("mCDFillAmount", After(refused, "Hp\n"));
        // The cell the five merged into holds a power gem of level 1, with its appear effect.
        string head = After(After(refused, "Hp\n"), "\"2,2|");
        // Ending at the next mLabel keeps only cell 2,2's own children.
        head = head.Substring(0, head.IndexOf("mLabel"));
        Assert.Contains("<type_0_1>", head);
        Assert.Contains("UIFx_Ball_NbAppear0", head);
        Assert.Contains("mComboLabel \"COMBO x5\"", o);
    }

    [Fact]
    public void TappingAnEnemyPicksItAndTappingItAgainClearsIt()
    {
        using var run = new GameRun("role_newbie.json");
        // The first tap picks the enemy and the second clears it, with a show after each.
        string o = Battle(run, "click mClickUI", "show EnemyItem", "click mClickUI", "show EnemyItem");
        string picked = After(o, "EnemyItem");
        Assert.Contains("mSelectUI", picked.Substring(0, picked.IndexOf("EnemyItem")));
        Assert.DoesNotContain("mSelectUI", After(picked, "EnemyItem"));
    }

    [Fact]
    public void TheAttackRoundHealsShootsLetsDueEnemiesStrikeAndBringsTheNextWave()
    {
        using var run = new GameRun("role_newbie.json");
        // Three turns: a heart line and a red line, a diagonal drag that lets the enemy strike,
        // and a line in a hero's element, with Hp, EnemyItem, Heroes and BattleUI shows between.
        string o = Battle(run, Drag(5, 3, 4, 3), "wait 4", "show Hp", "wait 2.2", "show Hp", "wait 8", "show Hp", "show EnemyItem",
            Drag(5, 1, 6, 0), "wait 12", "show Hp", Drag(3, 1, 4, 0), "wait 5", "show Heroes", "wait 6", "show BattleUI");
        // A heart line and a red line: the hearts gather recovery, the combo of two raises it.
        o = After(After(o, "mRecoveryLabel \"+259\""), "mRecoveryLabel \"+323\"");
        // Once applied, the recovery label is gone by the next show, before the EnemyItem dump.
        Assert.DoesNotContain("mRecoveryLabel \"", o.Substring(0, o.IndexOf("EnemyItem")));
        // After one round the enemy's countdown fell from 2 to 1.
        o = After(o, "mExecutionLabel \"1\"");
        // The enemy's countdown ran out: it strikes the team.
        o = After(o, "mHpLabel \"2437/2461\"");
        // A line of a hero's element: that hero shoots and the wave is cleared.
        Assert.Contains("mAddAttackLabel \"175\"", o);
        o = After(o, "BattleUI\n");
        Assert.Contains("mRoundLabel \"ROUND 2/2\"", o);
        Assert.Contains("mWaveLabel \"2/2\"", o);
    }

    [Fact]
    public void ATapOnAReadyHeroUsesItsSkill()
    {
        // Seed 5 fixes a board on which two turns charge Hero1's skill.
        using var run = new GameRun("role_newbie.json") { Seed = 5 };
        string o = Battle(run, "click Hero1", "show Hero1", Drag(4, 1, 5, 1), "wait 14", Drag(4, 3, 5, 2), "wait 14",
            "show mGridParent", "click Hero1", "show Hero1", "wait 1", "show Hero1", "show mGridParent");
        // The tap on Hero1 before it is charged puts no queue number on it.
        Assert.DoesNotContain("mNumberLabel", o.Substring(0, o.IndexOf("mGridParent")));
        string before = After(o, "mGridParent"), queued = After(before, "Hero1"), after = After(queued, "Hero1");
        // A tap on the charged hero queues its skill as number 1.
        Assert.Contains("mNumberLabel \"1\"", queued.Substring(0, queued.IndexOf("Hero1")));
        // One second later the skill has run and the queue number is gone.
        Assert.DoesNotContain("mNumberLabel", after);
        // Hero1's skill (2101) turns four blue gems (2) green (1).
        int Count(string text, char t) => Gems(text).Count(g => g == t);
        Assert.Equal(Count(before, '2') - 4, Count(after, '2'));
        Assert.Equal(Count(before, '1') + 4, Count(after, '1'));
    }

    [Fact]
    public void PauseStopsTheBattleUntilResumedAndQuitGoesToTheHubWithoutAResult()
    {
        using var run = new GameRun("role_newbie.json");
        // Pauses, waits 6 s while paused, resumes and waits 12 s, then quits from the pause menu
        // and waits for the hub.
        string o = Battle(run, Drag(5, 3, 4, 3), "click mPauseBtn", "show PauseUIForm", "wait 6", "show Hp", "click mResumeBtn",
            "wait 12", "show Hp", "show EnemyItem", "click mPauseBtn", "click mQuiltBattleBtn", "!until bgDown", "show bgUp");
        o = After(o, "PauseUIForm");
        Assert.Contains("mResumeBtn [button]", o);
        // The turn timer stands still while paused and runs out once resumed.
        o = After(o, "Hp\n");
        // The Hp show taken while paused still has the turn timer, although 6 s passed.
        Assert.Contains("mCDFillAmount", o.Substring(0, o.IndexOf("Hp\n")));
        o = After(o, "Hp\n");
        // After resuming, the timer ran out: it is gone and the enemy's countdown has fallen to 1.
        Assert.DoesNotContain("mCDFillAmount", o);
        Assert.Contains("mExecutionLabel \"1\"", o);
        Assert.Contains("Text \"PLAY\"", o);
        // A battle quit from the pause menu does not count as the first battle passed.
        Assert.Equal(0, run.Server.GetRole().PassedFirstBattle);
    }

    [Fact]
    public void WinningShowsStarsExpAwardsAndALevelUpThenTheHubAndTheLevelKeepsItsStars()
    {
        using var run = new GameRun("role_newbie.json") { Seed = 13 };
        // With seed 13 the three drags clear both waves.
        string o = Battle(run, Drag(1, 2, 2, 3), "wait 14", Drag(2, 2, 3, 3), "wait 14", Drag(4, 4, 5, 3), "wait 14",
            "show EndBattleUIForm", "click mBtnContinue", "!until bgDown", "show bgUp");
        string end = After(o, "EndBattleUIForm");
        Assert.Contains("mTitle \"VICTORY\"", end);
        Assert.All(new[] { "Star1", "Star2", "Star3" }, s => Assert.Contains(s, end));
        Assert.Contains("mExp \"+100\"", end);
        Assert.Contains("LEVEL UP!", end);
        Assert.Contains("mLevel \"RANK 2\"", end);
        Assert.Contains("BattleEndAwardItem", end);
        // The hub shown after the result carries the new gold and rank.
        Assert.Contains("mGold \"20500\"", After(end, "bgUp"));
        Assert.Contains("mRank \"RANK 2\"", After(end, "bgUp"));
        Assert.Contains("Text \"PLAY\"", end);
        var role = run.Server.GetRole();
        Assert.Equal(1, role.PassedFirstBattle);
        // The win is stored with 3 stars on level 301001 of campaign 3.
        Assert.Equal(3, role.CampaignInfo.CampaignDatas.First(c => c.Id == 3).LevelDatas.Single(l => l.BattleID == 301001).Star);
    }

    [Fact]
    public void LosingAllTheTeamsHpSendsALossAndShowsTheResults()
    {
        using var run = new GameRun("role_newbie.json");
        // Runs up to the battle tip, so the role can be changed before the battle goes on.
        run.Play("wait 1", "click mBtnAccept", "!until BattleNewbieTipUIForm");
        // A team of no heroes has no HP: the first attack round finds it dead.
        Assert.True(run.Server.EditRole(null, r => r.ExtendInfo.Formations[0].HeroIds.Clear()));
        string o = run.Play("!until BattleNewbieTipUIForm", "click mRightBtn", "click mRightBtn", Drag(5, 3, 4, 3), "wait 14", "show EndBattleUIForm",
            "click mBtnContinue", "!until bgDown", "show bgUp");
        string end = After(o, "EndBattleUIForm");
        Assert.Contains("mTitle \"DEFEAT\"", end);
        Assert.DoesNotContain("Star1", end);
        Assert.Contains("Text \"PLAY\"", end);
        var role = run.Server.GetRole();
        // A loss still marks the first battle as passed.
        Assert.Equal(1, role.PassedFirstBattle);
        // A lost level records no level data in its campaign.
        Assert.Empty(role.CampaignInfo.CampaignDatas.First(c => c.Id == 3).LevelDatas);
    }

    [Fact]
    public void DamageFollowsElementDefenceAndTheAttackersBuffs()
    {
        EnemyItem Enemy(int element, int def = 100)
        {
            var e = new GameObject("enemy").AddComponent<EnemyItem>();
            e.mHPFillAmount = e.gameObject.AddComponent<Images>();
            e.mElementType = element;
            e.mMaxHP = e.mCurHP = 10000;
            e.mMaxDef = def;
            return e;
        }
        int Lost(EnemyItem e) => e.mMaxHP - e.mCurHP;
        var attacker = Enemy(0);
        // Red (0) beats green (1), green beats blue (2), blue beats red; yellow (3) and purple (4) beat each other.
        int[][] cases = { new[] { 0, 1, 200 }, new[] { 1, 0, 50 }, new[] { 0, 2, 50 }, new[] { 2, 0, 200 }, new[] { 3, 4, 200 }, new[] { 5, 0, 100 } };
        foreach (int[] c in cases)
        {
            var e = Enemy(c[1]);
            e.OnDamage(100, c[0], attacker, TDamageType.EMerge);
            Assert.Equal(c[2], Lost(e));
        }
        var tough = Enemy(5, 200);
        attacker.mBuffData.as_damage = 0.5f;
        tough.OnDamage(100, 0, attacker, TDamageType.ESkill);
        // From 100 damage, defence 200 and the attacker's 0.5 damage buff give a loss of 75.
        Assert.Equal(75, Lost(tough));
        // Direct damage skips element and defence but not the target's own direct-damage scale.
        tough.mBuffData.ms_direct_damage = 2f;
        tough.OnDirectDamage(100, TDamageType.ESkill);
        // Direct 100 scaled by the target's factor 2 adds 200 to the earlier 75, for 275.
        Assert.Equal(275, Lost(tough));
    }

    [Fact]
    public void SkillTargetsFollowTheRangeAndTheFilters()
    {
        HeroItem Hero(int element, int race)
        {
            var h = new GameObject("hero").AddComponent<HeroItem>();
            // Only the record's element and race matter here; HP 1 keeps the hero alive for the
            // target checks.
            h.mDynamicData = new ItemDynamicData { mRecord = new Config.item.Types.Record { ElementType = element, TagHerorace = race } };
            h.mCurHP = 1;
            return h;
        }
        var self = Hero(1, 5);
        var friend = Hero(2, 6);
        var enemy = new GameObject("enemy").AddComponent<EnemyItem>();
        enemy.mEnemyInfo = new EnemyInfo { enemyItem = new Config.item.Types.Record { ElementType = 2 } };
        enemy.mCurHP = 1;
        // The skill belongs to self, and NoElement turns off the element filter.
        var skill = new SkillBase { mTempSelf = self, mTargetElement = Msg.TElement.NoElement };
        string Targets(TSkillHeroTargetRange range)
        {
            skill.mTargetRange = range;
            // Returns one digit per unit, in the order self, friend, enemy: 1 if the skill may
            // target it.
            return string.Concat(new BattleUnit[] { self, friend, enemy }.Select(u => skill.IsMatchTargetRange(u) ? "1" : "0"));
        }
        Assert.Equal("110", Targets(TSkillHeroTargetRange.ERange_AllFriends));
        Assert.Equal("001", Targets(TSkillHeroTargetRange.ERange_AllEnemys));
        Assert.Equal("100", Targets(TSkillHeroTargetRange.ERange_Self));
        skill.mTargetElement = Msg.TElement.Eblue;
        // The blue filter keeps only the blue friend; the blue enemy stays out because the range
        // is friends only.
        Assert.Equal("010", Targets(TSkillHeroTargetRange.ERange_AllFriends));
        skill.mTargetElement = Msg.TElement.NoElement;
        skill.mTagHeroRace = (Msg.TTag_HeroRace)5;
        // Race 5 matches only self.
        Assert.Equal("100", Targets(TSkillHeroTargetRange.ERange_AllFriends));
        self.mCurHP = 0;
        // A unit at 0 HP is left out even when it is the skill's own user.
        Assert.Equal("000", Targets(TSkillHeroTargetRange.ERange_AllFriends));
    }
}
