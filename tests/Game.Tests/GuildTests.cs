using System.Linq;
using Msg;
using Xunit;

public class GuildTests
{
    // The server stand-in's NPC guilds: Dawn Knights (free, id 1), Iron Wolves (by application, 2), Silent Order (by invitation, 3).
    // Reply: a wait after a request whose answer shows no new object (frames keep real pace while an answer is due).
    const string Reply = "wait 1";

    /// <summary>
    /// Prepends FirstStart, then opens the GUILD tab and waits until the join-or-create screen is
    /// active.
    /// </summary>
    static string[] Guild(params string[] commands) => GameRun.FirstStart.Concat(new[] { "click GUILD", "!until JoinOrCreateGuildTopUIForm" }).Concat(commands).ToArray();

    /// <summary>
    /// Opens the first guild in the recommended list and joins it with the add button; the tests
    /// that use it expect this to be Dawn Knights (clan id 1).
    /// </summary>
    static readonly string[] JoinDawn = { "!until GuildItem", "click GuildItem", "!until GuildUIForm", "click mAddOtherBtn", "!until GuildMainUIForm" };

    /// <summary>
    /// Creates "Night Owls" (tag OWL) after one press of the join type's right arrow, then waits
    /// for the guild's main screen.
    /// </summary>
    static readonly string[] CreateOwls =
    {
        "click JoinOrCreateGuildTopUIForm/mCreateBtn", "!until CreateOrEditorGuildItem", "type mGuildName Night Owls", "type mGuildTag OWL",
        "click mJoinType_RightBtn", "click CreateOrEditorGuildItem/mCteatePanle/mCreateBtn", "!until GuildMainUIForm",
    };

    /// <summary>
    /// Split yields one more piece than there are non-overlapping matches: "aXbXc" split on "X"
    /// gives 3 pieces, so 2.
    /// </summary>
    static int Count(string text, string part) => text.Split(part).Length - 1;

    static int Requests(GameRun run, string name)
    {
        // The server's Log callback adds lines under lock(ServerLog) from its own threads, so
        // reads take the same lock; this counts log lines ending in "<- name".
        lock (run.ServerLog) return run.ServerLog.Count(l => l.EndsWith("<- " + name));
    }

    [Fact]
    public void RecommendedGuildsListAndRefresh()
    {
        using var run = new GameRun();
        run.Server.Verbose = true;
        // The count assertions below run over all output, including what the !until shows printed.
        // The two recommend-list requests are one for opening the screen and one for the refresh.
        string o = run.Play(Guild("!until GuildItemPrent(2)", "click mRefreshBtn", Reply, "show JoinOrCreateGuildUIForm"));
        Assert.Contains("mName \"Dawn Knights\"", o);
        Assert.Contains("mJoinConditionDes \"APPLY TO JOIN\"", o);
        Assert.Contains("mCode \"SILO\"", o);
        Assert.Equal(6, Count(o, "GuildItem [button]"));
        Assert.Equal(2, Requests(run, "ClanRecommendListR"));
    }

    [Fact]
    public void SearchAGuildByNameAndViewAnother()
    {
        using var run = new GameRun();
        // An unknown name only shows a tip. The lowercase "iron wolves" query is still expected to
        // open that guild's screen.
        string o = run.Play(Guild("!until mSeachInput", "type mSeachInput Nobody", "click mSeachBtn", Reply, "type mSeachInput iron wolves", "click mSeachBtn",
            "!until GuildUIForm", "click mBackBtn", "!until GuildItem", "click GuildItem", "!until GuildUIForm"));
        Assert.Contains("Tips: Guild not found", o);
        // Everything before the last GuildUIForm block belongs to the searched guild; everything
        // from it on belongs to the guild picked from the list.
        int second = o.LastIndexOf("\nGuildUIForm\n");
        Assert.Contains("mName \"Cedric\"", o.Substring(0, second));
        Assert.Contains("APPLY TO JOIN", o.Substring(0, second));
        Assert.Contains("mGuildName \"Dawn Knights\"", o.Substring(second));
        Assert.Contains("mName \"Borin\"", o.Substring(second));
    }

