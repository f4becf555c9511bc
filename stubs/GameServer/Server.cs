// Stands in for the game's server: the loopback TCP listener, the client sessions and the dispatch of each request to its handler.
using System;
using System.Collections.Generic;
using System.Buffers.Binary;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Msg;

namespace GameServer
{
    /// <summary>
    /// A request the server turns down: its answer carries Err = Code and ErrStr = Message.
    /// </summary>
    sealed class Refused : Exception
    {
        public readonly int Code;
        public Refused(string text, int code = 1) : base(text) { Code = code; }
    }

    /// <summary>
    /// One client connection. Frames leave in the order they are queued (pushes, then the answer).
    /// </summary>
    sealed class Session
    {
        public readonly int No;
        public readonly TcpClient Tcp;
        public readonly Channel<byte[]> Out = Channel.CreateUnbounded<byte[]>(new UnboundedChannelOptions { SingleReader = true });
        public Player Player;

        public Session(int no, TcpClient tcp) { No = no; Tcp = tcp; }

        public void Send(IMessage m) { Out.Writer.TryWrite(Packer.PackMsg(m, Server.TypeOf(m))); }

        public void Close()
        {
            Out.Writer.TryComplete();
            try { Tcp.Client.Shutdown(SocketShutdown.Both); } catch (Exception) { }
            Tcp.Close();
        }
    }

    /// <summary>
    /// The server stand-in. Listens on 127.0.0.1 (and ::1 when it can) at Port; keeps every role in
    /// memory, keyed by the device id of DeviceLoginR; answers each request with its answer message,
    /// after the pushes that carry the state it changed. Start/Stop may be called again; the roles stay.
    /// </summary>
    public sealed partial class Server : IDisposable
    {
        public const int DefaultPort = 25120;

        readonly object gate = new object();
        readonly Dictionary<MsgType, Func<Session, IMessage, IMessage>> handlers = new Dictionary<MsgType, Func<Session, IMessage, IMessage>>();
        readonly List<Session> sessions = new List<Session>();
        readonly List<TcpListener> listeners = new List<TcpListener>();
        readonly int requestedPort;
        CancellationTokenSource cts;
        int sessionNo;

        /// <param name="port">0 picks a free port (see Port).</param>
        /// <param name="roleFile">Starting role (Google.Protobuf JSON of Msg.RoleInfo); default role.json next to the server.</param>
        /// <param name="requireBuild">VersionCheckR.Build below this is answered "version too old".</param>
        public Server(int port = DefaultPort, string roleFile = null, int requireBuild = 0)
        {
            requestedPort = port;
            RoleFile = roleFile ?? Path.Combine(AppContext.BaseDirectory, "role.json");
            RequireBuild = requireBuild;
            RegisterLogin();
            RegisterItems();
            RegisterStore();
            RegisterBattle();
            RegisterSocial();
            RegisterClan();
        }

        /// <summary>The port listened on (known after the first Start, kept by later ones).</summary>
        public int Port { get; private set; }
        /// <summary>Role file for roles made from now on.</summary>
        public string RoleFile { get; set; }
        public int RequireBuild { get; set; }
        /// <summary>Url sent with a "version too old" answer.</summary>
        public string UpdateUrl { get; set; } = "https://example.com/game/update";
        /// <summary>Folder of the config tables (&lt;name&gt;.bytes); read at the first Start.</summary>
        public string ConfigDir { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources", "Config");
        /// <summary>Draws for packs and battle awards; set a seeded one for repeatable runs.</summary>
        public Random Rng { get; set; } = new Random();
        /// <summary>Receives one line per connection, login, refusal or fault (and per request when Verbose).</summary>
        public Action<string> Log { get; set; }
        public bool Verbose { get; set; }

        /// <summary>The loopback address listened on (another 127.x address lets several servers run at once).</summary>
        public IPAddress Bind { get; set; } = IPAddress.Loopback;

        public void Start()
        {
            lock (gate)
            {
                if (cts != null) return;
                if (tables == null) LoadWorld();
                cts = new CancellationTokenSource();
                // A restart keeps the port, so clients find the server again.
                var v4 = Listen(Bind, Port != 0 ? Port : requestedPort);
                Port = ((IPEndPoint)v4.LocalEndpoint).Port;
                if (Bind.Equals(IPAddress.Loopback))
                {
                    try { Listen(IPAddress.IPv6Loopback, Port); }
                    catch (SocketException e) { Say("no ::1 listener: " + e.Message); }
                }
            }
        }

        /// <summary>Stops listening and closes every connection; the roles are kept.</summary>
        public void Stop()
        {
            lock (gate)
            {
                if (cts == null) return;
                cts.Cancel();
                foreach (var l in listeners) l.Stop();
                listeners.Clear();
                cts = null;
            }
            DropAll();
        }

        /// <summary>Closes every client connection (the clients' reconnect path); keeps listening.</summary>
        public void DropAll()
        {
            Session[] all;
            lock (gate) all = sessions.ToArray();
            foreach (var s in all) s.Close();
        }

        public void Dispose() { Stop(); }

        TcpListener Listen(IPAddress ip, int port)
        {
            var l = new TcpListener(ip, port);
            l.Start();
            listeners.Add(l);
            var token = cts.Token;
            Task.Run(() => AcceptLoop(l, token));
            return l;
        }

        async Task AcceptLoop(TcpListener l, CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                TcpClient c;
                try { c = await l.AcceptTcpClientAsync(token); }
                catch (Exception) { return; }
                c.NoDelay = true;
                Session s;
                lock (gate)
                {
                    s = new Session(++sessionNo, c);
                    sessions.Add(s);
                }
                Say("#" + s.No + " connected from " + c.Client.RemoteEndPoint);
                _ = Task.Run(() => Write(s));
                _ = Task.Run(() => Read(s));
            }
        }

