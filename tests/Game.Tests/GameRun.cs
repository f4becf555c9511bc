using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;

/// <summary>
/// The game as the program joins it: stubs/Player in its own process (fast frames) against an
/// in-process server stand-in on its own loopback address, with its own GAME_DATA_DIR.
/// </summary>
public sealed class GameRun : IDisposable
{
    static int sNextHost;
    // A loopback address of this test process's own, so runs in parallel never share a server.
    static readonly int sPid = Environment.ProcessId;
    public readonly GameServer.Server Server;
    public readonly string DataDir = Path.Combine(Path.GetTempPath(), "gamerun-" + Guid.NewGuid().ToString("N"));
    public readonly string Host = $"127.{sPid / 250 % 250 + 1}.{sPid % 250}.{Interlocked.Increment(ref sNextHost)}";

    public GameRun(string roleFile = null, int requireBuild = 0)
    {
        Directory.CreateDirectory(DataDir);
        if (roleFile != null) roleFile = Path.Combine(AppContext.BaseDirectory, roleFile);
        Server = new GameServer.Server(GameServer.Server.DefaultPort, roleFile, requireBuild)
        {
            Bind = IPAddress.Parse(Host),
            Rng = new Random(7),
        };
        Server.Start();
    }

    /// <summary>
    /// Starts the game, types the commands one a line, and returns what the game printed.
    /// Without accept: false, the run begins by accepting the privacy statement of a first start.
    /// </summary>
    public string Play(params string[] commands)
    {
        var psi = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Player.dll") + " --fast")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            UseShellExecute = false,
        };
        psi.Environment["GAME_DATA_DIR"] = DataDir;
        psi.Environment["GAME_SERVER_HOST"] = Host;
        using var p = Process.Start(psi);
        var output = p.StandardOutput.ReadToEndAsync();
        foreach (string c in commands) p.StandardInput.WriteLine(c);
        p.StandardInput.Close();
        if (!p.WaitForExit(120000)) p.Kill(true);
        return output.Result;
    }

    /// <summary>The commands that take a first start through the privacy statement and the login.</summary>
    public static readonly string[] FirstStart = { "wait 1", "click mBtnAccept", "wait 3" };

    public void Dispose()
    {
        Server.Stop();
        try { Directory.Delete(DataDir, true); } catch (IOException) { }
    }
}
