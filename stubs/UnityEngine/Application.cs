// Stand-in for UnityEngine.Application, Debug, PlayerPrefs, Screen, Time and Input (Unity engine),
// as a Unity player on an Android phone: logs go to logMessageReceived and the host's print,
// PlayerPrefs live in a file of the data folder.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum LogType
    {
        /// <summary>
        /// Unity also defines Assert = 1, which this stub has no member for.
        /// </summary>
        Error = 0,
        Warning = 2,
        Log = 3,
        Exception = 4
    }

    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        private static int frameRate = -1;

        public static string persistentDataPath
        {
            get { return EngineHost.DataFolder(); }
        }

        public static string streamingAssetsPath
        {
            // On Android, Unity gives a jar: URL into the APK here, readable only through
            // UnityWebRequest, while this stub gives a plain folder under the project root.
            get { return Path.Combine(EngineHost.ProjectRoot, "StreamingAssets"); }
        }

        // On the phone this is the APK; here the project folder stands for it.
        public static string dataPath
        {
            get { return EngineHost.ProjectRoot; }
        }

        public static bool isMobilePlatform
        {
            // This is fixed at true, as for an Android player, while Unity reports the platform
            // actually running.
            get { return true; }
        }

        public static bool isEditor
        {
            get { return false; }
        }

        public static NetworkReachability internetReachability
        {
            get { return EngineHost.Reachability; }
        }

        public static int targetFrameRate
        {
            get { return frameRate; }
            // The value is only stored in this stub, and frames still advance a fixed 1/30 s;
            // Unity uses it to pace rendering.
            set { frameRate = value; }
        }

        public static void OpenURL(string url)
        {
            // This stub records the URL and prints it, while Unity opens it in the device's
            // browser.
            lock (EngineHost.OpenedUrls)
            {
                EngineHost.OpenedUrls.Add(url);
            }
            EngineHost.Print("[url] " + url);
        }

        public static void Quit()
        {
            // This stub only sets a flag for the host, while Unity shuts the player down.
            EngineHost.QuitRequested = true;
        }

        internal static void Reset()
        {
            logMessageReceived = null;
            frameRate = -1;
        }

        internal static void Raise(string condition, string stackTrace, LogType type)
        {
            LogCallback h = logMessageReceived;
            if (h == null)
            {
                return;
            }
            try
            {
                h(condition, stackTrace, type);
            }
            catch (Exception e)
            {
                EngineHost.Print("[exception] in a log callback: " + e.GetType().Name + ": " + e.Message);
            }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Write(LogType.Log, message);
        }

        public static void LogWarning(object message)
        {
            Write(LogType.Warning, message);
        }

        public static void LogError(object message)
        {
            Write(LogType.Error, message);
        }

        public static void LogException(Exception exception)
        {
            // Unity's trace ends at the engine call; the reflection frames of this stand-in are dropped.
            List<string> lines = new List<string>();
            foreach (string line in (exception.StackTrace ?? "").Split('\n'))
            {
                if (line.Contains("InvokeStub_") || line.Contains(" System.Reflection.") || line.Contains(" UnityEngine.EngineHost."))
                {
                    break;
                }
                lines.Add(line.TrimEnd('\r'));
            }
            Emit(LogType.Exception, exception.GetType().Name + ": " + exception.Message, string.Join("\n", lines));
        }

        private static void Write(LogType type, object message)
        {
            Emit(type, message == null ? "Null" : message.ToString(), new System.Diagnostics.StackTrace(2, false).ToString());
        }

        private static void Emit(LogType type, string condition, string stackTrace)
        {
            string prefix = type == LogType.Log ? "[log] " : type == LogType.Warning ? "[warning] " : type == LogType.Error ? "[error] " : "[exception] ";
            EngineHost.Print(prefix + condition + (type == LogType.Exception && stackTrace.Length > 0 ? "\n" + stackTrace : ""));
            if (EngineHost.IsMainThread)
            {
                Application.Raise(condition, stackTrace, type);
            }
            else
            {
                EngineHost.RunOnMainThread(() => Application.Raise(condition, stackTrace, type));
            }
        }
    }

    // Kept in <data folder>/playerprefs.txt, one "kind|key|value" line each, written on each set.
    public static class PlayerPrefs
    {
        private static Dictionary<string, KeyValuePair<char, string>> prefs;

        private static string FilePath
        {
            get { return Path.Combine(EngineHost.DataFolder(), "playerprefs.txt"); }
        }

        internal static void Load()
        {
            prefs = new Dictionary<string, KeyValuePair<char, string>>();
            if (!File.Exists(FilePath))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(FilePath))
            {
                string[] p = line.Split('|');
                if (p.Length == 3 && p[0].Length == 1)
                {
                    prefs[Uri.UnescapeDataString(p[1])] = new KeyValuePair<char, string>(p[0][0], Uri.UnescapeDataString(p[2]));
                }
            }
        }

        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, KeyValuePair<char, string>> kv in Prefs)
            {
                lines.Add(kv.Value.Key + "|" + Uri.EscapeDataString(kv.Key) + "|" + Uri.EscapeDataString(kv.Value.Value));
            }
            File.WriteAllLines(FilePath, lines);
        }

        private static Dictionary<string, KeyValuePair<char, string>> Prefs
        {
            get
            {
                if (prefs == null)
                {
                    Load();
                }
                return prefs;
            }
        }

        private static string Get(string key, char kind)
        {
            KeyValuePair<char, string> v;
            return Prefs.TryGetValue(key, out v) && v.Key == kind ? v.Value : null;
        }

        private static void Set(string key, char kind, string value)
        {
            Prefs[key] = new KeyValuePair<char, string>(kind, value);
            // Every set rewrites the file here, while Unity writes preferences to disk on quit or
            // on an explicit Save.
            Save();
        }

        public static bool HasKey(string key)
        {
            return Prefs.ContainsKey(key);
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            string v = Get(key, 'i');
            return v != null ? int.Parse(v) : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Set(key, 'i', value.ToString());
        }
    }

    // A phone held upright.
    public static class Screen
    {
        public static int width
        {
            // Both sizes are fixed in this stub, while Unity reports the real screen in pixels.
            get { return 1080; }
        }

        public static int height
        {
            get { return 1920; }
        }
    }

    // Each frame is 1/30 s of simulated time.
    public static class Time
    {
        public static float deltaTime
        {
            get { return (float)EngineHost.FrameTime; }
        }
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27,
    }

    // Fed by the host: each queued state lasts one frame (a key or button goes down for one frame).
    public static class Input
    {
        private struct State
        {
            public KeyCode key;
            public int down;
            public int up;
        }

        private static readonly Queue<State> pending = new Queue<State>();
        private static State current = Idle();

        private static State Idle()
        {
            State s = new State();
            s.down = -1;
            s.up = -1;
            return s;
        }

        internal static void Queue(KeyCode key, int down, int up)
        {
            State s = new State();
            s.key = key;
            s.down = down;
            s.up = up;
            pending.Enqueue(s);
        }

        internal static bool Pending
        {
            get { return pending.Count > 0; }
        }

        internal static void NextFrame()
        {
            current = pending.Count > 0 ? pending.Dequeue() : Idle();
        }

        internal static void Reset()
        {
            pending.Clear();
            current = Idle();
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return key != KeyCode.None && current.key == key;
        }

        public static bool GetMouseButtonDown(int button)
        {
            return current.down == button;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return current.up == button;
        }
    }
}
