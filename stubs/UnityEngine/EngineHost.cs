// Stand-in for the Unity player loop on an Android phone (Unity engine), driven by a host (the
// player program or a test): frames, messages, coroutines, deferred destroys, queued main-thread
// work, and what a person does on the screen (EngineHostInput.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace UnityEngine
{
    public static partial class EngineHost
    {
        public static string ProjectRoot = DefaultProjectRoot();
        public static string DataPath;
        public static NetworkReachability Reachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static bool QuitRequested;
        public static event Action<string> Printed;
        public static readonly List<string> Toasts = new List<string>();
        public static readonly List<string> OpenedUrls = new List<string>();
        public static readonly List<string> LogLines = new List<string>();
        // The lines GL drew in the last frame's render step (OnRenderObject).
        public static readonly List<DrawnLine> DrawnLines = new List<DrawnLine>();

        /// <summary>
        /// Every frame advances sim time by exactly this amount, whatever the real elapsed time or
        /// targetFrameRate, while Unity advances by the measured time between frames.
        /// </summary>
        internal const double FrameTime = 1.0 / 30.0;
        internal static double simTime;
        internal static int frameCount;
        internal static readonly Stopwatch clock = Stopwatch.StartNew();

        private static int mainThread = -1;
        private static long seqCounter;
        private static int busy;
        private static readonly object printLock = new object();
        private static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<KeyValuePair<Object, double>> destroys = new List<KeyValuePair<Object, double>>();
        private static readonly Queue<Action> queue = new Queue<Action>();
        private static readonly List<Action> sceneOps = new List<Action>();
        private static readonly Dictionary<string, MethodInfo> messageCache = new Dictionary<string, MethodInfo>();

        private static string DefaultProjectRoot()
        {
            string env = Environment.GetEnvironmentVariable("AR_PROJECT_ROOT");
            if (!string.IsNullOrEmpty(env))
            {
                return env;
            }
            for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
            {
                if (File.Exists(Path.Combine(d.FullName, "ARLibrary.csproj")))
                {
                    return d.FullName;
                }
            }
            return Directory.GetCurrentDirectory();
        }

        internal static string DataFolder()
        {
            if (DataPath == null)
            {
                string env = Environment.GetEnvironmentVariable("AR_DATA_PATH");
                DataPath = !string.IsNullOrEmpty(env) ? env : Path.Combine(ProjectRoot, ".data");
            }
            Directory.CreateDirectory(DataPath);
            return DataPath;
        }

        internal static bool IsMainThread
        {
            get { return mainThread < 0 || Thread.CurrentThread.ManagedThreadId == mainThread; }
        }

        public static void Print(string line)
        {
            lock (printLock)
            {
                Console.WriteLine(line);
                LogLines.Add(line);
            }
            Action<string> h = Printed;
            if (h != null)
            {
                h(line);
            }
        }

        public static void Toast(string text)
        {
            lock (printLock)
            {
                Toasts.Add(text);
            }
            Print("[toast] " + text);
        }

        // Everything live is dropped without messages, then the first scene is loaded.
        public static void Start(string firstScene = "_main")
        {
            mainThread = Thread.CurrentThread.ManagedThreadId;
            foreach (GameObject go in objects)
            {
                go.destroyed = true;
                go.registered = false;
                foreach (Component c in go.components)
                {
                    c.destroyed = true;
                }
            }
            objects.Clear();
            coroutines.Clear();
            destroys.Clear();
            lock (queue)
            {
                queue.Clear();
            }
            sceneOps.Clear();
            DrawnLines.Clear();
            SceneManager.Reset();
            Input.Reset();
            simTime = 0;
            frameCount = 0;
            clock.Restart();
            Interlocked.Exchange(ref busy, 0);
            lock (printLock)
            {
                Toasts.Clear();
                OpenedUrls.Clear();
                LogLines.Clear();
            }
            QuitRequested = false;
            Reachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            Application.Reset();
            DataFolder();
            PlayerPrefs.Load();
            Resources.ClearCache();
            SceneManager.LoadNow(firstScene, LoadSceneMode.Single);
        }

        public static void Frame()
        {
            if (mainThread < 0)
            {
                mainThread = Thread.CurrentThread.ManagedThreadId;
            }
            frameCount++;
            simTime += FrameTime;
            Input.NextFrame();
            int n;
            lock (queue)
            {
                n = queue.Count;
            }
            for (int i = 0; i < n; i++)
            {
                Action a;
                lock (queue)
                {
                    a = queue.Dequeue();
                }
                Guard(a);
            }
            Action[] ops = sceneOps.ToArray();
            sceneOps.Clear();
            foreach (Action op in ops)
            {
                Guard(op);
            }
            ForEachRunning(mb =>
            {
                if (!mb.started)
                {
                    mb.started = true;
                    IEnumerator routine = Send(mb, "Start") as IEnumerator;
                    if (routine != null && mb.go.activeInHierarchy)
                    {
                        mb.StartCoroutine(routine);
                    }
                }
            });
            // Update is the only per-frame message this loop sends besides Start and
            // OnRenderObject; Unity also sends FixedUpdate and LateUpdate, which this stub never
            // calls.
            ForEachRunning(mb =>
            {
                if (mb.started)
                {
                    Send(mb, "Update");
                }
            });
            ResumeCoroutines(false);
            DrawnLines.Clear();
            ForEachRunning(mb =>
            {
                if (mb.started)
                {
                    Send(mb, "OnRenderObject");
                }
            });
            ResumeCoroutines(true);
            // Due destroys are carried out here only after the render step and the end-of-frame
            // coroutines, while Unity finishes delayed destruction after the Update loop and
            // before rendering.
            while (true)
            {
                List<Object> due = new List<Object>();
                destroys.RemoveAll(kv =>
                {
                    if (kv.Value <= simTime + 1e-9)
                    {
                        due.Add(kv.Key);
                        return true;
                    }
                    return false;
                });
                if (due.Count == 0)
                {
                    break;
                }
                foreach (Object o in due)
                {
                    DestroyNow(o);
                }
            }
        }

        public static bool RunUntilIdle(double maxSimSeconds = 120)
        {
            double end = simTime + maxSimSeconds;
            while (!IsIdle())
            {
                if (simTime >= end - 1e-9)
                {
                    return false;
                }
                Frame();
                if (BusyCount > 0)
                {
                    Thread.Sleep(5);
                }
            }
            return true;
        }

        public static void Wait(double simSeconds)
        {
            double end = simTime + simSeconds - 1e-9;
            while (simTime < end)
            {
                Frame();
            }
        }

        private static bool IsIdle()
        {
            if (BusyCount > 0 || sceneOps.Count > 0 || destroys.Count > 0 || Input.Pending)
            {
                return false;
            }
            lock (queue)
            {
                if (queue.Count > 0)
                {
                    return false;
                }
            }
            foreach (Coroutine c in coroutines)
            {
                if (!c.done)
                {
                    return false;
                }
            }
            bool waiting = false;
            ForEachRunning(mb => waiting |= !mb.started);
            return !waiting;
        }

        public static int BusyCount
        {
            get { return Volatile.Read(ref busy); }
        }

        public static void BeginWork()
        {
            Interlocked.Increment(ref busy);
        }

        public static void EndWork()
        {
            Interlocked.Decrement(ref busy);
        }

        public static void RunOnMainThread(Action action)
        {
            lock (queue)
            {
                queue.Enqueue(action);
            }
        }

        // As UnitySendMessage: the method (0 or 1 string parameter) on every component of the
        // active object of that name.
        public static void SendMessage(string objectName, string methodName, string arg)
        {
            RunOnMainThread(() =>
            {
                GameObject go = GameObject.Find(objectName);
                if (go == null)
                {
                    Debug.LogError("SendMessage: object " + objectName + " not found!");
                    return;
                }
                bool received = false;
                foreach (Component c in go.components.ToArray())
                {
                    if (!(c is MonoBehaviour) || c.destroyed)
                    {
                        continue;
                    }
                    MethodInfo m = FindMessage(c.GetType(), methodName, 1);
                    object[] args = new object[] { arg };
                    if (m == null || m.GetParameters()[0].ParameterType != typeof(string))
                    {
                        m = FindMessage(c.GetType(), methodName, 0);
                        args = new object[0];
                    }
                    if (m != null)
                    {
                        received = true;
                        Invoke(m, c, args);
                    }
                }
                if (!received)
                {
                    Debug.LogError("SendMessage " + methodName + " has no receiver!");
                }
            });
        }

        public static GameObject FindPath(string path)
        {
            string[] parts = path.Trim('/').Split(new char[] { '/' }, 2);
            foreach (GameObject go in objects)
            {
                if (go.transform.parentT == null && go.name == parts[0])
                {
                    Transform t = parts.Length == 1 ? go.transform : go.transform.Find(parts[1]);
                    if (t != null)
                    {
                        return t.go;
                    }
                }
            }
            return null;
        }

        public static string Tree()
        {
            StringBuilder sb = new StringBuilder();
            List<SceneData> scenes = new List<SceneData>(SceneManager.scenes);
            scenes.Add(null);
            foreach (SceneData s in scenes)
            {
                bool header = false;
                foreach (GameObject go in objects)
                {
                    if (go.transform.parentT == null && go.sceneData == s)
                    {
                        if (!header)
                        {
                            sb.Append("# scene ").AppendLine(s != null ? s.name : "(none)");
                            header = true;
                        }
                        TreeLines(sb, go.transform, go.name);
                    }
                }
            }
            if (DrawnLines.Count > 0)
            {
                sb.Append("# drawn: ").Append(DrawnLines.Count).AppendLine(" line segments");
            }
            return sb.ToString();
        }

        private static void TreeLines(StringBuilder sb, Transform t, string path)
        {
            sb.Append(path);
            if (!t.go.activeInHierarchy)
            {
                sb.Append(" (inactive)");
            }
            foreach (Component c in t.go.components)
            {
                if (c is Text)
                {
                    sb.Append(" text=\"").Append(((Text)c).text.Replace("\n", "\\n")).Append('"');
                }
                else if (c is InputField)
                {
                    sb.Append(" input=\"").Append(((InputField)c).text.Replace("\n", "\\n")).Append('"');
                }
                else if (c is Toggle)
                {
                    sb.Append(" isOn=").Append(((Toggle)c).isOn ? "true" : "false");
                }
                else if (c is Button)
                {
                    sb.Append(((Button)c).interactable ? " [button]" : " [button] (not interactable)");
                }
            }
            sb.AppendLine();
            foreach (Transform child in t.children)
            {
                TreeLines(sb, child, path + "/" + child.go.name);
            }
        }

        public static void SetFocus(bool focus)
        {
            ForEachAwake(mb => Send(mb, "OnApplicationFocus", focus));
        }

        public static void SetPause(bool pause)
        {
            ForEachAwake(mb => Send(mb, "OnApplicationPause", pause));
        }

        // ---- objects and messages ----

        internal static long NextSeq()
        {
            return Interlocked.Increment(ref seqCounter);
        }

        internal static List<GameObject> LiveObjects()
        {
            return objects;
        }

        internal static void Register(GameObject go, bool newRoot)
        {
            if (!go.registered)
            {
                go.registered = true;
                objects.Add(go);
            }
            if (newRoot)
            {
                go.sceneData = SceneManager.active;
            }
        }

        // A template copy or a scene's objects come to life: Awake/OnEnable in creation order.
        internal static void Attach(GameObject copy, Transform parent, bool worldPositionStays)
        {
            if (parent != null)
            {
                copy.transform.Link(parent, -1);
            }
            else
            {
                copy.sceneData = SceneManager.active;
            }
            copy.isAsset = false;
            if (copy.IsLive)
            {
                MakeLive(copy);
            }
        }

        internal static void MakeLive(GameObject root)
        {
            List<GameObject> list = new List<GameObject>();
            root.transform.Collect(list, false);
            list.Sort((a, b) => a.seq.CompareTo(b.seq));
            MakeLive(list);
        }

        internal static void MakeLive(List<GameObject> list)
        {
            foreach (GameObject go in list)
            {
                go.isAsset = false;
                Register(go, false);
            }
            foreach (GameObject go in list)
            {
                if (go.IsLive && go.activeInHierarchy)
                {
                    Awaken(go);
                }
            }
        }

        internal static void Awaken(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.destroyed)
                {
                    continue;
                }
                if (go.destroyed || !go.activeInHierarchy)
                {
                    return;
                }
                if (!mb.awoken)
                {
                    mb.awoken = true;
                    Send(mb, "Awake");
                }
                if (mb.enabledFlag && !mb.enabledState && !mb.destroyed && go.activeInHierarchy)
                {
                    mb.enabledState = true;
                    Send(mb, "OnEnable");
                }
            }
        }

        internal static void ActiveChanged(GameObject go, bool nowActive)
        {
            List<GameObject> list = new List<GameObject>();
            go.transform.Collect(list, true);
            foreach (GameObject g in list)
            {
                if (nowActive)
                {
                    if (!g.destroyed && g.activeInHierarchy)
                    {
                        Awaken(g);
                    }
                    continue;
                }
                foreach (Component c in g.components.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb != null)
                    {
                        StopCoroutines(mb, null);
                        if (mb.enabledState)
                        {
                            mb.enabledState = false;
                            Send(mb, "OnDisable");
                        }
                    }
                }
            }
        }

        internal static void EnabledChanged(Behaviour b)
        {
            MonoBehaviour mb = b as MonoBehaviour;
            if (mb == null || !mb.awoken || mb.destroyed || !mb.go.IsLive || !mb.go.activeInHierarchy || mb.enabledFlag == mb.enabledState)
            {
                return;
            }
            mb.enabledState = mb.enabledFlag;
            Send(mb, mb.enabledFlag ? "OnEnable" : "OnDisable");
        }

        internal static void QueueDestroy(Object obj, float t)
        {
            destroys.Add(new KeyValuePair<Object, double>(obj, simTime + t));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed)
            {
                return;
            }
            GameObject go = obj as GameObject;
            Component comp = obj as Component;
            if (go != null)
            {
                List<GameObject> list = new List<GameObject>();
                go.transform.Collect(list, false);
                if (go.IsLive)
                {
                    foreach (GameObject g in list)
                    {
                        foreach (Component c in g.components.ToArray())
                        {
                            if (c.enabledState)
                            {
                                c.enabledState = false;
                                Send((MonoBehaviour)c, "OnDisable");
                            }
                        }
                    }
                    foreach (GameObject g in list)
                    {
                        foreach (Component c in g.components.ToArray())
                        {
                            if (c.awoken && !c.destroyed)
                            {
                                Send((MonoBehaviour)c, "OnDestroy");
                            }
                        }
                    }
                }
                go.transform.Link(null, -1);
                foreach (GameObject g in list)
                {
                    g.destroyed = true;
                    if (g.registered)
                    {
                        g.registered = false;
                        objects.Remove(g);
                    }
                    foreach (Component c in g.components)
                    {
                        c.destroyed = true;
                        if (c is MonoBehaviour)
                        {
                            StopCoroutines((MonoBehaviour)c, null);
                        }
                    }
                }
            }
            else if (comp != null)
            {
                if (comp is Transform)
                {
                    Debug.LogError("Destroying the transform component is not allowed.");
                    return;
                }
                if (comp.enabledState)
                {
                    comp.enabledState = false;
                    Send((MonoBehaviour)comp, "OnDisable");
                }
                if (comp.awoken)
                {
                    Send((MonoBehaviour)comp, "OnDestroy");
                }
                comp.go.components.Remove(comp);
                comp.destroyed = true;
                if (comp is MonoBehaviour)
                {
                    StopCoroutines((MonoBehaviour)comp, null);
                }
            }
            else
            {
                obj.destroyed = true;
            }
        }

        // Running behaviours: awake, enabled, on an active live object (creation order).
        private static void ForEachRunning(Action<MonoBehaviour> f)
        {
            foreach (GameObject go in objects.ToArray())
            {
                if (go.destroyed || !go.activeInHierarchy)
                {
                    continue;
                }
                foreach (Component c in go.components.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb != null && !mb.destroyed && mb.awoken && mb.enabledFlag && go.activeInHierarchy)
                    {
                        f(mb);
                    }
                }
            }
        }

        private static void ForEachAwake(Action<MonoBehaviour> f)
        {
            foreach (GameObject go in objects.ToArray())
            {
                foreach (Component c in go.components.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb != null && !mb.destroyed && mb.awoken && go.activeInHierarchy)
                    {
                        f(mb);
                    }
                }
            }
        }

        // Unity messages: found by name, private or inherited; an override is called once.
        internal static object Send(MonoBehaviour mb, string name, params object[] args)
        {
            MethodInfo m = FindMessage(mb.GetType(), name, args.Length);
            return m != null ? Invoke(m, mb, args) : null;
        }

        private static MethodInfo FindMessage(Type type, string name, int argc)
        {
            string key = type.AssemblyQualifiedName + "|" + name + "|" + argc;
            MethodInfo found;
            lock (messageCache)
            {
                if (messageCache.TryGetValue(key, out found))
                {
                    return found;
                }
            }
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && m.GetParameters().Length == argc && !m.IsGenericMethodDefinition)
                    {
                        found = m;
                        break;
                    }
                }
            }
            lock (messageCache)
            {
                messageCache[key] = found;
            }
            return found;
        }

        private static object Invoke(MethodInfo m, object target, object[] args)
        {
            try
            {
                return m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                return null;
            }
        }

        internal static void Guard(Action a)
        {
            try
            {
                a();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        internal static void QueueSceneOp(Action op)
        {
            sceneOps.Add(op);
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine(owner, routine);
            coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine c in coroutines)
            {
                if (ReferenceEquals(c.owner, owner) && (routine == null || c.routine == routine))
                {
                    c.done = true;
                }
            }
        }

        private static void Step(Coroutine c)
        {
            while (!c.done && c.stack.Count > 0)
            {
                IEnumerator top = c.stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    c.done = true;
                    Debug.LogException(e);
                    return;
                }
                if (c.done)
                {
                    return;
                }
                if (!more)
                {
                    c.stack.Pop();
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator)
                {
                    c.stack.Push((IEnumerator)y);
                    continue;
                }
                c.waitFor = y;
                c.waitFrame = frameCount;
                if (y is WaitForSeconds)
                {
                    c.waitUntil = simTime + ((WaitForSeconds)y).seconds;
                }
                return;
            }
            c.done = true;
        }

        private static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.done || (c.waitFor is WaitForEndOfFrame) != endOfFrame || (!endOfFrame && c.waitFrame >= frameCount))
                {
                    continue;
                }
                if (c.owner.destroyed)
                {
                    c.done = true;
                    continue;
                }
                object w = c.waitFor;
                bool ready = true;
                if (w is WaitForSeconds)
                {
                    ready = simTime >= c.waitUntil - 1e-9;
                }
                else if (w is AsyncOperation)
                {
                    ready = ((AsyncOperation)w).isDone;
                }
                else if (w is Coroutine)
                {
                    ready = ((Coroutine)w).done;
                }
                if (ready)
                {
                    Step(c);
                }
            }
            coroutines.RemoveAll(c => c.done);
        }
    }
}