    [Fact]
    public void ApplyWithAMessageThenJoinAFreeGuild()
    {
        using var run = new GameRun();
        // Silent Order (invitation only) is tried first and must record no application; Iron
        // Wolves takes an application with the typed message.
        run.Play(Guild("!until mSeachInput", "type mSeachInput Silent Order", "click mSeachBtn", "!until GuildUIForm", "click mAddOtherBtn", "click mBackBtn",
            "type mSeachInput Iron Wolves", "click mSeachBtn", "!until GuildUIForm", "click mAddOtherBtn", "!until DialogUIForm",
            "type mInputField Let me in", "click mSureBtn", Reply));
        Assert.Equal(0, run.Server.GetRole().Clan.Profile.ID);
        Assert.Equal("Let me in", run.Server.GetClan(2).Applications.Events.Single().Msg);
        Assert.Empty(run.Server.GetClan(3).Applications.Events);

        // A second Play on the same run keeps the server's role and the data dir, so it starts by
        // waiting for bgDown instead of replaying FirstStart.
        string o = run.Play(new[] { "!until bgDown", "click GUILD" }.Concat(JoinDawn).ToArray());
        Assert.Contains("mGuildName \"Dawn Knights\"", o);
        Assert.Contains("MEMBERS 3/30", o);
        Assert.Equal(1, run.Server.GetRole().Clan.Profile.ID);
        // Joining Dawn Knights must also clear the still-pending application at Iron Wolves.
        Assert.Empty(run.Server.GetClan(2).Applications.Events);
    }

    [Fact]
    public void CreateAGuildWithEmblemAndCountryThenEditIt()
    {
        using var run = new GameRun();
        // The first create press comes before a name is typed and must be refused with a tip.
        // After the guild is made, the edit screen renames it and switches the join type with the
        // left arrow.
        string o = run.Play(Guild("click JoinOrCreateGuildTopUIForm/mCreateBtn", "!until CreateOrEditorGuildItem", "click CreateOrEditorGuildItem/mCteatePanle/mCreateBtn", Reply,
            "type mGuildName Night Owls", "type mGuildTag OWL", "click mSetGuildIconBtn", "!until SelectGuildTagItem(1)", "click SelectGuildTagItem(1)/Tag2",
            "click mSelectCountryBtn", "!until SelectCountryItem(2)", "click SelectCountryItem(2)", "click mJoinType_RightBtn",
            "show CreateOrEditorGuildItem", "click CreateOrEditorGuildItem/mCteatePanle/mCreateBtn", "!until GuildMainUIForm",
            "click mOpenGuildUIFormBtn", "!until GuildUIForm", "click mEditorBtn", "!until CreateOrEditorGuildItem", "type mGuildName Day Owls",
            "click mJoinType_LeftBtn", "click mSaveBtn", "!until GuildUIForm"));
        Assert.Contains("Tips: The guild needs a name", o);
        Assert.Contains("mGuildIcon <tag06>", o);
        Assert.Contains("mCountryText \"GB\"", o);
        Assert.Contains("mGuildName \"Night Owls\"", o);
        Assert.Contains("mGuildName \"Day Owls\"", o);
        Assert.Contains("ANYONE CAN JOIN", o.Substring(o.LastIndexOf("\nGuildUIForm\n")));
        var p = run.Server.GetRole().Clan.Profile;
        // Comparing one tuple checks the name, tag, icon, nation and join type together, and a
        // failure shows all five.
        Assert.Equal(("Day Owls", "OWL", 6, 3, TClanJoinType.EjoinAny), (p.Name, p.UpperTag, p.IconIndex, p.Nation, p.JoinType));
    }

    [Fact]
    public void GuildFeedShowsTheChatLinesSent()
    {
        using var run = new GameRun();
        run.Server.Verbose = true;
        // The first chat press, with the input still empty, sends nothing: only the two lines
        // typed afterwards count as ClanChatR requests.
        string o = run.Play(Guild(JoinDawn.Concat(new[] { "click mChatBtn", "type mChatInputField Hello guild", "click mChatBtn", Reply,
            "type mChatInputField Second line", "click mChatBtn", Reply, "show mEventOrChatLyout" }).ToArray()));
        o = o.Substring(o.LastIndexOf("mEventOrChatLyout"));
        Assert.Contains("mChatDes \"Welcome to Dawn Knights!\"", o);
        Assert.Contains("mEventName \"Borin joined the guild.\"", o);
        // The earlier line must appear before the later one in the feed.
        Assert.True(o.IndexOf("mChatDes \"Hello guild\"") < o.IndexOf("mChatDes \"Second line\""), o);
        Assert.Equal(2, Requests(run, "ClanChatR"));
    }