        async Task Write(Session s)
        {
            try
            {
                var stream = s.Tcp.GetStream();
                await foreach (var frame in s.Out.Reader.ReadAllAsync()) await stream.WriteAsync(frame);
            }
            catch (Exception) { s.Close(); }
        }

        async Task Read(Session s)
        {
            try
            {
                var stream = s.Tcp.GetStream();
                var head = new byte[4];
                while (true)
                {
                    await stream.ReadExactlyAsync(head, 0, 4);
                    uint n = BinaryPrimitives.ReadUInt32BigEndian(head);
                    if (n < 4 || n > 16 << 20) break;
                    var frame = new byte[4 + n];
                    head.CopyTo(frame, 0);
                    await stream.ReadExactlyAsync(frame, 4, (int)n);
                    lock (gate) Handle(s, frame);
                }
            }
            catch (Exception) { }
            lock (gate)
            {
                sessions.Remove(s);
                var p = s.Player;
                if (p != null && p.Session == s)
                {
                    p.Session = null;
                    p.LastLogout = Now;
                    OnlineChanged(p);
                }
            }
            s.Close();
            Say("#" + s.No + " closed");
        }

        internal static MsgType TypeOf(IMessage m) { return (MsgType)m.Descriptor.Index; }

        /// <summary>
        /// Request X"R" is answered with X"A" when the schema has it; others (Ping aside) get no answer.
        /// </summary>
        static MessageDescriptor AnswerOf(MessageDescriptor d)
        {
            if (!d.Name.EndsWith("R")) return null;
            return d.File.FindTypeByName<MessageDescriptor>(d.Name.Substring(0, d.Name.Length - 1) + "A");
        }

        void Handle(Session s, byte[] frame)
        {
            var t = Packer.UnpackMsgType(frame);
            var types = MsgReflection.Descriptor.MessageTypes;
            if ((int)t < 0 || (int)t >= types.Count)
            {
                Say("#" + s.No + " unknown message type " + (int)t);
                return;
            }
            var d = types[(int)t];
            var answerType = AnswerOf(d);
            if (Verbose && t != MsgType.ThePing) Say("#" + s.No + " <- " + d.Name);
            IMessage a;
            try
            {
                var req = d.Parser.ParseFrom(frame, 8, frame.Length - 8);
                if (s.Player != null) Refill(s.Player.Role);
                Func<Session, IMessage, IMessage> h;
                if (handlers.TryGetValue(t, out h)) a = h(s, req);
                else a = answerType == null ? null : answerType.Parser.ParseFrom(ByteString.Empty);
            }
            catch (Exception e)
            {
                var r = e as Refused;
                Say("#" + s.No + " " + d.Name + (r != null ? " refused: " + r.Message : " failed: " + e));
                if (answerType == null) return;
                a = Error(answerType, r != null ? r.Code : -1, r != null ? r.Message : "Server error: " + e.Message);
            }
            if (a != null) s.Send(a);
        }

        static IMessage Error(MessageDescriptor d, int code, string text)
        {
            var m = d.Parser.ParseFrom(ByteString.Empty);
            var err = d.FindFieldByName("err");
            if (err != null) err.Accessor.SetValue(m, code);
            var str = d.FindFieldByName("err_str") ?? d.FindFieldByName("errStr");
            if (str != null) str.Accessor.SetValue(m, text);
            return m;
        }

        /// <summary>Registers the handler of request T; it returns the answer (null: none).</summary>
        void On<T>(Func<Session, T, IMessage> f) where T : IMessage<T>, new()
        {
            handlers[TypeOf(new T())] = (s, m) => f(s, (T)m);
        }

        /// <summary>Registers a handler that needs the session's role (DeviceLoginR done).</summary>
        void On<T>(Func<Player, T, IMessage> f) where T : IMessage<T>, new()
        {
            handlers[TypeOf(new T())] = (s, m) => f(Me(s), (T)m);
        }

        static Player Me(Session s)
        {
            if (s.Player == null) throw new Refused("Not logged in");
            return s.Player;
        }

        /// <summary>Sends a push to the role's client when it is connected.</summary>
        static void Push(Player p, IMessage m)
        {
            if (p.Session != null) p.Session.Send(m);
        }

        /// <summary>The simplest push of changed state: the whole role.</summary>
        void PushRole(Player p)
        {
            if (p.Session != null) p.Session.Send(Out(p));
        }

        void Say(string line)
        {
            var log = Log;
            if (log != null) log(line);
        }

        static long Now { get { return DateTimeOffset.UtcNow.ToUnixTimeSeconds(); } }
    }
}
