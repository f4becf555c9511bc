// Stand-in for the Unity player (the host): sets GAME_DATA_DIR, creates the boot scene's objects
// ("Main" with the game's Main component, and "Canvas"), runs frames and takes typed commands on stdin.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;

public static class Program
{
    public static int Main(string[] args)
    {
        // --fast runs frames at 1 ms instead of real pace (1/30 s), for tests.
        int frameMs = Array.IndexOf(args, "--fast") >= 0 ? 1 : 33;
        if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("GAME_DATA_DIR")))
        {
            Environment.SetEnvironmentVariable("GAME_DATA_DIR", System.IO.Path.Combine(AppContext.BaseDirectory, "data"));
        }
        var lines = new BlockingCollection<string>();
        var reader = new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) lines.Add(line);
            lines.Add("quit");
        }) { IsBackground = true };
        reader.Start();

        var host = new Host(Console.Out);
        host.Boot();
        var clock = Stopwatch.StartNew();
        long frame = 0;
        while (!host.Quit)
        {
            while (host.ReadyForCommand && lines.TryTake(out string cmd)) host.Execute(cmd);
            if (host.Quit) break;
            host.Frame();
            frame++;
            long ahead = frame * frameMs - clock.ElapsedMilliseconds;
            if (ahead > 0) Thread.Sleep((int)ahead);
        }
        Console.Out.Flush();
        return 0;
    }
}