    [Fact]
    public void AcceptOrRejectJoinRequestsOneByOneOrAll()
    {
        using var run = new GameRun();
        // The first application is opened and closed unanswered, the next is accepted and the one
        // after is rejected. Whatever remains is then accepted at once with mAkeyApply.
        string o = run.Play(Guild(CreateOwls.Concat(new[] { "click mOpenGuildUIFormBtn", "!until mEventsLayout",
            "click mEventsLayout/GuildEventItem/mOpen", "!until mApplictionDes", "click mCloseBtn",
            "click mEventsLayout/GuildEventItem/mOpen", "!until mApplictionDes", "click mAcceptBtn", Reply,
            "click mEventsLayout/GuildEventItem/mOpen", "!until mApplictionDes", "click mRejewBtn", Reply, "show mEventsLayout", "click mAkeyApply", Reply, "show GuildUIForm" }).ToArray()));
        Assert.Contains("mApplictionDes \"May I join Night Owls?\"", o);
        Assert.Equal(3 + 1, Count(o, "mOpen [button]"));
        string last = o.Substring(o.LastIndexOf("\nGuildUIForm\n"));
        Assert.Contains("mName \"Fenna\"", last);
        Assert.DoesNotContain("mEventsLayout", last);
        var g = run.Server.GetClan(run.Server.GetRole().Clan.Profile.ID);
        // The member list keeps the creator first, followed by the one accepted applicant.
        Assert.Equal(new[] { "Player10001", "Fenna" }, g.Members.BriefInfos.Select(b => b.Name));
        Assert.Empty(g.Applications.Events);
    }

    [Fact]
    public void LeaveTheGuildAfterConfirming()
    {
        using var run = new GameRun();
        string o = run.Play(Guild(JoinDawn.Concat(new[] { "click mOpenGuildUIFormBtn", "!until GuildUIForm", "click mLeaveBtn", "!until DialogUIForm",
            "click mCancleBtn", "show PopUp", "click mLeaveBtn", "!until DialogUIForm", "click mSureBtn", "!until JoinOrCreateGuildUIForm", "show PopUp" }).ToArray()));
        Assert.Contains("mDes \"Do you really want to leave the guild?\"", o);
        // The output between the first and last PopUp shows is the state after Cancel: the guild
        // screen must still be listed there, and it must be gone after the confirmed leave.
        int cancelled = o.IndexOf("\nPopUp\n");
        Assert.Contains(" GuildUIForm\n", o.Substring(cancelled, o.LastIndexOf("\nPopUp\n") - cancelled));
        Assert.DoesNotContain(" GuildUIForm\n", o.Substring(o.LastIndexOf("\nPopUp\n")));
        Assert.Contains("mName \"Dawn Knights\"", o.Substring(o.LastIndexOf("\nJoinOrCreateGuildUIForm\n")));
        Assert.Equal(0, run.Server.GetRole().Clan.Profile.ID);
        // Leaving takes Dawn Knights back down to two members.
        Assert.Equal(2, run.Server.GetClan(1).Members.BriefInfos.Count);
    }

    [Fact]
    public void JoiningNeedsRank4AndCreatingRank10()
    {
        // role_rename.json is below both rank gates. With joining locked, no recommend-list
        // request is sent at all, so the count checked below is 0.
        using var run = new GameRun("role_rename.json");
        run.Server.Verbose = true;
        string o = run.Play(Guild("show JoinOrCreateGuildUIForm", "click JoinOrCreateGuildTopUIForm/mCreateBtn", "show JoinOrCreateGuildTopUIForm", "show PopUp"));
        Assert.Contains("mLockRankLabel \"UNLOCKS AT RANK 4\"", o);
        Assert.Contains("mNoCreatePanle\n    mLockRankLabel \"UNLOCKS AT RANK 10\"", o);
        Assert.DoesNotContain("mJoinLoop", o);
        Assert.DoesNotContain("CreateOrEditorGuildItem", o);
        Assert.Equal(0, Requests(run, "ClanRecommendListR"));
    }

    /// <summary>
    /// Opens a player's profile through the INBOX friends search.
    /// </summary>
    static string[] Profile(string name) => new[] { "click INBOX", "click mBtnFriends", "!until mInout", "type mInout " + name, "click mSeachBtn", "!until XPlayerProfile" };

    /// <summary>
    /// Presses a button, confirms the dialog, and waits for the server's answer.
    /// </summary>
    static string[] Confirm(string button) => new[] { "click " + button, "!until DialogUIForm", "click mSureBtn", Reply };

    [Fact]
    public void ALeaderInvitesPlayersFromTheirProfile()
    {
        using var run = new GameRun();
        run.Server.Verbose = true;
        string o = run.Play(Guild(CreateOwls.Concat(Profile("Fenna")).Concat(new[] { "click mInviteGuildBtn", Reply, "click mBtnBack" })
            .Concat(Profile("Cedric")).Concat(new[] { "click mInviteGuildBtn", Reply, "click mBtnBack" })
            .Concat(Profile("Garrick")).Concat(new[] { "click mInviteGuildBtn", Reply }).ToArray()));
        Assert.Equal(2, Count(o, "Tips: Invitation sent"));
        Assert.Contains("Tips: That player is already in a guild.", o);
        Assert.Equal(2, Requests(run, "ClanInviteR"));
        var g = run.Server.GetClan(run.Server.GetRole().Clan.Profile.ID);
        Assert.Equal(new[] { "Player10001", "Fenna", "Garrick" }, g.Members.BriefInfos.Select(b => b.Name));
    }

