// Stands in for the game's server: runs GameServer.Server from the command line; stdin takes `drop` and `quit`.
using System;
using System.Threading;

namespace GameServer
{
    static class Program
    {
        const string Usage = "usage: GameServer [--bind 127.x.y.z] [--port N] [--role FILE] [--require-build N] [--config DIR] [--seed N] [--verbose]\n" +
                             "stdin: drop (close every client connection), quit";

        static int Main(string[] args)
        {
            int port = Server.DefaultPort, build = 0;
            string role = null, config = null, bind = "127.0.0.1";
            int? seed = null;
            bool verbose = false;
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "--bind": bind = args[++i]; break;
                        case "--port": port = int.Parse(args[++i]); break;
                        case "--role": role = args[++i]; break;
                        case "--require-build": build = int.Parse(args[++i]); break;
                        case "--config": config = args[++i]; break;
                        case "--seed": seed = int.Parse(args[++i]); break;
                        case "--verbose": verbose = true; break;
                        default: throw new ArgumentException(args[i]);
                    }
                }
            }
            catch (Exception)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            var server = new Server(port, role, build) { Log = Console.WriteLine, Verbose = verbose, Bind = System.Net.IPAddress.Parse(bind) };
            if (config != null) server.ConfigDir = config;
            if (seed.HasValue) server.Rng = new Random(seed.Value);
            server.Start();
            Console.WriteLine("GameServer listening on " + bind + ":" + server.Port + " (role file " + server.RoleFile + ")");
            var quit = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit.Set(); };
            // At the end of stdin the server keeps running (e.g. started with </dev/null) until killed.
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    switch (line.Trim())
                    {
                        case "drop": server.DropAll(); Console.WriteLine("dropped every connection"); break;
                        case "quit": quit.Set(); return;
                        case "": break;
                        default: Console.WriteLine(Usage); break;
                    }
                }
            }) { IsBackground = true }.Start();
            quit.Wait();
            server.Stop();
            return 0;
        }
    }
}
