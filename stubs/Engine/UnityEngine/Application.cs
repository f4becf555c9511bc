// Stand-in for UnityEngine.Application, Screen, SystemInfo, QualitySettings, Time, Debug and
// PlayerPrefs (Unity engine): a headless desktop player. Time advances only with Engine.Step();
// Debug writes one line per message to stdout; PlayerPrefs persist to a file in
// Application.persistentDataPath (the folder named by GAME_DATA_DIR).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17 }
    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }
    /// <summary>
    /// Assert (1) is absent here, unlike Unity's LogType.
    /// </summary>
    public enum LogType { Error = 0, Warning = 2, Log = 3, Exception = 4 }

    public class UnityException : Exception
    {
        public UnityException() { }
        public UnityException(string message) : base(message) { }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        /// Raised for every Debug message (after it is written to stdout).
        public static event LogCallback logMessageReceived;
        internal static void RaiseLog(string msg, string trace, LogType t) => logMessageReceived?.Invoke(msg, trace, t);

        public static string persistentDataPath
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("GAME_DATA_DIR");
                if (string.IsNullOrEmpty(dir)) dir = Path.Combine(Path.GetTempPath(), "game-data");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }
        public static string dataPath => AppContext.BaseDirectory.TrimEnd('/', '\\');
        public static string streamingAssetsPath => Path.Combine(dataPath, "StreamingAssets");
        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
        public static int targetFrameRate { get; set; } = -1;
        public static string version => "0.1.84";
        /// <summary>
        /// This only logs the URL, whereas Unity opens it in the system browser.
        /// </summary>
        public static void OpenURL(string url) => Debug.Log("OpenURL: " + url);
        /// <summary>
        /// This only logs and sets Engine.QuitRequested, whereas Unity's player shuts down.
        /// </summary>
        public static void Quit() { Debug.Log("Application.Quit"); Engine.QuitRequested = true; }
    }

    public static class Screen
    {
        /// <summary>
        /// These are fixed and settable here. In Unity, Screen.width and Screen.height are
        /// read-only and report the real display or window size.
        /// </summary>
        public static int width { get; set; } = 1080;
        public static int height { get; set; } = 1920;
    }

    public static class SystemInfo
    {
        /// <summary>
        /// This is a fixed value, whereas Unity reports the device's memory in megabytes.
        /// </summary>
        public static int systemMemorySize => 8192;
    }

    public static class QualitySettings
    {
        public static int antiAliasing { get; set; }
        public static int masterTextureLimit { get; set; }
    }

    public static class Time
    {
        static double sTime, sUnscaled;
        public static float time => (float)sTime;
        public static float unscaledTime => (float)sUnscaled;
        public static float realtimeSinceStartup => (float)sUnscaled;
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }

        internal static void Advance(float dt)
        {
            frameCount++;
            unscaledDeltaTime = dt;
            deltaTime = dt * timeScale;
            sUnscaled += dt;
            sTime += deltaTime;
        }
        internal static void ResetClock()
        {
            sTime = sUnscaled = 0;
            deltaTime = unscaledDeltaTime = 0f;
            frameCount = 0;
            timeScale = 1f;
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Write(LogType.Log, message);
        public static void Log(object message, Object context) => Write(LogType.Log, message);
        public static void LogFormat(string format, params object[] args) => Write(LogType.Log, string.Format(format, args));
        public static void LogWarning(object message) => Write(LogType.Warning, message);
        public static void LogWarning(object message, Object context) => Write(LogType.Warning, message);
        public static void LogWarningFormat(string format, params object[] args) => Write(LogType.Warning, string.Format(format, args));
        public static void LogError(object message) => Write(LogType.Error, message);
        public static void LogError(object message, Object context) => Write(LogType.Error, message);
        public static void LogErrorFormat(string format, params object[] args) => Write(LogType.Error, string.Format(format, args));
        public static void LogException(Exception exception) => LogException(exception, null);
        public static void LogException(Exception exception, Object context)
        {
            string msg = exception.GetType().FullName + ": " + exception.Message;
            Emit("EXCEPTION: ", msg, exception.StackTrace ?? "", LogType.Exception);
        }

        static void Write(LogType t, object message)
        {
            string prefix = t == LogType.Warning ? "WARNING: " : t == LogType.Log ? "" : "ERROR: ";
            // Non-exception messages reach logMessageReceived with an empty stack trace. Unity
            // passes the caller's stack trace there, subject to its stack-trace log settings.
            Emit(prefix, message == null ? "Null" : message.ToString(), "", t);
        }
        static void Emit(string prefix, string msg, string trace, LogType t)
        {
            string line = prefix + msg.Replace("\r", "").Replace("\n", " | ");
            if (t == LogType.Exception && trace.Length > 0)
            {
                var frames = Array.FindAll(trace.Split('\n'), f => !f.Contains("System.Reflection."));
                line += " @ " + string.Join(" <- ", Array.ConvertAll(frames.Length > 3 ? frames[..3] : frames, f => f.Trim()));
            }
            Console.Out.WriteLine(line);
            Application.RaiseLog(msg, trace, t);
        }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, object> sPrefs;
        static string sFile;

        static Dictionary<string, object> Prefs
        {
            get
            {
                string file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
                if (sPrefs != null && file == sFile) return sPrefs;
                sFile = file;
                sPrefs = new Dictionary<string, object>();
                if (File.Exists(file))
                    foreach (var line in File.ReadAllLines(file))
                    {
                        var p = line.Split('\t');
                        if (p.Length != 3) continue;
                        string key = Uri.UnescapeDataString(p[1]), v = Uri.UnescapeDataString(p[2]);
                        var inv = System.Globalization.CultureInfo.InvariantCulture;
                        sPrefs[key] = p[0] == "i" ? int.Parse(v, inv) : p[0] == "f" ? (object)float.Parse(v, inv) : v;
                    }
                return sPrefs;
            }
        }
        internal static void Forget() { sPrefs = null; sFile = null; }

        /// <summary>
        /// Each Set rewrites the whole file. Unity keeps changes in memory until Save or
        /// application quit.
        /// </summary>
        static void Set(string key, object v) { Prefs[key] = v; Save(); }
        static T Get<T>(string key, T def) => Prefs.TryGetValue(key, out var v) && v is T t ? t : def;

        public static void SetInt(string key, int value) => Set(key, value);
        public static void SetFloat(string key, float value) => Set(key, value);
        public static int GetInt(string key) => Get(key, 0);
        public static int GetInt(string key, int defaultValue) => Get(key, defaultValue);
        public static float GetFloat(string key) => Get(key, 0f);
        public static float GetFloat(string key, float defaultValue) => Get(key, defaultValue);
        public static bool HasKey(string key) => Prefs.ContainsKey(key);
        public static void Save()
        {
            var sb = new StringBuilder();
            var inv = System.Globalization.CultureInfo.InvariantCulture;
            foreach (var kv in Prefs)
            {
                string type = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
                sb.Append(type).Append('\t').Append(Uri.EscapeDataString(kv.Key)).Append('\t')
                  .Append(Uri.EscapeDataString(Convert.ToString(kv.Value, inv))).Append('\n');
            }
            File.WriteAllText(sFile, sb.ToString());
        }
    }
}
