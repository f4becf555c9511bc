/*
 * Runs the inbox, friend and profile features end to end. Each test logs a fresh device into the
 * hub and drives the screens by script. It then checks both the printed UI text and the role the
 * server stored. The expected badge adds pending friend requests to mails, so 3 mails and 2
 * requests read 5. One test runs its script on a background task while the test thread pushes
 * mails, using AwaitLog to time each push against the client's requests.
 */
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using static GameRun;

/// <summary>INBOX (mail, friends, friend requests) and the player profile, from the start.</summary>
public class SocialTests
{
    // A new device has mails Welcome (100 gems, 30 of loot 300010), Compensation (5000 gold, 60 energy) and a guild invitation,
    // friends Aria and Borin, and friend requests from Cedric and Dalia (stubs/GameServer/World.cs).
    const string Wait = "wait 2";

    /// <summary>Waits until the server has logged a line containing text (requests are logged when Verbose).</summary>
    static void AwaitLog(GameRun run, string text)
    {
        // Polls every 5 ms for up to 60 seconds; on timeout it returns without throwing, so a
        // missing line surfaces as a later failed assertion.
        var clock = Stopwatch.StartNew();
        while (clock.ElapsedMilliseconds < 60000)
        {
            // The scan holds the lock on run.ServerLog so it reads the list as one snapshot
            // against any other code locking the same object.
            lock (run.ServerLog) if (run.ServerLog.Any(l => l.Contains(text))) return;
            Thread.Sleep(5);
        }
    }

    [Fact]
    public void MailsAreListedOpenedClaimedOneAndAllAndTheInboxBadgeFollows()
    {
        using var run = new GameRun();
        // MailItem(1) is the compensation mail first; claiming it removes it, so the label drops
        // from 3/50 to 2/50 and the badge from 5 to 4.
        string o = run.PlayFromFirstStart("show INBOX", "click INBOX", Wait, "show MailPanel",
            "click MailItem(1)/mOpenBtn", "wait 1", "show RewardUIForm", "click mClaimBtn", Wait, "show MailPanel", "show INBOX",
            // The invitation has no claim: a tap beside it only closes it.
            "click MailItem(1)/mOpenBtn", "wait 1", "show RewardUIForm", "click UIMask", Wait, "show INBOX",
            "click mAKeyRecBtn", Wait, "show MailPanel", "show INBOX");
        // Each "show INBOX" prints a block starting "INBOX <", and the badge is read from its
        // first mMailSum; the four shows must read 5, 4, 4, 3.
        string[] parts = o.Split("\nINBOX <").Skip(1).ToArray();
        Assert.Equal(new[] { "5", "4", "4", "3" }, parts.Select(p => p.Split("mMailSum \"")[1].Split('"')[0]));
        Assert.Contains("mCurMailLabel \"INBOX(3/50)\"", o);
        // The first RewardUIForm listing must open with the compensation title and list Gold 5000
        // below it.
        Assert.Matches("^  mTittle \"Maintenance compensation\"\n(.*\n)*.*mAnythingName \"Gold\"\n *mAnythingNum \"5000\"", o.Split("RewardUIForm\n")[1]);
        Assert.Contains("mCurMailLabel \"INBOX(2/50)\"", o);
        Assert.DoesNotContain("mClaimBtn", After(o, "RewardUIForm\n").Split("\nINBOX")[0]);
        // After claim-all only the guild invitation is left, since it carries nothing to claim.
        string last = After(o, "MailPanel");
        Assert.Contains("mCurMailLabel \"INBOX(1/50)\"", last);
        Assert.Contains("mTittle \"Guild invitation\"", last);
        var role = run.Server.GetRole();
        // The starting 20000 gold and 500 gems grow by the compensation's 5000 gold and the
        // welcome mail's 100 gems, and one mail, the invitation, stays on the role.
        Assert.Equal((20000 + 5000, 500 + 100, 1), (role.Gold, role.Gem, role.MailNums));
    }

