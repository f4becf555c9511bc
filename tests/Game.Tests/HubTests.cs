/*
 * Drives the client through scripted sessions against the test server and checks the hub it
 * reaches. Each test builds a GameRun and feeds it command strings: wait, click, type, show, and
 * control steps that start with "!". It then checks the text those commands print, along with the
 * server's stored role and log. The tests cover login into the hub and its top bar and tab panels.
 * They also cover saved sound switches, the forced rename, the update gate, reconnecting after a
 * drop, and downloading a newer config table.
 */
using System.IO;
using System.Linq;
using Xunit;

public class HubTests
{
    [Fact]
    public void LoginOpensTheHubWithTheRolesTopBarAndMailBadge()
    {
        using var run = new GameRun();
        // Accepting at the login screen and waiting for bgDown brings up the hub before bgUp,
        // INBOX and the fixed canvas are listed.
        string output = run.Play("wait 1", "click mBtnAccept", "wait 0.5", "show LoginSceneUI", "!until bgDown", "show bgUp", "show INBOX", "show Canvas/Fixed");
        var role = run.Server.GetRole();
        Assert.Contains("mFillText \"LOADING ", output);
        // The text after the last "Fixed" is the hub's fixed canvas, printed once bgDown appeared,
        // so the login scene must no longer be listed there.
        Assert.DoesNotContain("LoginSceneUI", output.Substring(output.LastIndexOf("Fixed")));
        Assert.Contains("mRank \"RANK " + role.Level + "\"", output);
        Assert.Contains("mGold \"" + role.Gold + "\"", output);
        Assert.Contains("mGem \"" + role.Gem + "\"", output);
        // Energy reads as current over maximum of the EpveEnergy entry, so 40 of 60 would print
        // "40/60".
        var energy = role.ExtendInfo.Energies.First(e => e.Type == Msg.TItemType.EpveEnergy);
        Assert.Contains("mPhysicalStrength \"" + energy.Cur + "/" + energy.Max + "\"", output);
        // The mail badge is expected to be the role's mail count plus two; the social tests show
        // those two as pending friend requests on a new device.
        Assert.Contains("mMailSum \"" + (role.MailNums + 2) + "\"", output);
    }

    [Fact]
    public void EachHubTabShowsItsOwnPanelOnly()
    {
        using var run = new GameRun();
        string output = run.PlayFromFirstStart("click CARDS", "show Canvas/Normal/__main", "click GUILD", "show Canvas/Normal/__main",
            "click INBOX", "show Canvas/Normal/__main", "click PLAY", "show Canvas/Normal/__main", "click STORE", "show Canvas/Normal/__main");
        // Splitting on "__main\n" and dropping the text before the first match leaves one chunk
        // per show, so five chunks mean each of the five tab clicks was followed by a listing.
        string[] shown = output.Split("__main\n").Skip(1).ToArray();
        Assert.Equal(5, shown.Length);
        // Expected panel per tab in click order: CARDS shows function1, GUILD function3, INBOX
        // function4, PLAY function2 and STORE function0.
        int[] order = { 1, 3, 4, 2, 0 };
        for (int i = 0; i < 5; i++)
        {
            // Only lines indented two spaces and starting with "function" count as panels, and
            // exactly one is allowed, so a tab that left another panel open fails here.
            var panels = shown[i].Split('\n').Where(l => l.StartsWith("  function")).ToArray();
            Assert.Equal(new[] { "  function" + order[i] }, panels);
        }
    }

    [Fact]
    public void SoundSwitchesStayAfterARestart()
    {
        using var run = new GameRun();
        // Music is toggled once and ends off, while effects are toggled twice and end on, so both
        // icon states are checked.
        string first = run.PlayFromFirstStart("click mBtnSettings", "click mBtnMusic", "click mBtnEffects", "click mBtnEffects", "show XFormSetting");
        Assert.Contains("mMusicIcon <voiceOff>", first);
        Assert.Contains("mEffectsIcon <voiceOn>", first);
        // The second script on the same run waits for bgDown again and reopens settings without
        // touching the switches, so the icons only match if the earlier choices were kept.
        string again = run.Play("!until bgDown", "click mBtnSettings", "show XFormSetting");
        Assert.Contains("mMusicIcon <voiceOff>", again);
        Assert.Contains("mEffectsIcon <voiceOn>", again);
    }