    [Fact]
    public void AnInvitationMailIsAcceptedAndAPlainMemberInvitesNobody()
    {
        using var run = new GameRun();
        run.Server.Verbose = true;
        // The mail opened here is a Silent Order invitation, and accepting it joins clan 3. As a
        // plain member there, the invite press afterwards sends no request and shows no
        // "Invitation sent" tip.
        string o = run.Play(GameRun.FirstStart.Concat(new[] { "click INBOX", "!until MailItem(2)", "click MailItem(2)/mOpenBtn", "!until RewardUIForm",
            "click mOptCont/mAcceptBtn", Reply, "click GUILD", "!until GuildMainUIForm" }).Concat(Profile("Fenna")).Concat(new[] { "click mInviteGuildBtn", Reply }).ToArray());
        Assert.Contains("mTittle \"Guild invitation\"", o);
        Assert.Contains("mGuildName \"Silent Order\"", o);
        Assert.Equal(3, run.Server.GetRole().Clan.Profile.ID);
        Assert.Equal(0, Requests(run, "ClanInviteR"));
        Assert.DoesNotContain("Invitation sent", o);
    }

    [Fact]
    public void ALeaderPromotesDemotesKicksAndHandsOverTheLeadFromAMembersProfile()
    {
        using var run = new GameRun();
        run.Server.Verbose = true;
        // On the first member: promote twice, demote once, then kick; the next member is then
        // tried for demotion, which must only open a PopUp. Leadership is handed over, and the
        // former leader then tries to kick the new leader, which also only opens a PopUp.
        var steps = new[] { "click JoinOrCreateGuildTopUIForm/mCreateBtn", "!until CreateOrEditorGuildItem", "type mGuildName Night Owls",
            "click CreateOrEditorGuildItem/mCteatePanle/mCreateBtn", "!until GuildMainUIForm", "click mOpenGuildUIFormBtn", "!until GuildUIForm",
            "click mMemberLayout/MemberItem", "!until XPlayerProfile" }
            .Concat(Confirm("mPromoteBtn")).Concat(Confirm("mPromoteBtn")).Concat(Confirm("mDemotionBtn")).Concat(Confirm("mKickBtn"))
            .Concat(new[] { "click mBtnBack", "click mMemberLayout/MemberItem", "!until XPlayerProfile", "click mDemotionBtn", "show PopUp" })
            .Concat(Confirm("mTransferBtn"))
            .Concat(new[] { "click mBtnBack", "click mLeaderLayout/MemberItem", "!until XPlayerProfile", "click mKickBtn", "show PopUp" });
        string o = run.Play(Guild(steps.ToArray()));
        Assert.Contains("mTittle \"CHANGE TITLE\"", o);
        Assert.Contains("mDes \"Promote ", o);
        Assert.Contains("mTittle \"KICK MEMBER\"", o);
        Assert.Contains("mTittle \"TRANSFER LEADERSHIP\"", o);
        // Garrick (a plain member) can't be demoted; after the hand-over the former leader can't kick the new one.
        Assert.Equal(2, Count(o, "\nPopUp\n"));
        Assert.DoesNotContain(" DialogUIForm\n", o);
        // Three title changes (two promotions and one demotion), one kick and one hand-over. The
        // refused demotion and the refused kick send nothing.
        Assert.Equal((3, 1, 1), (Requests(run, "ClanChangeTitleR"), Requests(run, "ClanKickR"), Requests(run, "ClanChangeLeaderR")));
        var g = run.Server.GetClan(run.Server.GetRole().Clan.Profile.ID);
        Assert.Equal(new[] { "Garrick Eleader", "Hilda Emember", "Player10001 Emember" }, g.Members.BriefInfos.Select(b => b.Name + " " + b.Title).OrderBy(x => x));
        // Only events that carry a new title are kept, so joins and kicks drop out of this list.
        Assert.Equal(new[] { "EclanEventPromote Etitle1", "EclanEventPromote Etitle2", "EclanEventDemote Etitle1" },
            g.Events.Events.Where(e => e.NewTitle != TClanTitle.EtitleInvalid).Select(e => e.EventType + " " + e.NewTitle));
    }
}
