using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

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
    public readonly System.Collections.Generic.List<string> ServerLog = new System.Collections.Generic.List<string>();
    /// <summary>Seeds the game's Random (GAME_RANDOM_SEED), so a battle's board repeats.</summary>
    public int Seed = 7;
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
        Server.Log = line => { lock (ServerLog) ServerLog.Add(line); };
        Server.Start();
    }

    /// <summary>
    /// Starts the game, types the commands one a line, and returns what the game printed.
    /// A line "!drop" is the server's: once the game has run the commands before it, the server
    /// drops every connection. A line "!until path" waits until that object is active and shows it.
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
        psi.Environment["GAME_RANDOM_SEED"] = Seed.ToString();
        using var p = Process.Start(psi);
        var output = new System.Text.StringBuilder();
        p.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
        p.BeginOutputReadLine();
        int sync = 0;
        // Runs the commands written so far and returns what they printed.
        string Flush()
        {
            string marker = "no active object sync" + ++sync;
            p.StandardInput.WriteLine("show sync" + sync);
            var clock = Stopwatch.StartNew();
            int from;
            lock (output) from = output.Length;
            while (clock.ElapsedMilliseconds < 60000 && !Printed(output, marker)) Thread.Sleep(5);
            lock (output) return output.ToString(from, output.Length - from);
        }
        foreach (string c in commands)
        {
            if (c == "!drop")
            {
                Flush();
                Server.DropAll();
            }
            else if (c.StartsWith("!until "))
            {
                // Shows the path once it is active, waiting half a second at a time (at most a minute).
                string path = c.Substring(7);
                for (int i = 0; i < 120; i++)
                {
                    p.StandardInput.WriteLine("show " + path);
                    if (!Flush().Contains("no active object " + path)) break;
                    p.StandardInput.WriteLine("wait 0.5");
                }
            }
            else p.StandardInput.WriteLine(c);
        }
        p.StandardInput.Close();
        if (!p.WaitForExit(120000)) p.Kill(true);
        p.WaitForExit();
        // The server handles all that a connection sent before it logs the connection closed.
        var closing = Stopwatch.StartNew();
        while (closing.ElapsedMilliseconds < 10000 && Logged(" connected from ") > Logged(" closed")) Thread.Sleep(5);
        lock (output) return output.ToString();
    }

    int Logged(string part)
    {
        lock (ServerLog) return ServerLog.Count(l => l.Contains(part));
    }

    static bool Printed(System.Text.StringBuilder output, string text)
    {
        lock (output) return output.ToString().Contains(text);
    }

    /// <summary>What the output holds from the last occurrence of mark on.</summary>
    public static string After(string output, string mark) => output.Substring(output.LastIndexOf(mark));

    /// <summary>The lines a show command printed, from the line naming the object to the next command's output.</summary>
    public static string Shown(string output, string name, int nth = 1)
    {
        output = "\n" + output;
        int at = -1;
        for (int i = 0; i < nth; i++) at = output.IndexOf("\n" + name + "\n", at + 1, StringComparison.Ordinal);
        Assert.True(at >= 0, name + " not shown in:\n" + output);
        var m = Regex.Match(output.Substring(at + 1), "^" + Regex.Escape(name) + "\n(  .*\n)*");
        return m.Value;
    }

    /// <summary>The commands that take a first start through the privacy statement and the login.</summary>
    public static readonly string[] FirstStart = { "wait 1", "click mBtnAccept", "!until bgDown" };

    /// <summary>FirstStart, then the given commands.</summary>
    public string PlayFromFirstStart(params string[] commands)
    {
        var all = new System.Collections.Generic.List<string>(FirstStart);
        all.AddRange(commands);
        return Play(all.ToArray());
    }

    public void Dispose()
    {
        Server.Stop();
        try { Directory.Delete(DataDir, true); } catch (IOException) { }
    }
}