    [Fact]
    public async Task ANewMailRaisesTheBadgeAndJoinsTheInboxListedWhenItWasFetched()
    {
        using var run = new GameRun();
        run.Server.Verbose = true;
        // The script runs on a pool thread so the test thread can push mails during its long
        // waits.
        var play = Task.Run(() => run.PlayFromFirstStart("wait 40", "show INBOX", "click INBOX", "wait 40", "show INBOX", "show mCurMailLabel",
            "click STORE", "click INBOX", "wait 1", "show mCurMailLabel", "click mAKeyRecBtn", Wait, "show MailPanel", "show INBOX"));
        // The first mail goes out after the server logs RequestListR, during the script's first
        // long wait, so the badge reads 6 when INBOX is first shown.
        AwaitLog(run, "<- RequestListR");
        Thread.Sleep(200);
        run.Server.SendMail(null, 100);
        // The second mail goes out after the inbox list was fetched, so the open list still reads
        // 4/50 while the badge reads 7; leaving via STORE and coming back shows 5/50.
        AwaitLog(run, "<- MailListR");
        Thread.Sleep(200);
        run.Server.SendMail(null, 101);
        string o = await play;
        string[] badges = o.Split("\nINBOX <").Skip(1).Select(p => p.Split("mMailSum \"")[1].Split('"')[0]).ToArray();
        // Only the last three readings are checked: 6 after the first push, 7 after the second,
        // and 3 after claim-all, when two friend requests and the invitation remain.
        Assert.Equal(new[] { "6", "7", "3" }, badges.Skip(badges.Length - 3));
        Assert.Contains("mCurMailLabel \"INBOX(5/50)\"", After(o, "mCurMailLabel \"INBOX(4/50)\""));
        Assert.Contains("mCurMailLabel \"INBOX(1/50)\"", After(o, "MailPanel"));
        var role = run.Server.GetRole();
        // Two lots of 5000 gold and of 100 gems arrive, so the pushed mails' rewards are claimed
        // along with the original ones.
        Assert.Equal((20000 + 2 * 5000, 500 + 2 * 100, 1), (role.Gold, role.Gem, role.MailNums));
    }

    [Fact]
    public void FriendRequestsAreListedWithTheFriendsAndAcceptedOrDeclined()
    {
        using var run = new GameRun();
        run.Server.Verbose = true;
        // Requests are listed from FriendItem(2) and friends from FriendItem(4); accepting Cedric
        // at item 2 moves Dalia into that slot, so the next click on FriendItem(2) opens her
        // profile with its request buttons.
        string o = run.PlayFromFirstStart("click INBOX", "click mBtnFriends", Wait, "show FriendList",
            "click FriendItem(2)/Card1/mAgreeBtn", Wait, "click FriendItem(2)/Card1", "!until mParentFriendRequest", "show XPlayerProfile/mName",
            // Declining twice: the second finds no request left and does nothing.
            "click mParentFriendRequest/mBtnDecline", Wait, "click mParentFriendRequest/mBtnDecline", Wait, "click mBtnBack", "wait 1",
            "show FriendList", "show INBOX");
        string first = o.Substring(o.IndexOf("FriendList\n"));
        Assert.Contains("Title \"REQUESTFRIENDS(2)\"", first);
        Assert.Contains("Title \"FRIENDS(2/32)\"", first);
        Assert.Matches("FriendItem\\(2\\)\n(.*\n)*.*mTagAndName \"\\[WOLF\\]Cedric\"(.*\n)*.*\\[WOLF\\]Dalia(.*\n)*.*FriendItem\\(4\\)(.*\n)*.*\\[DAWN\\]Aria(.*\n)*.*\\[DAWN\\]Borin", first);
        Assert.Contains("mBtnDecline [button]", o);
        Assert.Contains("\nmName \"Dalia\"", o);
        // Both decline taps reach the server as DealRequestEventR requests.
        Assert.Equal(2, run.ServerLog.Count(l => l.Contains("<- DealRequestEventR")));
        // The last list has no request section and three friends including Cedric, with Dalia gone
        // and the badge back to the 3 mails alone.
        string last = After(o, "FriendList\n");
        Assert.DoesNotContain("REQUESTFRIENDS", last);
        Assert.Contains("Title \"FRIENDS(3/32)\"", last);
        Assert.Contains("Cedric", last);
        Assert.DoesNotContain("Dalia", last);
        Assert.Contains("mMailSum \"3\"", last);
    }

