using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using BackendStandIn;
using Sylevia.Client.ARLibrary.BookShelf;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Main;
using Sylevia.Client.ARLibrary.Manager;
using strange.extensions.context.impl;
using strange.extensions.signal.impl;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ARLibrary.Tests
{
    /// <summary>
    /// Starts the app as the player does: the server stand-in in-process on a free port (API_HOST set before the
    /// app reads it), a fresh data folder, the engine in _main. Also the helpers the tests share.
    /// </summary>
    public static class TestApp
    {
        public static readonly BackendServer Server;
        public static readonly StringWriter ServerLog = new StringWriter();

        static TestApp()
        {
            int port = FreePort();
            Environment.SetEnvironmentVariable("API_HOST", "http://127.0.0.1:" + port + "/");
            Server = new BackendServer(port, Path.Combine(AppContext.BaseDirectory, "books"), TextWriter.Synchronized(ServerLog));
            Server.Start();
        }

        public static string Host
        {
            get { return "http://127.0.0.1:" + Server.Port + "/"; }
        }

        /// <summary>What the server printed since the last launch.</summary>
        public static string ServerOutput
        {
            get { return ServerLog.ToString(); }
        }

        /// <summary>A new install: fresh data folder, app singletons as in a new process, then _main.</summary>
        public static void Install()
        {
            EngineHost.DataPath = TempFolder("test");
            Launch();
        }

        /// <summary>Starts the app again on the same data folder, as a new process would.</summary>
        public static void Launch()
        {
            AppDBHandler.CloseDataBase();
            foreach (Type t in typeof(AppDBHandler).Assembly.GetTypes())
            {
                FieldInfo f = t.GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic);
                if (f != null && t.Namespace != null && t.Namespace.StartsWith("Sylevia"))
                    f.SetValue(null, null);
            }
            ServerLog.GetStringBuilder().Clear();
            EngineHost.Start("_main");
            EngineHost.RunUntilIdle();
        }

        public static bool SceneLoaded(string name)
        {
            return UnityEngine.SceneManagement.SceneManager.GetSceneByName(name).isLoaded;
        }

        /// <summary>A port nothing listens on.</summary>
        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>A new empty folder under the temporary folder.</summary>
        public static string TempFolder(string kind)
        {
            string dir = Path.Combine(Path.GetTempPath(), "arlib-" + kind + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        // The shelf's UI, by path below its canvas; clicks, typing and Back run until the app is idle.
        const string UI = "ViewGO/CanvasUI/";

        public static GameObject Find(string path)
        {
            return EngineHost.FindPath(UI + path);
        }

        public static string Text(string path)
        {
            return Find(path).GetComponent<Text>().text;
        }

        public static void Click(string path)
        {
            EngineHost.Click(Find(path));
            EngineHost.RunUntilIdle();
        }

        public static void Type(string path, string text)
        {
            EngineHost.Type(Find(path), text);
            EngineHost.RunUntilIdle();
        }

        public static void Back()
        {
            EngineHost.Back();
            EngineHost.RunUntilIdle();
        }

        /// <summary>The main context's signal (the scene switches).</summary>
        /// <summary>The instance of T bound in the context of the scene root at that path.</summary>
        public static T ContextSignal<T>(string rootPath)
        {
            ContextView root = EngineHost.FindPath(rootPath).GetComponent<ContextView>();
            return ((MVCSContext)root.context).injectionBinder.GetInstance<T>();
        }

        public static T MainSignal<T>()
        {
            return ContextSignal<T>("Main");
        }

        public static void Dispatch<T>() where T : Signal
        {
            MainSignal<T>().Dispatch();
            EngineHost.RunUntilIdle();
        }

        /// <summary>From the shelf into the loading scene and straight back.</summary>
        public static void LoadingAndBack()
        {
            Dispatch<LoadLoadingAndDestroyBookShelfSignal>();
            Dispatch<LoadShelfAndDestroyLoadingSignal>();
        }

        public static void AssertScenes(bool shelf, bool loading, bool ar)
        {
            Assert.True(SceneLoaded("_main"));
            Assert.Equal(shelf, SceneLoaded("_bookshelf"));
            Assert.Equal(loading, SceneLoaded("_loadingscene"));
            Assert.Equal(ar, SceneLoaded("_ar"));
        }

        public static BookModel Book(string id, string name, int serial, int downloaded)
        {
            return new BookModel { bookId = id, bookName = name, author = "作者", publisher = "出版社", addTime = "", serialNumber = serial, coverPath = id + "/cover.jpg", bookDownloadedType = downloaded };
        }

        /// <summary>The app's data folder of this book.</summary>
        public static string BookFolder(string id)
        {
            return ApplicationManager.Instance.assetStoredLocation + "/" + id;
        }

        public static string ServerBook(string id)
        {
            return Path.Combine(Server.BooksDir, id);
        }

        /// <summary>Puts the server's files of the book (all but book.json, which the server never sends) into this folder.</summary>
        public static void CopyBook(string id, string folder)
        {
            Directory.CreateDirectory(folder);
            foreach (string f in Directory.GetFiles(ServerBook(id)))
            {
                if (Path.GetFileName(f) != "book.json")
                    File.Copy(f, Path.Combine(folder, Path.GetFileName(f)));
            }
        }
    }
}
