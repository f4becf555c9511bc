/*
 * On the first start the host shows the privacy statement, and accepting it stores ISACCEPT 1 in
 * PlayerPrefs.txt. A second Play on the same run no longer offers the button.
 */
using System.IO;
using Xunit;

public class BootTests
{
    /// <summary>
    /// Log line the tests expect once the login scene has loaded.
    /// </summary>
    const string LoginEntered = "登陆场景加载完成";

    [Fact]
    public void FirstStartShowsThePrivacyStatementAndALaterStartSkipsIt()
    {
        using var run = new GameRun();
        string first = run.Play("wait 1", "show Canvas", "click mBtnAccept", "wait 1");
        int shown = first.IndexOf("    Title \"PRIVACY STATEMENT\"\n    mBtnAccept [button]\n      Text \"ACCEPT\"");
        Assert.True(shown >= 0, first);
        Assert.Contains(LoginEntered, first.Substring(shown));
        Assert.Contains("ISACCEPT\t1", File.ReadAllText(Path.Combine(run.DataDir, "PlayerPrefs.txt")));

        string later = run.Play("wait 2", "show Canvas");
        Assert.DoesNotContain("mBtnAccept", later);
        Assert.Contains(LoginEntered, later);
    }
}