    [Fact]
    public void AddingAPlayerWhoAskedMakesAFriendAtOnceAndTakesTheirRequestOff()
    {
        using var run = new GameRun();
        // Searching Cedric, who has a pending request, opens a profile offering ADD FRIEND; adding
        // him leaves only Dalia's request, so the badge reads 3 mails plus 1 = 4.
        string o = run.PlayFromFirstStart("click INBOX", "click mBtnFriends", Wait, "type mInout Cedric", "click mSeachBtn", "!until XPlayerProfile",
            "click mOptFriendBtn", Wait, "click mBtnBack", "wait 1", "show FriendList", "show INBOX");
        Assert.Contains("mOptFriendBtnLabel \"ADD FRIEND\"", o);
        string last = After(o, "FriendList\n");
        Assert.Contains("Title \"REQUESTFRIENDS(1)\"", last);
        Assert.Contains("Title \"FRIENDS(3/32)\"", last);
        // The new friend Cedric is listed after Aria and Borin.
        Assert.Matches("FriendItem\\(2\\)\n(.*\n)*.*Dalia(.*\n)*.*FriendItem\\(4\\)(.*\n)*.*Aria(.*\n)*.*Borin(.*\n)*.*Cedric", last);
        Assert.Contains("mMailSum \"4\"", last);
    }

    [Fact]
    public void APlayerFoundByNameIsAddedAndAFriendDeleted()
    {
        using var run = new GameRun();
        // The lower-case search for "elwin" is still expected to find Elwin.
        string o = run.PlayFromFirstStart("click INBOX", "click mBtnFriends", Wait,
            "type mInout Nobody", "click mSeachBtn", Wait, "show PopUp",
            "type mInout elwin", "click mSeachBtn", "!until XPlayerProfile", "click mOptFriendBtn", Wait, "click mBtnBack", "wait 1", "show FriendList",
            "click FriendItem(4)/Card1", "!until XPlayerProfile", "click mOptFriendBtn", Wait, "click mBtnBack", "wait 1", "show FriendList");
        Assert.Contains("Tips: Player not found", o);
        // The "Nobody" search must open no profile between its PopUp show and the next "? no
        // active" marker.
        Assert.DoesNotContain("XPlayerProfile", o.Split("PopUp\n")[1].Split("? no active")[0]);
        Assert.Contains("mName \"Elwin\"", o);
        Assert.Contains("mOptFriendBtnLabel \"ADD FRIEND\"", o);
        Assert.Contains("mOptFriendBtnLabel \"DEL FRIEND\"", o);
        // The first FriendList listing follows the add; FriendItem(4), the first friend slot after
        // the two requests, is Aria, whom the second profile deletes.
        string added = o.Split("FriendList\n")[1];
        Assert.Contains("Title \"FRIENDS(3/32)\"", added);
        Assert.Contains("Elwin", added);
        string last = After(o, "FriendList\n");
        Assert.Contains("Title \"FRIENDS(2/32)\"", last);
        Assert.DoesNotContain("Aria", last);
    }

    [Fact]
    public void AFriendsTeamsHeroesAndCollectionOpenFromTheirProfile()
    {
        using var run = new GameRun();
        // Addresses the second page of the profile's scroll view, the one the drag brings into
        // view.
        const string page2 = "mFScrollPage/playerProfilePageItem#1/heroFormationItem/";
        string o = run.PlayFromFirstStart("click INBOX", "click mBtnFriends", Wait, "click FriendItem(4)/Card1", "!until XPlayerProfile",
            "drag mFScrollPage 400 0 0 0", "wait 1", "show mTeamName", "show mPwr",
            // The second team's second place is empty: tapping it opens nothing.
            "click " + page2 + "slot1", "wait 1", "show PopUp", "click " + page2 + "slot0", "!until XheroDetailsEvolve",
            "click XheroDetailsEvolve/mBtnClose", "wait 1", "click mBtnCollection", "!until XCollection");
        // The first page lists the first team's heroes in slot order, Thorn Ranger through Ember
        // Knight.
        Assert.Matches("playerProfilePageItem\n *heroFormationItem\n(.*\n)*.*mHeroName \"Thorn Ranger\"(.*\n)*.*Tide Mage(.*\n)*.*Dawn Priest(.*\n)*.*Shade Rogue(.*\n)*.*Ember Knight", o);
        Assert.Contains("mTeamName \"TEAM 2\"\nmPwr \"PWR  682\"", o);
        // No hero details may appear between the PopUp show and the next XheroDetailsEvolve
        // listing, so the tap on the empty slot1 did nothing.
        Assert.DoesNotContain("XheroDetailsEvolve", o.Split("PopUp\n")[1].Split("\nXheroDetailsEvolve\n")[0]);
        // Slot0 of the second team is Tide Mage, whose details page must name it.
        Assert.Contains("mHeroName \"Tide Mage\"", o.Split("\nXheroDetailsEvolve\n")[1].Split("evolvePageItem")[1]);
        // The collection's first line must be Ember Knight.
        Assert.Matches("ItemLine_Collection\\(0\\)\n(.*\n)*.*mHeroName \"Ember Knight\"", After(o, "\nXCollection\n"));
    }

