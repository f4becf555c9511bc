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
        // --fast runs frames at 1 ms instead of real pace (1/30 s), for tests; at real pace still
        // while the game waits for a server answer, and a wait holds then, so no wait runs ahead of the server.
        bool fast = Array.IndexOf(args, "--fast") >= 0;
        if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("GAME_DATA_DIR")))
        {
            Environment.SetEnvironmentVariable("GAME_DATA_DIR", System.IO.Path.Combine(AppContext.BaseDirectory, "data"));
        }
        // GAME_RANDOM_SEED seeds the engine's Random, so a run (a battle's board) can be repeated.
        if (int.TryParse(Environment.GetEnvironmentVariable("GAME_RANDOM_SEED"), out int seed)) UnityEngine.Random.InitState(seed);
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
        while (!host.Quit)
        {
            while (host.ReadyForCommand && lines.TryTake(out string cmd)) host.Execute(cmd);
            if (host.Quit) break;
            long start = clock.ElapsedMilliseconds;
            long ahead = host.Frame(fast) - (clock.ElapsedMilliseconds - start);
            if (ahead > 0) Thread.Sleep((int)ahead);
        }
        Console.Out.Flush();
        return 0;
    }
}