    [Fact]
    public void ARoleAtLevelThreeWithNoRenameIsAskedForANameAndAnEmptyOneIsIgnored()
    {
        using var run = new GameRun("role_rename.json");
        // Tapping mSureBtn with the input still empty must leave the rename form open; typing Zed
        // drops the counter in mDes from 20 to 17, since 20 - 3 = 17.
        string output = run.Play("wait 1", "click mBtnAccept", "!until ReNameUIForm", "click mSureBtn", "wait 1", "show ReNameUIForm",
            "type mInput Zed", "show mDes", "click mSureBtn", "wait 1", "show Canvas/PopUp", "click mBtnRank", "!until XPlayerProfile/mName");
        Assert.Contains("mDes \"max 20 characters\"", output);
        Assert.Contains("mDes \"max 17 characters\"", output);
        Assert.Equal("Zed", run.Server.GetRole().Name);
        Assert.Contains("mName \"Zed\"", output);
        // The rename form must be absent from everything printed after the last PopUp show.
        Assert.DoesNotContain("ReNameUIForm", output.Substring(output.LastIndexOf("PopUp")));
    }

    [Fact]
    public void AServerThatNeedsANewerBuildOpensUpdateRequired()
    {
        // With the server requiring build 85, login is expected to stop at XUpdateRequired instead
        // of the hub, so bgDown never appears.
        using var run = new GameRun(requireBuild: 85);
        string output = run.Play("wait 1", "click mBtnAccept", "!until XUpdateRequired", "click mBtnUpdate");
        // mBtnUpdate must open exactly the server's UpdateUrl.
        Assert.Contains("OpenURL: " + run.Server.UpdateUrl, output);
        Assert.DoesNotContain("bgDown", output);
    }

    [Fact]
    public void ReconnectAfterTheServerDropsTheConnectionKeepsThePlayerInTheHub()
    {
        using var run = new GameRun();
        // "!drop" cuts the connection, and the long wait after it leaves the client time to
        // reconnect before __main is listed.
        string output = run.PlayFromFirstStart("click CARDS", "wait 1", "!drop", "wait 10", "show Canvas/Normal/__main");
        // Two " is role " lines in the server log stand for the first login and the one after the
        // drop.
        Assert.Equal(2, run.ServerLog.Count(l => l.Contains(" is role ")));
        // The last __main listing must still hold function1, the CARDS panel, so the reconnect
        // kept the open tab.
        Assert.Contains("  function1\n", output.Substring(output.LastIndexOf("__main")));
    }

    [Fact]
    public void ATableNewerThanTheClientsIsDownloadedInChunksSavedAndUsed()
    {
        using var run = new GameRun();
        // The server's config files are copied into a folder under the client's DataDir so one
        // table can be edited without changing the server's own copy.
        string dir = Path.Combine(run.DataDir, "serverconfig");
        Directory.CreateDirectory(dir);
        foreach (string f in Directory.GetFiles(run.Server.ConfigDir)) File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
        var table = Config.string_resource.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(dir, "string_resource.bytes")));
        // Raising the version makes this table newer than the client's, and the RANKFMT change
        // makes the downloaded copy visible in the hub.
        table.Version++;
        table.Records.First(r => r.Key == "RANKFMT").En = "LEVEL {0}";
        byte[] data = Google.Protobuf.MessageExtensions.ToByteArray(table);
        // The table must exceed 8000 bytes so that the transfer is expected to take more than one
        // chunk.
        Assert.True(data.Length > 8000);
        File.WriteAllBytes(Path.Combine(dir, "string_resource.bytes"), data);
        // This is set before PlayFromFirstStart, so the very first login already meets the newer
        // table.
        run.Server.ConfigDir = dir;

        string output = run.PlayFromFirstStart("show bgUp");
        // The rank now reads "LEVEL n" from the new format instead of "RANK n".
        Assert.Contains("mRank \"LEVEL ", output);
        // The client must have stored byte for byte what it received, under cfgdata0_1_84 in its
        // DataDir.
        Assert.Equal(data, File.ReadAllBytes(Path.Combine(run.DataDir, "cfgdata0_1_84", "string_resource")));
    }
}