    [Fact]
    public void ProfilesShowLevelNameFlagGuildIntroAndCollectionAndAnInvitationMailJoinsItsGuild()
    {
        using var run = new GameRun();
        // Aria's profile opens first, and later the player's own profile opens after the
        // invitation mail is accepted.
        string o = run.PlayFromFirstStart("click INBOX", "click mBtnFriends", Wait, "click FriendItem(4)/Card1", "!until XPlayerProfile",
            // Not in a guild: promoting a member of another guild is refused with a tip.
            "click mPromoteBtn", "wait 1", "click mBtnBack", "wait 1",
            // The guild invitation mail, accepted: the own profile shows that guild.
            "click mBtnMail", "wait 1", "click MailItem(2)/mOpenBtn", "wait 1", "click mAcceptBtn", Wait, "click mBtnRank", "!until XPlayerProfile");
        // The first XPlayerProfile block is Aria's; every listed field must appear, and there is
        // no edit button because it is not the player's own profile.
        string other = o.Split("\nXPlayerProfile\n")[1];
        foreach (string line in new[] { "mName \"Aria\"", "mLvExp \"RANK 16  0/1000 XP\"", "mFlagName \"China\"", "mIntro \"Hello, I am Aria.\"",
            "mClanName \"Dawn Knights\"", "mClanTags \"DAWN\"", "mClanTitle \"Leader\"", "mOptFriendBtnLabel \"DEL FRIEND\"", "mCollection \"COLLECTION(13)\"" })
            Assert.Contains(line, other);
        Assert.DoesNotContain("mBtnEditInfo", other);
        Assert.Contains("Tips: You are not in a guild.", o);
        // The own profile shows the guild joined from the invitation as Member, offers editing and
        // has no friend button.
        string own = After(o, "\nXPlayerProfile\n");
        foreach (string line in new[] { "mName \"Player10001\"", "mLvExp \"RANK 15  120/940 XP\"", "mIntro \"Hello from the stand-in.\"", "mBtnEditInfo [button]",
            "mClanName \"Silent Order\"", "mClanTitle \"Member\"", "mCollection \"COLLECTION(13)\"" })
            Assert.Contains(line, own);
        Assert.DoesNotContain("mOptFriendBtn", own);
    }

    [Fact]
    public void TheOwnProfileIsEditedIntroFlagAndGuildInvitesAndShowsTheChange()
    {
        using var run = new GameRun();
        // 121 is one over the 120 limit shown in mCharactersLeft; with it the red X appears, and
        // saving leaves the editor open, as the PopUp listing shows.
        string tooLong = new string('x', 121);
        string o = run.PlayFromFirstStart("click mBtnRank", "!until XPlayerProfile", "click mBtnEditInfo", "!until XEditProfile",
            "type mIntroduceOneself " + tooLong, "show mCharactersLeft", "show mRedX", "click mBtnSaveChanges", Wait, "show PopUp",
            "type mIntroduceOneself Hi there", "click mBtnEditFlag", "!until SelectCountryItem(2)", "click SelectCountryItem(2)", "wait 1",
            "click mBtnRight", "show XEditProfile", "click mBtnSaveChanges", Wait, "show PopUp");
        Assert.Contains("mFlagName \"China\"", o);
        Assert.Contains("mCharactersLeft \"max 120 characters\"", o);
        Assert.Contains("\nmRedX\n", o);
        Assert.Contains("XEditProfile", o.Split("PopUp\n")[1]);
        // SelectCountryItem(2) is GB, shown as United Kingdom in the editor and, after saving, on
        // the profile.
        Assert.Contains("mCountryName \"GB\"", o);
        string edit = After(o, "XEditProfile\n");
        Assert.Contains("mFlagName \"United Kingdom\"", edit);
        Assert.Contains("mInvitation \"NO GUILD INVITES\"", edit);
        string last = After(o, "PopUp\n");
        Assert.DoesNotContain("XEditProfile", last);
        Assert.Contains("mFlagName \"United Kingdom\"", last);
        Assert.Contains("mIntro \"Hi there\"", last);
        Assert.Contains("mInvitation \"NO GUILD INVITES\"", last);
        var role = run.Server.GetRole();
        // The server stores NationIndex 3, the new intro and 0 for CanBeInviteByClan, matching the
        // NO GUILD INVITES setting shown after mBtnRight.
        Assert.Equal((3, "Hi there", 0), (role.NationIndex, role.Intro, role.CanBeInviteByClan));
    }
}
