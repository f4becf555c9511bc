using System.Linq;
using Xunit;

/// <summary>INBOX (mail, friends, friend requests) and the player profile, from the start.</summary>
public class SocialTests
{
    // A new device has mails Welcome (100 gems, 30 of loot 300010), Compensation (5000 gold, 60 energy) and a guild invitation,
    // friends Aria and Borin, and friend requests from Cedric and Dalia (stubs/GameServer/World.cs).
    const string Wait = "wait 20";

    static string After(string output, string mark) => output.Substring(output.LastIndexOf(mark));

    [Fact]
    public void MailsAreListedOpenedClaimedOneAndAllAndTheInboxBadgeFollows()
    {
        using var run = new GameRun();
        string o = run.PlayFromFirstStart("show INBOX", "click INBOX", Wait, "show MailPanel",
            "click MailItem(1)/mOpenBtn", "wait 1", "show RewardUIForm", "click mClaimBtn", Wait, "show MailPanel", "show INBOX",
            // The invitation has no claim: a tap beside it only closes it.
            "click MailItem(1)/mOpenBtn", "wait 1", "show RewardUIForm", "click UIMask", Wait, "show INBOX",
            "click mAKeyRecBtn", Wait, "show MailPanel", "show INBOX");
        string[] parts = o.Split("\nINBOX <").Skip(1).ToArray();
        Assert.Equal(new[] { "5", "4", "4", "3" }, parts.Select(p => p.Split("mMailSum \"")[1].Split('"')[0]));
        Assert.Contains("mCurMailLabel \"INBOX(3/50)\"", o);
        Assert.StartsWith("  mTittle \"Maintenance compensation\"\n", o.Split("RewardUIForm\n")[1]);
        Assert.Contains("mCurMailLabel \"INBOX(2/50)\"", o);
        Assert.DoesNotContain("mClaimBtn", After(o, "RewardUIForm\n").Split("\nINBOX")[0]);
        string last = After(o, "MailPanel");
        Assert.Contains("mCurMailLabel \"INBOX(1/50)\"", last);
        Assert.Contains("mTittle \"Guild invitation\"", last);
        var role = run.Server.GetRole();
        Assert.Equal((20000 + 5000, 500 + 100, 1), (role.Gold, role.Gem, role.MailNums));
    }

    [Fact]
    public void FriendRequestsAreListedWithTheFriendsAndAcceptedOrDeclined()
    {
        using var run = new GameRun();
        string o = run.PlayFromFirstStart("click INBOX", "click mBtnFriends", Wait, "show FriendList",
            "click FriendItem(2)/Card0/mAgreeBtn", Wait, "click FriendItem(2)/Card0/mRefuseBtn", Wait, "show FriendList", "show INBOX");
        string first = o.Substring(o.IndexOf("FriendList\n"));
        Assert.Contains("Title \"REQUESTFRIENDS(2)\"", first);
        Assert.Contains("Title \"FRIENDS(2/32)\"", first);
        Assert.Matches("FriendItem\\(2\\)\n(.*\n)*.*mTagAndName \"\\[WOLF\\]Cedric\"(.*\n)*.*\\[WOLF\\]Dalia(.*\n)*.*FriendItem\\(4\\)(.*\n)*.*\\[DAWN\\]Aria(.*\n)*.*\\[DAWN\\]Borin", first);
        string last = After(o, "FriendList\n");
        Assert.DoesNotContain("REQUESTFRIENDS", last);
        Assert.Contains("Title \"FRIENDS(3/32)\"", last);
        Assert.Contains("Cedric", last);
        Assert.DoesNotContain("Dalia", last);
        Assert.Contains("mMailSum \"3\"", last);
    }

    [Fact]
    public void APlayerFoundByNameIsAddedAndAFriendDeleted()
    {
        using var run = new GameRun();
        string o = run.PlayFromFirstStart("click INBOX", "click mBtnFriends", Wait,
            "type mInout Nobody", "click mSeachBtn", Wait, "show PopUp",
            "type mInout elwin", "click mSeachBtn", "!until XPlayerProfile", "click mOptFriendBtn", Wait, "click mBtnBack", "wait 1", "show FriendList",
            "click FriendItem(4)/Card0/mThisBtn", "!until XPlayerProfile", "click mOptFriendBtn", Wait, "click mBtnBack", "wait 1", "show FriendList");
        Assert.Contains("Tips: Player not found", o);
        Assert.DoesNotContain("XPlayerProfile", o.Split("PopUp\n")[1].Split("? no active")[0]);
        Assert.Contains("mName \"Elwin\"", o);
        Assert.Contains("mOptFriendBtnLabel \"ADD FRIEND\"", o);
        Assert.Contains("mOptFriendBtnLabel \"DEL FRIEND\"", o);
        string added = o.Split("FriendList\n")[1];
        Assert.Contains("Title \"FRIENDS(3/32)\"", added);
        Assert.Contains("Elwin", added);
        string last = After(o, "FriendList\n");
        Assert.Contains("Title \"FRIENDS(2/32)\"", last);
        Assert.DoesNotContain("Aria", last);
    }

    [Fact]
    public void TheOwnProfileIsEditedIntroFlagAndGuildInvitesAndShowsTheChange()
    {
        using var run = new GameRun();
        string tooLong = new string('x', 121);
        string o = run.PlayFromFirstStart("click mBtnRank", "!until XPlayerProfile", "click mBtnEditInfo", "!until XEditProfile",
            "type mIntroduceOneself " + tooLong, "show mCharactersLeft", "show mRedX", "click mBtnSaveChanges", Wait, "show PopUp",
            "type mIntroduceOneself Hi there", "click mBtnEditFlag", "!until SelectCountryItem(2)", "click SelectCountryItem(2)", "wait 1",
            "click mBtnRight", "show XEditProfile", "click mBtnSaveChanges", Wait, "show PopUp");
        Assert.Contains("mFlagName \"China\"", o);
        Assert.Contains("mCharactersLeft \"max 120 characters\"", o);
        Assert.Contains("\nmRedX\n", o);
        Assert.Contains("XEditProfile", o.Split("PopUp\n")[1]);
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
        Assert.Equal((3, "Hi there", 0), (role.NationIndex, role.Intro, role.CanBeInviteByClan));
    }
}
